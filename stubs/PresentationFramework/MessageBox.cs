// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework, not available under Mono):
// only the members this program calls, shown as a WinForms message box.
namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxImage
    {
        None = 0,
        Hand = 16,
        Stop = 16,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Asterisk = 64,
        Information = 64
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, "", MessageBoxButton.OK, MessageBoxImage.None);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.None);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            Forms.MessageBoxButtons buttons;
            switch (button)
            {
                case MessageBoxButton.OKCancel: buttons = Forms.MessageBoxButtons.OKCancel; break;
                case MessageBoxButton.YesNoCancel: buttons = Forms.MessageBoxButtons.YesNoCancel; break;
                case MessageBoxButton.YesNo: buttons = Forms.MessageBoxButtons.YesNo; break;
                default: buttons = Forms.MessageBoxButtons.OK; break;
            }

            Forms.MessageBoxIcon formsIcon;
            switch (icon)
            {
                case MessageBoxImage.Hand: formsIcon = Forms.MessageBoxIcon.Hand; break;
                case MessageBoxImage.Question: formsIcon = Forms.MessageBoxIcon.Question; break;
                case MessageBoxImage.Exclamation: formsIcon = Forms.MessageBoxIcon.Exclamation; break;
                case MessageBoxImage.Asterisk: formsIcon = Forms.MessageBoxIcon.Asterisk; break;
                default: formsIcon = Forms.MessageBoxIcon.None; break;
            }

            switch (Forms.MessageBox.Show(messageBoxText ?? "", caption ?? "", buttons, formsIcon))
            {
                case Forms.DialogResult.OK: return MessageBoxResult.OK;
                case Forms.DialogResult.Cancel: return MessageBoxResult.Cancel;
                case Forms.DialogResult.Yes: return MessageBoxResult.Yes;
                case Forms.DialogResult.No: return MessageBoxResult.No;
                default: return MessageBoxResult.None;
            }
        }
    }
}
