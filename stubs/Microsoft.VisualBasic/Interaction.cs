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
            // Bits outside the three masks below are dropped here, whereas VisualBasic's MsgBox
            // acts on its right-aligned and right-to-left styles.
            int style = (int)Buttons;

            // The parts of MsgBoxStyle have the values of the WinForms buttons, icon and default button, and
            // MsgBoxResult those of DialogResult; a box closed with no answer counts as Cancel.
            DialogResult result = MessageBox.Show(text, caption, (MessageBoxButtons)(style & 0x0F), (MessageBoxIcon)(style & 0x70), (MessageBoxDefaultButton)(style & 0x300));
            return result == DialogResult.None ? MsgBoxResult.Cancel : (MsgBoxResult)result;
        }

        public static string InputBox(string Prompt, string Title = "")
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

                textBox.SetBounds(10, 95, 360, 20);

                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                form.StartPosition = FormStartPosition.CenterScreen;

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
