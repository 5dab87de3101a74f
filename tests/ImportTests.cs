/*
 * Fills a new voucher from QC slips: RetrieveItemsFromQC2 takes passed lines and
 * RetrieveItemsFromQC2NG takes defective ones. Each call is answered here with OK on a first
 * dialog and then by Tick on the slip list. Tick chooses a line and records what quantity each
 * slip line is offered with. Save and Delete are then checked against the slips' status in phqcsp.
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
    /// <summary>Lines taken from QC slips.</summary>
    public class ImportTests
    {
        /// <summary>Ticks the slip and its line ln in the list and closes it with OK.</summary>
        private static System.Action<Form> Tick(string so_ct, int ln, decimal[] offered)
        {
            // Also records each line's offered quantity in offered at the index of its ln, so the
            // array must be longer than the largest ln. An ln that matches no line ticks the slip
            // alone.
            return f =>
            {
                DataRowView slip = frmList.dv.Cast<DataRowView>().First(r => (string)r["so_ct"] == so_ct);
                slip["tag"] = true;
                foreach (DataRowView line in new DataView(frmList.dv.Table.DataSet.Tables[1]))
                {
                    if ((string)line["stt_rec"] != (string)slip["stt_rec"]) continue;
                    offered[(int)line["ln"]] = (decimal)line["so_luong"];
                    if ((int)line["ln"] == ln) line["tag"] = true;
                }
                f.DialogResult = DialogResult.OK;
            };
        }

        private static void NewVoucher(App app)
        {
            VoucherTests.Click(app, "New");
            App.TypeBox(app.Find<FATextBox>("txtMa_Kho"), "K01");
            App.TypeBox(app.Find<FATextBox>("txtMa_Khon"), "K02");
        }

        [Fact]
        public void PassedLinesAreTakenWithWhatIsLeftOfThem()
        {
            using (App app = new App())
            {
                decimal[] offered = new decimal[3];
                App.Ui(() =>
                {
                    NewVoucher(app);
                    App.Answer(App.Close(DialogResult.OK), Tick("QC01", 2, offered));
                    app.Form.RetrieveItemsFromQC2();
                    DataRowView line = vl.ListDataViews[1].Cast<DataRowView>().Single();
                    // The taken line keeps its links back to the slip line (stt_rec_qc2, ln_qc2,
                    // so_ct_qc2). It also carries the slip's other fields and a stock figure of
                    // 995.
                    Assert.Equal(new object[] { "VT03", 40m, "QCS000000001", 2, "QC01", "PO-01", "W01", "TO2-01", 995m },
                        new[] { line["ma_vt"], line["so_luong"], line["stt_rec_qc2"], line["ln_qc2"], line["so_ct_qc2"], line["po_khsx"], line["dau_tuan"], line["stt_rec_to2"], line["ton13"] });
                    App.Type(vl.ListGridDetails[0], 1, "so_luong", "15");
                    VoucherTests.Click(app, "Save");

                    NewVoucher(app);
                    App.Answer(App.Close(DialogResult.OK), Tick("QC01", 0, offered));
                    app.Form.RetrieveItemsFromQC2();
                    Assert.Equal(new[] { 0m, 100m, 25m }, offered);
                    Assert.Equal(0, vl.ListDataViews[1].Count);
                    VoucherTests.Click(app, "Cancel");
                });
            }
        }

        [Fact]
        public void DefectiveLinesAreTakenIntoTheirOwnLinksBesideThePassedOnesAndTheirSlipsFreedOnDelete()
        {
            using (App app = new App())
            {
                decimal[] offered = new decimal[3];
                App.Ui(() =>
                {
                    NewVoucher(app);
                    App.Answer(App.Close(DialogResult.OK), Tick("QC01", 2, new decimal[3]));
                    app.Form.RetrieveItemsFromQC2();
                    App.Answer(App.Close(DialogResult.OK), Tick("QC02", 2, offered));
                    app.Form.RetrieveItemsFromQC2NG();
                    Assert.Equal(2, vl.ListDataViews[1].Count);
                    App.Answer(App.Close(DialogResult.OK), Tick("QC01", 2, new decimal[3]));
                    app.Form.RetrieveItemsFromQC2();
                    // Taking the same passed line again does not add a second copy.
                    Assert.Equal(2, vl.ListDataViews[1].Count);
                    // The defective line is linked through the qc2b columns and leaves the qc2
                    // ones empty.
                    DataRowView line = vl.ListDataViews[1].Cast<DataRowView>().Single(r => r["stt_rec_qc2"] == System.DBNull.Value);
                    Assert.Equal(new object[] { "VT02", 5m, "QCS000000002", 2, "QC02" },
                        new[] { line["ma_vt"], line["so_luong"], line["stt_rec_qc2b"], line["ln_qc2b"], line["so_ct_qc2b"] });
                    Assert.Equal(new[] { 0m, 0m, 5m }, offered);

                    App.Answer(App.Close(DialogResult.OK), App.Close(DialogResult.Cancel));
                    app.Form.RetrieveItemsFromQC2NG();
                    Assert.Equal(2, vl.ListDataViews[1].Count);
                    VoucherTests.Click(app, "Save");
                });
                // Every slip is set to status 2, so the check after the delete shows that the
                // delete put both back to 1.
                app.Sql("UPDATE phqcsp SET status = '2'");
                App.Ui(() =>
                {
                    App.Answer(f => f.DialogResult = DialogResult.Yes);
                    VoucherTests.Click(app, "Delete");
                });
                Assert.Equal("1,1", app.Scalar("SELECT string_agg(status, ',' ORDER BY stt_rec) FROM phqcsp"));
            }
        }
    }
}
