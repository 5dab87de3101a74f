using System;
using System.Drawing;
using System.Globalization;
using C1.Win.C1Input;
using FA.Global;

namespace FA.Form.Control
{
    /// <summary>The framework's text box: remembers in OldValue the value held when the user entered it.</summary>
    public class FATextBox : C1TextBox
    {
        public bool AttachInGrid { get; set; }
        public Color BorderColor { get; set; }
        public string Items { get; set; }
        public bool TrimStart { get; set; }
        public bool EmptyAsNull { get; set; }
        public object OldValue { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            OldValue = Value;
            base.OnEnter(e);
        }
    }

    /// <summary>The voucher number box: the value is padded on the left to MaxLength; TrimStart shows it
    /// without the leading blanks.</summary>
    public class FATextBoxPadL : FATextBox
    {
        protected override object ParseText(string text)
        {
            text = text.Trim();
            return MaxLength > 0 ? text.PadLeft(MaxLength) : text;
        }

        protected override string FormatValue(object v)
        {
            string s = base.FormatValue(v);
            return TrimStart ? s.TrimStart() : s;
        }
    }

    /// <summary>A date box: shows dd/MM/yyyy (and the time when there is one); the empty date shows blank.</summary>
    public class FADateTime : FATextBox
    {
        private static readonly string[] formats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm", "d/M/yyyy H:mm", "yyyy-MM-dd" };

        protected override string FormatValue(object v)
        {
            DateTime d = Public.Get_DateTime(v);
            if (d == Public.GetEmptyDate()) return "";
            return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            if (text.Trim() == "") return EmptyAsNull ? (object)DBNull.Value : Public.GetEmptyDate();
            if (DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return Value;
        }
    }

    /// <summary>The delivery time: the formula text that Public.Get_DateTimeFromFormula applies
    /// (hours, e.g. "36", or with units, e.g. "1d12h"); text that is no formula is not taken.</summary>
    public class FADateTimeFormula : FATextBox
    {
        protected override object ParseText(string text)
        {
            return Public.FormulaHours(text) == null ? Value : text.Trim();
        }
    }
}
