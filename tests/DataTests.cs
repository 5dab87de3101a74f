/*
 * Drives the Inctto1 business object directly, without the form. ReadData fills a DataSet with
 * ph95 headers and their ct95 lines, and SaveData writes the DataSet's pending changes back. Each
 * call reports its outcome in Exception and AffectedRecords rather than by throwing. What reached
 * the database is checked with SQL through app once the App.Ui block has ended.
 */
using System;
using System.Data;
using PELDERIX.Business;
using Xunit;
using vl = voucherlib.voucherlib;

namespace tests
{
    /// <summary>The business object over the data tier: reading with looked-up names, saving changes.</summary>
    public class DataTests
    {
        /// <summary>
        /// Reads every header (the where clause is 1=1), newest date and number first, with lines
        /// ordered by ln. With first = 1 only the newest header comes back; with -1 the older
        /// LDC000000001 can still be found.
        /// </summary>
        private static Inctto1 Newest(int first)
        {
            return new Inctto1 { PhWhere = vl.GetPhWhere("1=1"), PhOrder = "ngay_ct DESC, so_ct DESC", CtOrder = "ln", First = first };
        }

        [Fact]
        public void ReadGivesTheFirstHeadersAndTheirLinesWithLookedUpNames()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Inctto1 bo = Newest(1);
                    DataSet ds = bo.ReadData();
                    Assert.Null(bo.Exception);
                    // Assert.Single proves that First = 1 gave one header, and the name columns
                    // next to its codes were filled in by the read itself.
                    DataRow ph = (DataRow)Assert.Single(ds.Tables["ph95"].Rows);
                    Assert.Equal("LDC000000002", ph["stt_rec"]);
                    Assert.Equal("Kho nguyên liệu", ph["ten_kho"]);
                    Assert.Equal("Kho sản xuất", ph["ten_khon"]);
                    Assert.Equal("Công ty Hoàng Hà", ph["ten_kh"]);
                    Assert.Equal("Điều chuyển nguyên liệu", ph["ten_gd"]);
                    // The lines come through the Ph_Ct relation. The ct95 table holds exactly
                    // these 2 rows, so lines of headers that were not read are not loaded either.
                    DataRow[] lines = ph.GetChildRows("Ph_Ct");
                    Assert.Equal(2, lines.Length);
                    Assert.Equal(2, ds.Tables["ct95"].Rows.Count);
                    Assert.Equal("Bao bì", lines[1]["ten_vt"]);
                    Assert.Equal(0.1m, lines[1]["weight"]);
                    Assert.Equal(1, bo.AffectedRecords);
                });
            }
        }

        [Fact]
        public void SaveWritesNewChangedAndDeletedRows()
        {
            using (App app = new App())
            {
                Inctto1 bo = Newest(-1);
                App.Ui(() =>
                {
                    DataSet ds = bo.ReadData();
                    // Rows.Add fills the leading columns in table order. Rows.Find below works
                    // only because the read set primary keys, stt_rec plus ln on ct95.
                    ds.Tables["ph95"].Rows.Add("LDC000000009", "LDC", "A01", DateTime.Today, DateTime.Today, "0009");
                    ds.Tables["ct95"].Rows.Add("LDC000000009", 1, DateTime.Today);
                    ds.Tables["ct95"].Rows.Add("LDC000000009", 2, DateTime.Today);
                    vl.curVoucherID = "LDC000000009";
                    bo.SaveData(ds);
                    Assert.Null(bo.Exception);
                    Assert.False(ds.HasChanges());
                    DataRow line = ds.Tables["ct95"].Rows.Find(new object[] { "LDC000000009", 1 });
                    line["ma_vt"] = "VT01";
                    line["so_luong"] = 7m;
                    ds.Tables["ct95"].Rows.Find(new object[] { "LDC000000009", 2 }).Delete();
                    bo.SaveData(ds);
                    Assert.Null(bo.Exception);
                });
                DataTable saved = app.Sql("SELECT ln, ma_vt, so_luong FROM ct95 WHERE stt_rec = 'LDC000000009'");
                DataRow row = (DataRow)Assert.Single(saved.Rows);
                Assert.Equal(1, row["ln"]);
                Assert.Equal("VT01", row["ma_vt"]);
                Assert.Equal(7m, row["so_luong"]);
                Assert.Equal("0009", app.Scalar("SELECT so_ct FROM ph95 WHERE stt_rec = 'LDC000000009'"));
            }
        }

        [Fact]
        public void ARefusedSaveLeavesTheErrorAndTheRowsPending()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Inctto1 bo = Newest(-1);
                    DataSet ds = bo.ReadData();
                    // A number longer than the so_ct column makes the database refuse the save.
                    // The error must land in Exception, and the row must stay modified.
                    ds.Tables["ph95"].Rows.Find("LDC000000001")["so_ct"] = "NUMBER-TOO-LONG-FOR-THE-COLUMN";
                    bo.SaveData(ds);
                    Assert.NotNull(bo.Exception);
                    Assert.Equal(0, bo.AffectedRecords);
                    Assert.True(ds.HasChanges());
                });
                Assert.Equal("0001", app.Scalar("SELECT so_ct FROM ph95 WHERE stt_rec = 'LDC000000001'"));
            }
        }
    }
}
