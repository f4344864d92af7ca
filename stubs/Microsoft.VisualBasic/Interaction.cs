// Stand-in for Microsoft.VisualBasic.Interaction (not available under Mono): only the members this program calls.
// MsgBox and InputBox are shown as WinForms dialogs.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }

        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.ApplicationModal, object Title = null)
        {
            string text = Prompt == null ? "" : Prompt.ToString();
            string caption = Title == null ? AppTitle() : Title.ToString();
            int style = (int)Buttons;

            MessageBoxButtons buttons;
            switch (style & 0x0F)
            {
                case 1: buttons = MessageBoxButtons.OKCancel; break;
                case 2: buttons = MessageBoxButtons.AbortRetryIgnore; break;
                case 3: buttons = MessageBoxButtons.YesNoCancel; break;
                case 4: buttons = MessageBoxButtons.YesNo; break;
                case 5: buttons = MessageBoxButtons.RetryCancel; break;
                default: buttons = MessageBoxButtons.OK; break;
            }

            MessageBoxIcon icon;
            switch (style & 0x70)
            {
                case 16: icon = MessageBoxIcon.Hand; break;
                case 32: icon = MessageBoxIcon.Question; break;
                case 48: icon = MessageBoxIcon.Exclamation; break;
                case 64: icon = MessageBoxIcon.Asterisk; break;
                default: icon = MessageBoxIcon.None; break;
            }

            MessageBoxDefaultButton defaultButton;
            switch (style & 0x300)
            {
                case 256: defaultButton = MessageBoxDefaultButton.Button2; break;
                case 512: defaultButton = MessageBoxDefaultButton.Button3; break;
                default: defaultButton = MessageBoxDefaultButton.Button1; break;
            }

            DialogResult result = MessageBox.Show(text, caption, buttons, icon, defaultButton);
            switch (result)
            {
                case DialogResult.OK: return MsgBoxResult.Ok;
                case DialogResult.Abort: return MsgBoxResult.Abort;
                case DialogResult.Retry: return MsgBoxResult.Retry;
                case DialogResult.Ignore: return MsgBoxResult.Ignore;
                case DialogResult.Yes: return MsgBoxResult.Yes;
                case DialogResult.No: return MsgBoxResult.No;
                default: return MsgBoxResult.Cancel;
            }
        }

        // XPos/YPos are in twips, as in VB; -1 (both) centres the dialog on the screen.
        public static string InputBox(string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
        {
            using (Form form = new Form())
            using (Label label = new Label())
            using (TextBox textBox = new TextBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                form.Text = string.IsNullOrEmpty(Title) ? AppTitle() : Title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(380, 130);

                label.Text = Prompt ?? "";
                label.SetBounds(10, 10, 270, 75);

                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(295, 10, 75, 25);

                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(295, 42, 75, 25);

                textBox.Text = DefaultResponse ?? "";
                textBox.SetBounds(10, 95, 360, 20);

                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                if (XPos == -1 && YPos == -1)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                }
                else
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(XPos == -1 ? 0 : XPos / 15, YPos == -1 ? 0 : YPos / 15);
                }

                return form.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }

        // VB uses the application's title when no title is given.
        private static string AppTitle()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            return entry == null ? "" : entry.GetName().Name;
        }
    }
}
