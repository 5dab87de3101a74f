/*
 * Number boxes that hold a decimal and show it with invariant-culture formatting. Each subclass
 * only names the option that holds its format. CustomFormat, when set, takes precedence over that
 * option.
 */
using System;
using System.Globalization;
using C1.Win.C1Input;
using FA.Global;

namespace FA.Form.Control
{
    /// <summary>A number box: holds a decimal and shows it with CustomFormat, or else with the number
    /// format of the option its kind names.</summary>
    public class FANumeric : C1TextBox
    {
        public FANumeric()
        {
            TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }

        public object OldValue { get; set; }
        public bool AttachInGrid { get; set; }

        /// <summary>The option that holds this kind's number format.</summary>
        protected virtual string FormatOption { get { return null; } }

        protected override void OnEnter(EventArgs e)
        {
            // Keeps the value held on entry so that handlers can compare it with the edited value
            // afterwards.
            OldValue = Value;
            base.OnEnter(e);
        }

        protected override string FormatValue(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            // Example: a FANumericTien with no CustomFormat reads option FORMAT_TIEN. The base
            // class names no option, so an empty CustomFormat gives the general decimal format.
            string format = string.IsNullOrEmpty(CustomFormat) && FormatOption != null ? Options.Str(FormatOption) : CustomFormat;
            return Public.Get_Decimal(v).ToString(format, CultureInfo.InvariantCulture);
        }

        protected override object ParseText(string text)
        {
            decimal d;
            // Blank text becomes zero, not empty. Text that fails to parse returns the current
            // Value, so that edit is dropped.
            if (text.Trim() == "") return 0m;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
            return Value;
        }
    }

    public class FANumericTien : FANumeric { protected override string FormatOption { get { return "FORMAT_TIEN"; } } }
    public class FANumericTienNt : FANumeric { protected override string FormatOption { get { return "FORMAT_TIEN_NT"; } } }
    public class FANumericSoLuong : FANumeric { protected override string FormatOption { get { return "FORMAT_SL"; } } }
    public class FANumericTyGia : FANumeric { protected override string FormatOption { get { return "FORMAT_TY_GIA"; } } }
}
