/*
 * Drives the Search command. Search answers the search dialog by filling its boxes and pressing
 * OK, and further handlers given to App.Answer deal with what opens next. Several matches open a
 * list to pick from, while a single match is shown at once. The vouchers loaded in vl.cmPh become
 * the matches.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FA.Form.Control;
using Xunit;
using vl = voucherlib.voucherlib;

namespace tests
{
    /// <summary>The search dialog and the reload it drives.</summary>
    public class SearchTests
    {
        /// <summary>Fills the search dialog's boxes (over the whole last month) and presses OK.</summary>
        private static Action<Form> Search(params string[] boxAndValue)
        {
            // The filling is posted with BeginInvoke, so it runs later from the form's message
            // queue, after this handler has returned.
            return f => f.BeginInvoke((MethodInvoker)(() =>
            {
                // The start date goes back 30 days and is written day first.
                App.TypeBox(f.Controls.Find("txtNgay_Ct1", true)[0], DateTime.Today.AddDays(-30).ToString("dd/MM/yyyy"));
                // The arguments must come in pairs of box name and value.
                for (int i = 0; i < boxAndValue.Length; i += 2)
                    App.TypeBox(f.Controls.Find(boxAndValue[i], true)[0], boxAndValue[i + 1]);
                ((Button)f.Controls.Find("cmdOk", true)[0]).PerformClick();
            }));
        }

        [Fact]
        public void HeaderAndLineFiltersThatMatchSeveralOpenTheList()
        {
            using (App app = new App())
            {
                string[] listed = null;
                App.Ui(() =>
                {
                    // The number range, amount, warehouse and account filters together match both
                    // vouchers, so the list opens, newest first.
                    App.Answer(Search("txtSo_Ct1", "0001", "txtSo_Ct2", "0002", "txtT_Tt1", "100000", "txtMa_Kho", "K01", "txtTk_vt", "1521"),
                        f => { listed = FA.Form.frmList.dv.Cast<DataRowView>().Select(r => (string)r["so_ct"]).ToArray(); LookupTests.Pick("so_ct", "0001")(f); });
                    VoucherTests.Click(app, "Search");
                    Assert.Equal("0001", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                    Assert.Equal("VT01", vl.ListDataViews[1].Cast<DataRowView>().Single()["ma_vt"]);
                });
                Assert.Equal(new[] { "0002", "0001" }, listed);
            }
        }

        [Fact]
        public void ASingleMatchIsShownWithItsLines()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    // After moving with Next, the search alone must bring 0002 back with both its
                    // lines.
                    VoucherTests.Click(app, "Next");
                    App.Answer(Search("txtMa_Vt", "VT03"));
                    VoucherTests.Click(app, "Search");
                    Assert.Equal("0002", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                    Assert.Equal(2, vl.ListDataViews[1].Count);
                    // Only the single match stays loaded.
                    Assert.Equal(1, vl.cmPh.Count);
                });
            }
        }

        [Fact]
        public void AUserWithoutTheReadRightStartsAndSearchesAmongTheirOwnVouchersOnly()
        {
            using (App app = new App("viewer"))
            {
                string alert = null;
                bool ownOnly = false;
                // Voucher 0001 is given user_id0 2 and unit A02 before the form starts.
                app.Sql("UPDATE ph95 SET user_id0 = 2, ma_dvcs = 'A02' WHERE stt_rec = 'LDC000000001'");
                App.Ui(() =>
                {
                    // Without the read right, nothing is loaded at start.
                    Assert.Equal(0, vl.cmPh.Count);
                    // "A", part of a unit's code, lists the units (cancelled, again as the search closes); 0001's unit A02 is not the user's
                    App.Answer(f => { ownOnly = !f.Controls.Find("txtLoc_NSD", true)[0].Enabled; Search("txtMa_dvcs", "A")(f); },
                        App.Close(DialogResult.Cancel), f => { alert = App.MessageText(f); f.DialogResult = DialogResult.OK; }, App.Close(DialogResult.Cancel));
                    VoucherTests.Click(app, "Search");
                    Assert.Equal(0, vl.cmPh.Count);
                    Assert.Equal("", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                });
                // The own-vouchers filter box was disabled, and the failed search left nothing
                // loaded.
                Assert.True(ownOnly);
                Assert.Equal("Không có chứng từ nào thỏa mãn điều kiện tìm kiếm!", alert);
            }
        }

        [Fact]
        public void ANewVoucherIsFoundByItsTransactionType()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    VoucherTests.Click(app, "New");
                    VoucherTests.Click(app, "Save");
                    // The saved new voucher takes number 0003. It is found by transaction type 1
                    // with numbers from 0003 on.
                    App.Answer(f => { ((FACombo)f.Controls.Find("txtMa_gd", true)[0]).SelectedValue = "1"; Search("txtSo_Ct1", "0003")(f); });
                    VoucherTests.Click(app, "Search");
                    Assert.Equal("0003", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                });
            }
        }

        [Fact]
        public void LinesCanBeEditedAfterASearch()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    App.Answer(Search("txtMa_Vt", "VT03"));
                    VoucherTests.Click(app, "Search");
                    VoucherTests.Click(app, "Edit");
                    App.Type(vl.ListGridDetails[0], 1, "so_luong", "7");
                    // A line edited after the search still recomputes the header total.
                    Assert.Equal(600000m, vl.drvPh["t_tien_nt"]);
                });
            }
        }
    }
}
