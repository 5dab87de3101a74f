using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using FA.Global;

namespace FA.Form.Control
{
    /// <summary>The lines grid: Tag holds the edited cell's value from before the edit; AfterAddRow and
    /// AfterDeleteRow tell of lines the user adds and deletes; GIA, TIEN, GIA_NT and TIEN_NT are the
    /// price and money styles.</summary>
    public class FAGrid : C1FlexGrid
    {
        public event RowColEventHandler AfterAddRow;
        public event RowColEventHandler AfterDeleteRow;

        public FAGrid()
        {
            Styles.Add("GIA").Format = Options.Str("FORMAT_GIA");
            Styles.Add("TIEN").Format = Options.Str("FORMAT_TIEN");
            Styles.Add("GIA_NT").Format = Options.Str("FORMAT_GIA_NT");
            Styles.Add("TIEN_NT").Format = Options.Str("FORMAT_TIEN_NT");
            Styles.Add("SL").Format = Options.Str("FORMAT_SL");
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            Tag = this[e.ColumnIndex, e.RowIndex].Value;
            base.OnCellBeginEdit(e);
        }

        protected override void OnRowAdded(RowColEventArgs e)
        {
            if (AfterAddRow != null) AfterAddRow(this, e);
        }

        protected override void OnRowDeleted(RowColEventArgs e)
        {
            if (AfterDeleteRow != null) AfterDeleteRow(this, e);
        }
    }
}
