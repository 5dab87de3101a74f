/*
 * Checks the look-up lists that open from the form's boxes and grid cells, and the form's View and
 * numbering. Pick answers such a list by making the matching row current and closing it with OK.
 * Passed to App.Answer, it handles the list that the following action opens.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FA.Form;
using FA.Form.Control;
using Xunit;
using vl = voucherlib.voucherlib;

namespace tests
{
    /// <summary>Look-ups, the module's menu, the list of vouchers and the numbering.</summary>
    public class LookupTests
    {
        /// <summary>Picks the row of the list with that value in the column and closes it with OK.</summary>
        public static System.Action<Form> Pick(string column, string value)
        {
            // Every row is scanned, so with duplicates the last match stays current. With no match
            // the current row is left as it was, and OK is still returned.
            return f =>
            {
                // The list's grid is taken as the first DataGridView docked to fill the form.
                DataGridView grid = f.Controls.OfType<DataGridView>().First(g => g.Dock == DockStyle.Fill);
                foreach (DataGridViewRow row in grid.Rows)
                    if ((string)((DataRowView)row.DataBoundItem)[column] == value) grid.CurrentCell = row.Cells[column];
                f.DialogResult = DialogResult.OK;
            };
        }

        [Fact]
        public void AWarehouseIsFoundByItsCodeOrPickedFromTheUnitsWarehouses()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    VoucherTests.Click(app, "New");
                    FATextBox box = app.Find<FATextBox>("txtMa_Kho");
                    string[] listed = null;
                    App.Answer(f => { listed = frmList.dv.Cast<DataRowView>().Select(r => (string)r["ma_kho"]).ToArray(); Pick("ma_kho", "K02")(f); });
                    App.TypeBox(box, "K0");
                    // Typing K0 opens the list, which holds just K01 and K02, in that order.
                    Assert.Equal(new[] { "K01", "K02" }, listed);
                    Assert.Equal("K02", box.Text);
                    Assert.Equal("Kho sản xuất", app.Find<FALabel>("txtTen_kho").Text);

                    // Cancelling the list for K9 keeps the typed text and leaves the name label
                    // from the earlier pick.
                    App.Answer(App.Close(DialogResult.Cancel));
                    App.TypeBox(box, "K9");
                    Assert.Equal("K9", box.Text);
                    Assert.Equal("Kho sản xuất", app.Find<FALabel>("txtTen_kho").Text);
                });
            }
        }

        [Fact]
        public void TheUnitLookUpListsOnlyTheItemsUnits()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    VoucherTests.Click(app, "Edit");
                    string[] listed = null;
                    App.Answer(f => { listed = frmList.dv.Cast<DataRowView>().Select(r => (string)r["dvt"]).ToArray(); Pick("dvt", "TAN")(f); });
                    App.Type(vl.ListGridDetails[0], 1, "dvt", "T");
                    // Only the item's two units are listed, and picking TAN sets the line's he_so
                    // to 1000.
                    Assert.Equal(new[] { "TAN", "KG" }, listed);
                    Assert.Equal(1000m, vl.ListDataViews[1][0]["he_so"]);
                });
            }
        }

        [Fact]
        public void ViewListsTheVouchersAndShowsThePickedOne()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    App.Answer(Pick("so_ct", "0001"));
                    VoucherTests.Click(app, "View");
                    Assert.Equal("0001", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                    Assert.Equal("VT01", vl.ListDataViews[1][0]["ma_vt"]);
                });
            }
        }

        [Fact]
        public void TheNextNewVoucherProposesTheNumberAfterTheLastSaved()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    VoucherTests.Click(app, "New");
                    App.TypeBox(app.Find<FATextBoxPadL>("txtSo_Ct"), "0007");
                    VoucherTests.Click(app, "Save");
                    VoucherTests.Click(app, "New");
                    // After 0007 is saved, the next new voucher proposes 0008, one more in the
                    // same four-digit form.
                    Assert.Equal("0008", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                });
            }
        }
    }
}
