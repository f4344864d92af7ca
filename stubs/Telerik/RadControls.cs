// Stand-in for Telerik UI for WinForms: the controls are the WinForms ones, with the Telerik members this program uses.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public enum RadDropDownStyle { DropDown, DropDownList }

    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public bool StretchVertically { get; set; }
    }

    public static class RadMessageBox
    {
        public static bool ShowInTaskbar { get; set; }

        public static DialogResult Show(string text) { return Show(text, "", MessageBoxButtons.OK, RadMessageIcon.None); }
        public static DialogResult Show(string text, string caption) { return Show(text, caption, MessageBoxButtons.OK, RadMessageIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(text, caption, buttons, RadMessageIcon.None); }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            MessageBoxIcon winIcon = icon == RadMessageIcon.Info ? MessageBoxIcon.Information
                : icon == RadMessageIcon.Question ? MessageBoxIcon.Question
                : icon == RadMessageIcon.Exclamation ? MessageBoxIcon.Exclamation
                : icon == RadMessageIcon.Error ? MessageBoxIcon.Error : MessageBoxIcon.None;
            return MessageBox.Show(text, caption, buttons, winIcon);
        }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();
        public RootRadElement RootElement { get { return rootElement; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();
        public RootRadElement RootElement { get { return rootElement; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public RadDropDownList() { base.DropDownStyle = ComboBoxStyle.DropDownList; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public bool DropDownAnimationEnabled { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class WaitingBarIndicatorElement
    {
        public string Name { get; set; }
        public bool StretchHorizontally { get; set; }
    }

    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        private readonly List<WaitingBarIndicatorElement> waitingIndicators = new List<WaitingBarIndicatorElement>();
        public List<WaitingBarIndicatorElement> WaitingIndicators { get { return waitingIndicators; } }

        public void StartWaiting() { Style = ProgressBarStyle.Marquee; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
