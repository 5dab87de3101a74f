// Stand-in for ComponentOne's C1.Win.C1Input (not served by any registry here): a text box on plain
// Windows Forms whose Value is shown formatted and read back when the user leaves the box.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum FormatTypeEnum { DefaultFormat, UseEvent, GeneralNumber, ShortDate }
    public enum DropDownControlButtonFlags { None, DropDown, UpDown }
    public enum PostValidationTypeEnum { ValuesAndIntervals, PostValidatingEvent }
    public enum PreValidationTypeEnum { ExactList, Wildcards, RegularExpression, PreValidatingEvent }
    [Flags]
    public enum PreValidationInheritFlags { None = 0, CaseSensitive = 32, TrimStart = 64, TrimEnd = 128 }

    public class PostValidation { public PostValidationTypeEnum Validation { get; set; } }
    public class PreValidation
    {
        public PreValidationTypeEnum Validation { get; set; }
        public PreValidationInheritFlags Inherit { get; set; }
    }

    public class C1TextBox : TextBox, ISupportInitialize
    {
        private object value = DBNull.Value;
        private bool showing;
        private readonly PostValidation postValidation = new PostValidation();
        private readonly PreValidation preValidation = new PreValidation();

        public event EventHandler ValueChanged;

        public FormatTypeEnum FormatType { get; set; }
        public DropDownControlButtonFlags VisibleButtons { get; set; }
        public PostValidation PostValidation { get { return postValidation; } }
        public PreValidation PreValidation { get { return preValidation; } }

        private string customFormat;
        public string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value; ShowValue(); }
        }

        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                object v = value ?? DBNull.Value;
                bool changed = !object.Equals(v, this.value);
                this.value = v;
                ShowValue();
                if (changed) OnValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        /// <summary>The text that shows a value; overridden by the kinds of box that format.</summary>
        protected virtual string FormatValue(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(customFormat) && v is IFormattable)
                return ((IFormattable)v).ToString(customFormat, System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ToString(v);
        }

        /// <summary>The value that typed text stands for.</summary>
        protected virtual object ParseText(string text)
        {
            // The stub keeps typed text as a string; the real C1TextBox converts it to the type of
            // its DataType.
            return text;
        }

        protected void ShowValue()
        {
            showing = true;
            try { Text = FormatValue(value); }
            finally { showing = false; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!showing && Text != FormatValue(value)) Value = ParseText(Text);
            base.OnValidating(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
