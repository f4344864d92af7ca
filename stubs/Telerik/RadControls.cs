// Stand-in for Telerik UI for WinForms: the controls are the WinForms ones, with the Telerik members this program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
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
        /// <summary>
        /// This stub stores ShowInTaskbar but never reads it, unlike Telerik, where it controls
        /// whether the message box appears in the taskbar.
        /// </summary>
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
            // This stub shows the standard WinForms MessageBox with the icon mapped to it, unlike
            // Telerik, which shows its own themed RadMessageBox dialog.
            return MessageBox.Show(text, caption, buttons, winIcon);
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum WaitingBarStyles { Indeterminate, Throbber, Dash, LineRing, SegmentedRing, DotsRing, DotsLine, DotsSpinner }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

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
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public bool TextWrap { get; set; }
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

        public new RadListDataItemCollection Items { get { return new RadListDataItemCollection(base.Items); } }

        public new RadListDataItem SelectedItem
        {
            get { return SelectedIndex < 0 ? null : RadListDataItem.De(base.SelectedItem, GetItemText(base.SelectedItem)); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadListDataItem
    {
        public string Text { get; set; }
        public object DataBoundItem { get; private set; }

        // Valor de esa columna del renglon ligado.
        public object this[string name] { get { return ((DataRowView)DataBoundItem)[name]; } }

        internal static RadListDataItem De(object item, string text)
        {
            return item as RadListDataItem ?? new RadListDataItem { Text = text, DataBoundItem = item };
        }

        public override string ToString() { return Text; }
    }

    public class RadListDataItemCollection
    {
        private readonly System.Collections.IList list;
        internal RadListDataItemCollection(System.Collections.IList list) { this.list = list; }
        public void Add(RadListDataItem item) { list.Add(item); }
    }

    public class RadListControl : ListBox, ISupportInitialize
    {
        public new IEnumerable<RadListDataItem> SelectedItems
        {
            get { return base.SelectedItems.Cast<object>().Select(o => RadListDataItem.De(o, GetItemText(o))).ToList(); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        // Como el de Telerik: el texto se interpreta como fecha ("01-Oct-21", "12/2/2018").
        public override string Text
        {
            get { return base.Text; }
            set { DateTime fecha; if (DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out fecha)) Value = fecha; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class WaitingBarIndicatorElement
    {
        public string Name { get; set; }
        public bool StretchHorizontally { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public TextRenderingHint DisabledTextRenderingHint { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
    }

    public class DotsRingWaitingBarIndicatorElement : WaitingBarIndicatorElement { }

    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        private readonly List<WaitingBarIndicatorElement> waitingIndicators = new List<WaitingBarIndicatorElement>();
        public List<WaitingBarIndicatorElement> WaitingIndicators { get { return waitingIndicators; } }

        public bool ShowText { get; set; }
        public int WaitingSpeed { get; set; }
        public WaitingBarStyles WaitingStyle { get; set; }
        /// <summary>
        /// In this stub StartWaiting only switches to a WinForms marquee bar, and WaitingSpeed,
        /// WaitingStyle and WaitingIndicators are stored but never read, unlike Telerik, where they
        /// set the animation's speed and indicator appearance.
        /// </summary>
        public void StartWaiting() { Style = ProgressBarStyle.Marquee; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
