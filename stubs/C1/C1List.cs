// Stand-in for ComponentOne's C1.Win.C1List (not served by any registry here): a drop-down combo on
// plain Windows Forms. The designer's look-and-feel properties only keep their values.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    public enum LineStyleEnum { None, Single, Raised, Inset }
    public enum ComboStyleEnum { DropdownCombo, SimpleCombo, DropdownList }

    public class Style { }

    public class RowDivider
    {
        public Color Color { get; set; }
        public LineStyleEnum Style { get; set; }
    }

    public class C1Combo : ComboBox, ISupportInitialize
    {
        private readonly List<Image> images = new List<Image>();
        private readonly RowDivider rowDivider = new RowDivider();

        public C1Combo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public ComboStyleEnum ComboStyle
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyleEnum.DropdownList : ComboStyleEnum.DropdownCombo; }
            set { DropDownStyle = value == ComboStyleEnum.DropdownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public List<Image> Images { get { return images; } }
        public RowDivider RowDivider { get { return rowDivider; } }
        public char AddItemSeparator { get; set; }
        public string Caption { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public int ContentHeight { get; set; }
        public int EditorHeight { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public Color EditorBackColor { get; set; }
        public Color EditorForeColor { get; set; }
        public Color RowSubDividerColor { get; set; }
        public Font EditorFont { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public long MatchEntryTimeout { get; set; }
        public Cursor MouseCursor { get; set; }
        public Style Style { get; set; }
        public Style CaptionStyle { get; set; }
        public Style EvenRowStyle { get; set; }
        public Style OddRowStyle { get; set; }
        public Style FooterStyle { get; set; }
        public Style HeadingStyle { get; set; }
        public Style HighLightRowStyle { get; set; }
        public Style SelectedStyle { get; set; }
        public string PropBag { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
