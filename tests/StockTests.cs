/*
 * Checks the stock side of the voucher. Saving posts movements to stockio and balances to ton,
 * editing reposts them, a refused save posts nothing and a delete removes them. Stock per
 * warehouse is listed by F5 and by the lines' context menu. The updatestatus SQL routine and
 * solib.Stock.Get_Ton13 are called directly, and a menu function that starts a separate program is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FA.Form;
using FA.Form.Control;
using Xunit;
using vl = voucherlib.voucherlib;

namespace tests
{
    /// <summary>Posting to the stock ledger, the stock figures, the transfer and QC status routines.</summary>
    public class StockTests
    {
        /// <summary>
        /// The unboxing cast expects a row for the warehouse and item.
        /// </summary>
        private static decimal Ton(App app, string ma_kho, string ma_vt)
        {
            return (decimal)app.Scalar("SELECT ton FROM ton WHERE ma_kho = @p0 AND ma_vt = @p1", ma_kho, ma_vt);
        }

        /// <summary>The processes that this test host started and that still run.</summary>
        private static int[] Children()
        {
            string me = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            List<int> ids = new List<int>();
            // This works on Linux only: every numeric folder of /proc is a process. The command
            // name in stat sits in parentheses and may hold spaces, so only the text after the
            // last ')' is split. That text starts with a space, which gives an empty field, then
            // the state, then the parent id at index 2.
            foreach (string id in Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)))
                try { if (File.ReadAllText("/proc/" + id + "/stat").Split(')').Last().Split(' ')[2] == me) ids.Add(int.Parse(id)); }
                catch (IOException) { } // ended meanwhile
            return ids.ToArray();
        }

        [Fact]
        public void SavingPostsRepostsAndDeletingRemovesTheMovements()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    VoucherTests.Click(app, "New");
                    App.TypeBox(app.Find<FATextBox>("txtMa_Kho"), "K01");
                    App.TypeBox(app.Find<FATextBox>("txtMa_Khon"), "K02");
                    App.Press(vl.ListGridDetails[0], Keys.Insert);
                    App.Type(vl.ListGridDetails[0], 1, "ma_vt", "VT01");
                    App.Type(vl.ListGridDetails[0], 1, "so_luong", "5");
                    VoucherTests.Click(app, "Save");
                });
                // Moving 5 of VT01 takes K01 from 490 to 485 and brings K02 to 65.
                Assert.Equal(485m, Ton(app, "K01", "VT01"));
                Assert.Equal(65m, Ton(app, "K02", "VT01"));
                App.Ui(() =>
                {
                    VoucherTests.Click(app, "Edit");
                    App.Type(vl.ListGridDetails[0], 1, "so_luong", "3");
                    App.Type(vl.ListGridDetails[0], 1, "dvt", "BAO");
                    VoucherTests.Click(app, "Save");
                });
                // 3 BAO took 150 out of 490, so one BAO counts as 50. The repost replaced the
                // earlier movements, leaving 2 rows, not 4.
                Assert.Equal(340m, Ton(app, "K01", "VT01"));
                Assert.Equal(2L, app.Scalar("SELECT COUNT(*) FROM stockio WHERE stt_rec = 'LDC000000003'"));
                App.Ui(() =>
                {
                    VoucherTests.Click(app, "Edit");
                    App.TypeBox(app.Find<FATextBox>("txtMa_Khon"), "K03");
                    // A 40-character dau_tuan makes the save fail. Its message is closed with OK,
                    // and the edit is cancelled.
                    App.Type(vl.ListGridDetails[0], 1, "dau_tuan", new string('W', 40));
                    App.Answer(App.Close(DialogResult.OK));
                    VoucherTests.Click(app, "Save");
                    VoucherTests.Click(app, "Cancel");
                });
                Assert.Equal(0L, app.Scalar("SELECT COUNT(*) FROM stockio WHERE ma_kho = 'K03'"));
                App.Ui(() =>
                {
                    App.Answer(f => f.DialogResult = DialogResult.Yes);
                    VoucherTests.Click(app, "Delete");
                    // Deleting the third voucher leaves 2 loaded, and removing its movements puts
                    // K01 back to 490.
                    Assert.Equal(2, vl.cmPh.Count);
                });
                Assert.Equal(0L, app.Scalar("SELECT COUNT(*) FROM stockio WHERE stt_rec = 'LDC000000003'"));
                Assert.Equal(490m, Ton(app, "K01", "VT01"));
            }
        }

        [Fact]
        public void F5OnAClickedLineShowsItsStockInBrowseMode()
        {
            using (App app = new App())
            {
                string[] figures = null;
                App.Ui(() =>
                {
                    FAGrid grid = vl.ListGridDetails[0];
                    // The first F5, on row 1, is cancelled. Clicking row 2 must keep the focus on
                    // the grid for the second F5.
                    App.Click(grid, 1, "ten_vt");
                    App.Answer(App.Close(DialogResult.Cancel));
                    App.Press(grid, Keys.F5);
                    App.Click(grid, 2, "ten_vt");
                    Assert.True(grid.Focused);
                    App.Answer(f => { figures = frmList.dv.Cast<DataRowView>().Select(r => r["ma_kho"] + "=" + r["so_luong"]).ToArray(); f.DialogResult = DialogResult.OK; });
                    App.Press(grid, Keys.F5);
                });
                // VT03, the line on row 2, stands at 995 in K01 and 5 in K02.
                Assert.Equal(new[] { "K01=995.000", "K02=5.000" }, figures);
            }
        }

        [Fact]
        public void AnOrderWithATransferIssueCannotBeEditedOrDeleted()
        {
            using (App app = new App())
            {
                // A transfer issue line that refers to LDC000000002 blocks both Edit and Delete
                // with the same message.
                app.Sql("INSERT INTO ctpxdc VALUES ('PXD000000001', 1, 'LDC000000002', 'LDC', 'VT02', 20)");
                string[] alerts = new string[2];
                App.Ui(() =>
                {
                    App.Answer(f => { alerts[0] = App.MessageText(f); f.DialogResult = DialogResult.OK; });
                    VoucherTests.Click(app, "Edit");
                    Assert.Equal('U', vl.M_MODE);
                    App.Answer(f => { alerts[1] = App.MessageText(f); f.DialogResult = DialogResult.OK; });
                    VoucherTests.Click(app, "Delete");
                });
                Assert.Equal(new[] { "Lệnh đ/c:Đã có phiếu xuất điều chuyển!", "Lệnh đ/c:Đã có phiếu xuất điều chuyển!" }, alerts);
                Assert.Equal(2L, app.Scalar("SELECT COUNT(*) FROM ph95"));
            }
        }

        [Fact]
        public void TheStatusOfASlipFollowsWhatVouchersTakeOfIt()
        {
            using (App app = new App())
            {
                // The last three arguments are the status codes written to the slip. The checks
                // below give 3 once both slip lines are fully taken, 2 while only part is taken,
                // and 1 when nothing is taken.
                const string call = "SELECT updatestatus('phqcsp','ctqcsp','so_luong_qc','ph95','ct95','so_luong','stt_rec_qc2','ln_qc2',@p0,@p1,'2','3','1')";
                app.Sql("UPDATE ct95 SET stt_rec_qc2 = 'QCS000000001', ln_qc2 = 1, so_luong = 100 WHERE stt_rec = 'LDC000000001'");
                app.Sql(call, "LDC000000001", "SAVE");
                Assert.Equal("2", app.Scalar("SELECT status FROM phqcsp WHERE stt_rec = 'QCS000000001'"));
                app.Sql("UPDATE ct95 SET stt_rec_qc2 = 'QCS000000001', ln_qc2 = 2, so_luong = 40 WHERE stt_rec = 'LDC000000002' AND ln = 1");
                app.Sql(call, "LDC000000002", "SAVE");
                Assert.Equal("3", app.Scalar("SELECT status FROM phqcsp WHERE stt_rec = 'QCS000000001'"));
                app.Sql(call, "LDC000000002", "DEL");
                // DEL for voucher 2 gives its 40 back, which sets 2. Once voucher 2's links are
                // cleared, DEL for voucher 1 leaves nothing taken, which sets 1.
                Assert.Equal("2", app.Scalar("SELECT status FROM phqcsp WHERE stt_rec = 'QCS000000001'"));
                app.Sql("UPDATE ct95 SET stt_rec_qc2 = NULL WHERE stt_rec = 'LDC000000002'");
                app.Sql(call, "LDC000000001", "DEL");
                Assert.Equal("1", app.Scalar("SELECT status FROM phqcsp WHERE stt_rec = 'QCS000000001'"));
            }
        }

        [Fact]
        public void OnHandIsTheStoredBalanceOverTheWarehousesOrRebuiltFromTheLedger()
        {
            using (App app = new App())
            {
                app.Sql("INSERT INTO stockio VALUES ('X', 1, 'TDK', CURRENT_DATE, 'K02', 'VT01', 10, 0)");
                App.Ui(() =>
                {
                    // The expected figures are 550 over K01 and K02 from the stored balances, 560
                    // when rebuilt from the ledger, and 70 for K02 alone.
                    Assert.Equal(550m, solib.Stock.Get_Ton13("K01,K02", "VT01", false));
                    Assert.Equal(60m, solib.Stock.Get_Ton13("K01,K02", "VT01", true) - 500m);
                    Assert.Equal(70m, solib.Stock.Get_Ton13("K02", "VT01", false));
                });
            }
        }

        [Fact]
        public void TheLinesMenuAndFunctionsShowStockAndLaunchTheSuitesPrograms()
        {
            using (App app = new App())
            {
                // The launched program is checked through insd.log in AppPath, so any old copy is
                // deleted first.
                string log = Path.Combine(FA.Global.Public.AppPath, "insd.log");
                File.Delete(log);
                string[] figures = null;
                // Processes already running are noted so that only the ones started by the menu
                // are killed.
                int[] before = Children();
                App.Ui(() =>
                {
                    MenuItem functions = app.Form.Menu.MenuItems[0];
                    Assert.Equal(5, functions.MenuItems.Count);
                    FAGrid grid = vl.ListGridDetails[0];
                    grid.CurrentCell = grid["so_luong", 0];
                    App.Answer(f => { figures = frmList.dv.Cast<DataRowView>().Select(r => r["ma_kho"] + "=" + r["so_luong"]).ToArray(); f.DialogResult = DialogResult.OK; });
                    grid.ContextMenu.MenuItems[0].PerformClick();
                    functions.MenuItems[3].PerformClick();
                });
                Assert.Equal(new[] { "K01=280.000", "K02=20.000" }, figures);
                // Waits up to 100 × 100 ms for the log, then 300 ms more, before killing the new
                // processes and reading the log.
                for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
                Thread.Sleep(300);
                foreach (int id in Children().Except(before)) System.Diagnostics.Process.GetProcessById(id).Kill();
                // The log must hold the program name, the line's item VT02 and a #.
                Assert.Equal("insd6.exe VT02 #", File.ReadAllText(log).Trim());
            }
        }
    }
}
