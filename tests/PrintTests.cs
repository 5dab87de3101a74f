/*
 * Prints the shown voucher through the print dialog and checks the text files the renderer writes
 * to Public.Print_Path, one per copy. It also checks the amount-in-words routine
 * reportlib.Num2Words.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FA.Global;
using Xunit;

namespace tests
{
    /// <summary>Printing a voucher: the dialog, what the renderer is handed, the amount in words.</summary>
    public class PrintTests
    {
        [Fact]
        public void PrintHandsTheVouchersVariablesAndLinesToTheRendererOnceACopy()
        {
            using (App app = new App())
            {
                string folder = Public.Print_Path;
                // The folder is removed first, so its existence afterwards shows whether anything
                // was rendered.
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
                string title = null, copies = null;
                App.Ui(() =>
                {
                    App.Answer(f =>
                    {
                        voucher.print p = (voucher.print)f;
                        title = p.txtTitle.Text;
                        copies = p.txtSo_Lien.Text;
                        // With zero copies, the check after the click proves that nothing is
                        // written.
                        p.txtSo_Lien.Value = 0m;
                        f.DialogResult = DialogResult.OK;
                    });
                    VoucherTests.Click(app, "Print");
                    Assert.False(Directory.Exists(folder));
                    App.Answer(f => f.DialogResult = DialogResult.OK);
                    VoucherTests.Click(app, "Print");
                    // Printing leaves the loaded vouchers, and the shown one, 0002, as they were.
                    Assert.Equal(2, voucherlib.voucherlib.cmPh.Count);
                    Assert.Equal("0002", app.Find<FA.Form.Control.FATextBoxPadL>("txtSo_Ct").Text);
                });
                Assert.Equal("LỆNH ĐIỀU CHUYỂN NGUYÊN LIỆU", title);
                Assert.Equal("2", copies);
                string[] files = Directory.GetFiles(folder).OrderBy(f => f).ToArray();
                Assert.Equal(2, files.Length);
                string text = File.ReadAllText(files[0]);
                Assert.Equal(text, File.ReadAllText(files[1]));
                // The expected header date is the day before the test runs, written as day, tháng,
                // month, năm, year.
                string day = System.DateTime.Today.AddDays(-1).ToString("d 'tháng' M 'năm' yyyy");
                foreach (string shown in new[] { "title: LỆNH ĐIỀU CHUYỂN NGUYÊN LIỆU", "t_Date: Ngày " + day, "t_Number: Số: 0002",
                    "s_byword: Bằng chữ: Một triệu hai trăm năm mươi nghìn đồng", "f_kh: Công ty Hoàng Hà", "f_ma_kho: K01 - Kho nguyên liệu",
                    "f_ma_khon: K02 - Kho sản xuất", "f_thu_kho: Thủ kho", "ma_vt=VT02", "ma_vt=VT03" })
                    Assert.Contains(shown, text);
                // Only lines of the printed voucher appear; VT01 is a line of voucher 0001.
                Assert.DoesNotContain("ma_vt=VT01", text);
            }
        }

        /// <summary>
        /// A zero hundreds digit is read as không trăm and a zero tens digit as linh (1,005,000).
        /// An all-zero thousands group is skipped (10,000,020). A 5 after mười becomes lăm, and a 1
        /// after mươi becomes mốt.
        /// </summary>
        [Theory]
        [InlineData(1005000, "Một triệu không trăm linh năm nghìn đồng")]
        [InlineData(10000020, "Mười triệu không trăm hai mươi đồng")]
        [InlineData(2015, "Hai nghìn không trăm mười lăm đồng")]
        [InlineData(321, "Ba trăm hai mươi mốt đồng")]
        public void AmountsInWords(decimal amount, string words)
        {
            Assert.Equal(words, reportlib.Num2Words(amount));
        }
    }
}
