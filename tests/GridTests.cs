/*
 * Works the voucher form through its controls as a user would. Values must reach the bound header
 * row vl.drvPh and the line rows behind the details grid, and the totals must follow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FA.Form.Control;
using Xunit;
using vl = voucherlib.voucherlib;

namespace tests
{
    /// <summary>The form's controls: bound boxes and the lines grid.</summary>
    public class GridTests
    {
        [Fact]
        public void BoundBoxesWriteAndShowTheirColumns()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    vl.Edit();
                    App.TypeBox(app.Find<FATextBox>("txtDien_Giai"), "Chuyển gấp");
                    Assert.Equal("Chuyển gấp", vl.drvPh["dien_giai"]);
                    vl.drvPh["ong_ba"] = "Nguyễn Văn A";
                    Assert.Equal("Nguyễn Văn A", app.Find<FATextBox>("txtOng_ba").Text);
                    // The date is typed day first, so 01/12/2026 must become 1 December.
                    App.TypeBox(app.Find<FADateTime>("txtNgay_Lct"), "01/12/2026");
                    Assert.Equal(new DateTime(2026, 12, 1), vl.drvPh["ngay_lct"]);
                });
            }
        }

        [Fact]
        public void EditingLinesRecomputesAmountsAndTotals()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    vl.Edit();
                    FAGrid grid = vl.ListGridDetails[0];
                    App.Type(grid, 1, "so_luong", "30");
                    DataRowView line = (DataRowView)grid.Rows[1].DataSource;
                    // Typing 30 gives 1,500,000, which is 50,000 a unit. The header total rises
                    // from the 1,250,000 shown at start to 1,750,000.
                    Assert.Equal(1500000m, line["tien_nt"]);
                    Assert.Equal(30m, line["so_luong0"]);
                    Assert.Equal(1750000m, vl.drvPh["t_tien_nt"]);
                    Assert.Equal("1,750,000", app.Find<FANumericTienNt>("txtT_Tien_Nt").Text);

                    // A time of day is set so the check below proves that the inserted line copies
                    // ngay_ch whole, not only its date.
                    vl.drvPh["ngay_ch"] = new DateTime(2026, 12, 20, 8, 0, 0);
                    App.Press(grid, Keys.Insert);
                    DataRowView added = (DataRowView)grid.Rows[3].DataSource;
                    Assert.Equal(vl.drvPh["ngay_ct"], added["ngay_ct"]);
                    Assert.Equal(new DateTime(2026, 12, 20, 8, 0, 0), added["ngay_ch"]);

                    grid.CurrentCell = grid["ma_vt", 0];
                    App.Press(grid, Keys.Delete);
                    // 250,000 is 1,750,000 less the edited line's 1,500,000.
                    Assert.Equal(250000m, vl.drvPh["t_tien_nt"]);
                });
            }
        }
    }
}
