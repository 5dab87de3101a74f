/*
 * Drives the voucher form end to end with xUnit facts. Each test builds an App in a using block,
 * runs its clicks and typing inside App.Ui, and checks the results on the form, on static members
 * of voucherlib reached through the vl alias, and, after App.Ui returns, in the ph95 header and
 * ct95 line tables. Click sends every command through a toolbar button, the same path a user's
 * click takes. The assertions expect starting data with two vouchers, 0001 and 0002, where 0002
 * has two lines, and they expect M_MODE to be 'A' while adding and 'U' after saving or browsing.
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
    /// <summary>The voucher's commands through the toolbar and the form.</summary>
    public class VoucherTests
    {
        /// <summary>
        /// Finds the main toolbar and performs the click on the item whose name is the command;
        /// Items[command] looks the item up by name.
        /// </summary>
        public static void Click(App app, string command)
        {
            // StatusStrip derives from ToolStrip, so OfType<ToolStrip> alone could return the
            // status bar; the filter skips it, and First throws if the form has no other strip.
            ToolStrip bar = app.Form.Controls.OfType<ToolStrip>().First(t => !(t is StatusStrip));
            bar.Items[command].PerformClick();
        }

        [Fact]
        public void TheToolbarMovesThroughTheVouchers()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    // The test expects Next to show 0001 with one line and First to show 0002 with
                    // two lines.
                    Click(app, "Next");
                    Assert.Equal("0001", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                    Assert.Equal(1, vl.ListDataViews[1].Count);
                    Assert.Equal("VT01", vl.ListDataViews[1][0]["ma_vt"]);
                    Click(app, "First");
                    Assert.Equal("0002", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                    Assert.Equal(2, vl.ListDataViews[1].Count);
                });
            }
        }

        [Fact]
        public void ANewVoucherIsEnteredAndSaved()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Click(app, "New");
                    // New switches the mode to 'A' and proposes the next free number, 0003.
                    Assert.Equal('A', vl.M_MODE);
                    Assert.Equal("0003", app.Find<FATextBoxPadL>("txtSo_Ct").Text);
                    App.TypeBox(app.Find<FATextBox>("txtMa_Kho"), "K01");
                    App.TypeBox(app.Find<FATextBox>("txtMa_Khon"), "K02");
                    App.TypeBox(app.Find<FATextBox>("txtMa_kh"), "KH01");
                    Assert.Equal("Kho sản xuất", app.Find<FALabel>("txtTen_khon").Text);
                    // The formula 1d12h is added to the voucher date, which is parsed day first:
                    // 10 December 2026 plus one day and twelve hours gives 11 December at 12:00.
                    App.TypeBox(app.Find<FADateTimeFormula>("txtThoi_gian_ch"), "1d12h");
                    App.TypeBox(app.Find<FADateTime>("txtNgay_Ct"), "10/12/2026");
                    Assert.Equal(new DateTime(2026, 12, 11, 12, 0, 0), vl.drvPh["ngay_ch"]);
                    Assert.Equal(new DateTime(2026, 12, 10), vl.drvPh["ngay_nh"]);

                    FAGrid grid = vl.ListGridDetails[0];
                    App.Press(grid, Keys.Insert);
                    // Typing the item code fills its name, account and ton13 from the item list.
                    App.Type(grid, 1, "ma_vt", "VT01");
                    DataRowView line = (DataRowView)grid.Rows[1].DataSource;
                    Assert.Equal("Bột mì", line["ten_vt"]);
                    Assert.Equal("1521", line["tk_vt"]);
                    Assert.Equal(490m, line["ton13"]);
                    App.Type(grid, 1, "dvt", "BAO");
                    // The BAO unit has a factor of 50, so the 3 typed next become so_luong0 = 3 ×
                    // 50 = 150.
                    Assert.Equal(50m, line["he_so"]);
                    App.Type(grid, 1, "gia_nt", "12.5");
                    App.Type(grid, 1, "so_luong", "3");
                    // 12.5 × 3 is 37.5, and the test expects 38, so the amount is rounded to a
                    // whole number.
                    Assert.Equal(38m, line["tien_nt"]);
                    Assert.Equal(150m, line["so_luong0"]);
                    App.Press(grid, Keys.Down);
                    App.Type(grid, 2, "ma_vt", "VT02");
                    App.Type(grid, 2, "so_luong", "2");
                    // Action index 2 copies each line's quantity into sl_duyet, so line two gets
                    // 2. The header total is 3 + 2 = 5.
                    app.Find<FACombo>("cboAction").SelectedIndex = 2;
                    Assert.Equal(2m, ((DataRowView)grid.Rows[2].DataSource)["sl_duyet"]);
                    Assert.Equal(5m, vl.drvPh["t_so_luong"]);

                    Click(app, "Save");
                    Assert.Equal('U', vl.M_MODE);
                });
                // Read after App.Ui returns. The warehouse codes typed in the header are expected
                // on each saved line, and ordering by ln keeps row 0 as the first line entered.
                DataTable lines = app.Sql("SELECT c.ma_kho, c.ma_khon, c.so_luong, c.tien_nt FROM ct95 c JOIN ph95 h ON h.stt_rec = c.stt_rec WHERE h.so_ct = '0003' ORDER BY c.ln");
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal("K01", lines.Rows[1]["ma_kho"]);
                Assert.Equal("K02", lines.Rows[1]["ma_khon"]);
                Assert.Equal(38m, lines.Rows[0]["tien_nt"]);
                Assert.Equal("KH01", app.Scalar("SELECT ma_kh FROM ph95 WHERE so_ct = '0003'"));
            }
        }

        [Fact]
        public void SavesWithAnEmptyNumberOrAnUnknownItemAlertAndWriteNothing()
        {
            using (App app = new App())
            {
                // Captured by the App.Answer handlers so the message text can be checked after
                // Save.
                string alert = null;
                App.Ui(() =>
                {
                    Click(app, "New");
                    App.TypeBox(app.Find<FATextBoxPadL>("txtSo_Ct"), "");
                    // The handler is set before the click because the alert appears during Save.
                    // Setting DialogResult to OK closes the dialog.
                    App.Answer(f => { alert = App.MessageText(f); f.DialogResult = DialogResult.OK; });
                    Click(app, "Save");
                    Assert.Equal("Số chứng từ không được để trống!", alert);
                    Assert.Equal('A', vl.M_MODE);

                    App.TypeBox(app.Find<FATextBoxPadL>("txtSo_Ct"), "0003");
                    FAGrid grid = vl.ListGridDetails[0];
                    // The new row's fields are then set straight on its DataRowView, not typed, so
                    // the unknown code VT99 is only caught when Save checks the lines.
                    App.Press(grid, Keys.Insert);
                    ((DataRowView)grid.Rows[1].DataSource)["ma_vt"] = "VT99";
                    ((DataRowView)grid.Rows[1].DataSource)["dvt"] = "KG";
                    App.Answer(f => { alert = App.MessageText(f); f.DialogResult = DialogResult.OK; });
                    Click(app, "Save");
                    Assert.Equal("Mã vật tư VT99 không có trong danh mục!", alert);
                });
                // The count is still two, so neither failed save wrote a header.
                Assert.Equal(2L, app.Scalar("SELECT COUNT(*) FROM ph95"));
            }
        }

        [Fact]
        public void EditSavesChangesAndCancelDropsThem()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    // Edit opens voucher 0002, the one later read from ph95, and enables its
                    // fields.
                    Click(app, "Edit");
                    Assert.True(app.Find<FATextBox>("txtDien_Giai").Enabled);
                    App.TypeBox(app.Find<FATextBox>("txtDien_Giai"), "Đã sửa");
                    Click(app, "Save");
                    Click(app, "Edit");
                    App.TypeBox(app.Find<FATextBox>("txtDien_Giai"), "Bỏ đi");
                    App.Type(vl.ListGridDetails[0], 1, "so_luong", "99");
                    // Cancel restores both the header text saved just before and the line quantity
                    // of 20, then disables the fields again.
                    Click(app, "Cancel");
                    Assert.Equal("Đã sửa", app.Find<FATextBox>("txtDien_Giai").Text);
                    Assert.Equal(20m, vl.ListDataViews[1][0]["so_luong"]);
                    Assert.False(app.Find<FATextBox>("txtDien_Giai").Enabled);
                });
                Assert.Equal("Đã sửa", app.Scalar("SELECT dien_giai FROM ph95 WHERE so_ct = '0002'"));
                // Both the database and the view must still hold the values from before the
                // cancelled edit.
                Assert.Equal(20m, app.Scalar("SELECT so_luong FROM ct95 WHERE stt_rec = 'LDC000000002' AND ln = 1"));
            }
        }

        [Fact]
        public void AUserWithoutTheEditRightGetsNoEditableField()
        {
            using (App app = new App("viewer"))
            {
                App.Ui(() =>
                {
                    // For this user, neither Edit nor New leaves browse mode, and the boxes and
                    // grid stay locked.
                    Click(app, "Edit");
                    Click(app, "New");
                    Assert.Equal('U', vl.M_MODE);
                    Assert.False(app.Find<FATextBox>("txtMa_Kho").Enabled);
                    Assert.False(vl.ListGridDetails[0].AllowEditing);
                });
            }
        }

        [Fact]
        public void ACurrencyBringsItsRateAndARateChangesTheAmounts()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Click(app, "Next");
                    Click(app, "Previous");
                    Click(app, "Edit");
                    // Choosing USD loads its rate of 25000, retitles the price column and shows
                    // the converted amount column.
                    App.TypeBox(app.Find<FATextBox>("txtMa_Nt"), "USD");
                    Assert.Equal(25000m, vl.Ty_Gia);
                    Assert.Equal("Giá USD", vl.ListGridDetails[0].Cols["gia_nt"].Caption);
                    Assert.True(vl.ListGridDetails[0].Cols["tien"].Visible);
                    App.Type(vl.ListGridDetails[0], 1, "gia_nt", "2");
                    // The converted price is gia_nt × rate: 2 × 25000 = 50000.
                    Assert.Equal(50000m, vl.ListDataViews[1][0]["gia"]);
                    // Changing the rate writes it to the header row and recomputes each line: 2 ×
                    // 24000 = 48000.
                    App.TypeBox(app.Find<FANumericTyGia>("txtTy_Gia"), "24000");
                    Assert.Equal(24000m, vl.drvPh["ty_gia"]);
                    Assert.Equal(48000m, vl.ListDataViews[1][0]["gia"]);
                });
            }
        }

        [Fact]
        public void SaveTakesTheTextBeingTypedInTheFocusedBox()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Click(app, "Edit");
                    FATextBox box = app.Find<FATextBox>("txtDien_Giai");
                    // The box keeps focus and is never left, so Save must take its text without a
                    // leave or validation step from the test.
                    box.Focus();
                    box.Text = "Chuyển gấp";
                    Click(app, "Save");
                    Assert.Equal('U', vl.M_MODE);
                });
                Assert.Equal("Chuyển gấp", app.Scalar("SELECT dien_giai FROM ph95 WHERE so_ct = '0002'"));
            }
        }

        [Fact]
        public void BrowsingLeavesTheCustomerAndRateBoxesDisabledAndTheRowsUnchanged()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Click(app, "Edit");
                    App.TypeBox(app.Find<FATextBox>("txtMa_Nt"), "USD");
                    Click(app, "Save");
                    // Moving away and back reloads the saved USD voucher. The currency must show,
                    // the rate and customer boxes must stay disabled, and the dataset must report
                    // no pending changes.
                    Click(app, "Next");
                    Click(app, "Previous");
                    Assert.Equal("USD", vl.Ma_Nt);
                    Assert.False(app.Find<FANumericTyGia>("txtTy_Gia").Enabled);
                    Assert.False(app.Find<FATextBox>("txtMa_kh").Enabled);
                    Assert.False(vl.dsVoucher.HasChanges());
                });
            }
        }

        [Fact]
        public void NewAndEditStartWithTheFirstAction()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Click(app, "Edit");
                    FACombo action = app.Find<FACombo>("cboAction");
                    // Setting index 2 during an edit must not carry over: New resets the combo to
                    // 0.
                    action.SelectedIndex = 2;
                    Click(app, "Cancel");
                    Click(app, "New");
                    Assert.Equal(0, action.SelectedIndex);
                    App.Press(vl.ListGridDetails[0], Keys.Insert);
                    App.Type(vl.ListGridDetails[0], 1, "so_luong", "4");
                    // With action 0, typing a quantity leaves sl_duyet empty, unlike index 2.
                    Assert.Equal(DBNull.Value, vl.ListDataViews[1][0]["sl_duyet"]);
                    Click(app, "Cancel");
                    // An index chosen while browsing is also reset when Edit starts.
                    action.SelectedIndex = 2;
                    Click(app, "Edit");
                    Assert.Equal(0, action.SelectedIndex);
                });
            }
        }

        [Fact]
        public void ApprovingTheLinesAloneSavesThemAndReturnsToBrowsing()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    Click(app, "Edit");
                    // Only the action changes; Save must still write the approval and return to
                    // mode 'U'.
                    app.Find<FACombo>("cboAction").SelectedIndex = 2;
                    Click(app, "Save");
                    Assert.Equal('U', vl.M_MODE);
                });
                // Each row yields one boolean: approved quantity equals quantity and app_yn_i is
                // 1. Voucher 0002 has two lines, so two true values are expected.
                DataTable lines = app.Sql("SELECT c.sl_duyet = c.so_luong AND c.app_yn_i = 1 AS ok FROM ct95 c JOIN ph95 h ON h.stt_rec = c.stt_rec WHERE h.so_ct = '0002'");
                Assert.Equal(new object[] { true, true }, lines.Rows.Cast<DataRow>().Select(r => r["ok"]));
            }
        }
    }
}
