/*
 * Checks the form as it opens: the newest voucher, 0002, is shown with its warehouse codes and the
 * names looked up for them. Its total and its lines appear in the details grid.
 */
using System.Data;
using FA.Form.Control;
using Xunit;
using vl = voucherlib.voucherlib;

namespace tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheNewestVoucherWithItsLines()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Assert.Equal("0002", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                    Assert.Equal("K01", app.Find<FATextBox>("txtMa_Kho").Text);
                    Assert.Equal("Kho nguyên liệu", app.Find<FALabel>("txtTen_kho").Text);
                    Assert.Equal("Kho sản xuất", app.Find<FALabel>("txtTen_khon").Text);
                    Assert.Equal("Công ty Hoàng Hà", app.Find<FALabel>("txtTen_kh").Text);
                    Assert.Equal("1,250,000", app.Find<FANumericTienNt>("txtT_Tien_Nt").Text);
                    FAGrid grid = vl.ListGridDetails[0];
                    // The voucher's two ct95 lines give three grid rows, and row 2 holds the
                    // second line, VT03.
                    Assert.Equal(3, grid.Rows.Count);
                    Assert.Equal("VT03", ((DataRowView)grid.Rows[2].DataSource)["ma_vt"]);
                    Assert.Equal("Tên vật tư", grid.Cols[2].Caption);
                });
            }
        }
    }
}
