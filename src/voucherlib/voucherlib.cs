using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using C1.Win.C1Input;
using FA.Form;
using FA.Form.Control;
using FA.Global;
using PELDERIX.Business;
using SmRightsLib;
using solib;

namespace voucherlib
{
    /// <summary>The voucher framework: holds the voucher's data, binds and navigates it, and runs the
    /// voucher's commands through the form's methods, which it calls by name.</summary>
    public static class voucherlib
    {
        public static FAForm frmVoucher;
        public static FAForm frmSearch;
        public static BusinessTier boVoucher;
        public static DmCt boDmct;
        public static DataSet dsVoucher;
        public static DataTable[] ListDataTables;
        public static DataView[] ListDataViews;
        public static FAGrid[] ListGridDetails;
        public static CurrencyManager cmPh;
        public static int posPh;
        public static DataRowView drvPh;
        public static string curVoucherID = "";
        public static string Ma_Ct = "";
        public static string Ma_Nt = "";
        public static decimal Ty_Gia;
        /// <summary>'U' browse, 'A' add, 'E' edit.</summary>
        public static char M_MODE = 'U';
        public static C1TextBox txtTy_Gia;
        public static FACombo cboAction;

        private static readonly List<string> requiredColumns = new List<string>();
        private static ToolStrip toolbar;
        private static ToolStripStatusLabel notify;

        /// <summary>Calls the form's public method of that name.</summary>
        private static object Call(string method)
        {
            try
            {
                return frmVoucher.GetType().GetMethod(method).Invoke(frmVoucher, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Takes dsVoucher's headers and lines into the lists and views and binds the headers on the
        /// form; the first time also creates the lines grid, the toolbar and the status bar.</summary>
        public static void VoucherInit(bool first)
        {
            ListDataTables = new DataTable[] { dsVoucher.Tables[boDmct.M_Ph], dsVoucher.Tables[boDmct.M_Ct] };
            ListDataTables[1].TableNewRow += NewLine;
            ListDataViews = new DataView[] {
                new DataView(ListDataTables[0]),
                new DataView(ListDataTables[1], "stt_rec = ''", "ln", DataViewRowState.CurrentRows) };
            if (cmPh != null) cmPh.PositionChanged -= cmPh_PositionChanged;
            cmPh = (CurrencyManager)frmVoucher.BindingContext[ListDataViews[0]];
            cmPh.PositionChanged += cmPh_PositionChanged;
            if (!first) return;

            ListGridDetails = new FAGrid[] { new FAGrid() };
            toolbar = new ToolStrip();
            string[,] commands = {
                { "New", "Mới", "New" }, { "Edit", "Sửa", "Edit" }, { "Save", "Lưu", "Save" }, { "Cancel", "Hủy", "Cancel" },
                { "Delete", "Xóa", "Delete" }, { "Print", "In", "Print" }, { "Search", "Tìm", "Search" }, { "View", "Xem", "View" },
                { "First", "|<", "|<" }, { "Previous", "<", "<" }, { "Next", ">", ">" }, { "Last", ">|", ">|" }, { "Close", "Đóng", "Close" } };
            for (int i = 0; i < commands.GetLength(0); i++)
            {
                MethodInfo command = typeof(voucherlib).GetMethod(commands[i, 0]);
                ToolStripButton button = new ToolStripButton(commands[i, Public.M_LAN == "E" ? 2 : 1]);
                button.Name = commands[i, 0];
                button.Click += delegate { command.Invoke(null, null); };
                toolbar.Items.Add(button);
            }
            StatusStrip status = new StatusStrip();
            notify = new ToolStripStatusLabel();
            status.Items.Add(notify);
            frmVoucher.Controls.Add(toolbar);
            frmVoucher.Controls.Add(status);
        }

        /// <summary>A line added to the lines gets the current voucher's stt_rec and the next ln.</summary>
        private static void NewLine(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["stt_rec"] = curVoucherID;
            e.Row["ln"] = Public.Get_Int(ListDataTables[1].Compute("MAX(ln)", "stt_rec = '" + curVoucherID.Replace("'", "''") + "'")) + 1;
        }

        /// <summary>Makes the current header the voucher shown: its id, currency and lines.</summary>
        public static void cmPh_PositionChanged(object sender, EventArgs e)
        {
            posPh = cmPh.Position;
            drvPh = cmPh.Count > 0 && posPh >= 0 ? (DataRowView)cmPh.Current : null;
            curVoucherID = drvPh == null ? "" : Public.Get_String(drvPh["stt_rec"]);
            Ma_Nt = drvPh == null ? "" : Public.Get_String(drvPh["ma_nt"]);
            Ty_Gia = drvPh == null ? 0 : Public.Get_Decimal(drvPh["ty_gia"]);
            ListDataViews[1].RowFilter = "stt_rec = '" + curVoucherID.Replace("'", "''") + "'";
            Call("vCaptionRefresh");
            Call("vTextRefresh");
            RefreshToolbar();
        }

        private static void ModeChanged()
        {
            Call("vCaptionRefresh");
            RefreshToolbar();
        }

        private static void RefreshToolbar()
        {
            foreach (ToolStripItem item in toolbar.Items)
                item.Enabled = item.Name == "Close" || ((item.Name == "Save" || item.Name == "Cancel") == (M_MODE != 'U'));
        }

        public static void SetDBindings()
        {
            Call("SetDBindings");
        }

        /// <summary>The lines grid's columns, from the grid definition rows (table griddef): which, in what
        /// order, caption, width, format style, editable and required.</summary>
        public static void SetGridDefine(string ma_ct, string table, FAGrid grid)
        {
            DataTable def = Sql.SQLExecute(Public.syscn, "SELECT * FROM griddef WHERE ma_ct = @p0 AND tbl = @p1 ORDER BY ord", ma_ct, table);
            for (int i = 1; i < grid.Cols.Count; i++) grid.Cols[i].Visible = false;
            requiredColumns.Clear();
            for (int i = 0; i < def.Rows.Count; i++)
            {
                DataRow row = def.Rows[i];
                C1.Win.C1FlexGrid.Column col = grid.Cols[Public.Get_String(row["field"])];
                col.Visible = true;
                col.Caption = Public.Get_String(row[Public.M_LAN == "E" ? "caption_e" : "caption_v"]);
                col.Width = Public.Get_Int(row["width"]);
                if (Public.Get_String(row["style"]) != "") col.Style = grid.Styles[Public.Get_String(row["style"])];
                col.AllowEditing = (bool)row["editable"];
                grid.Cols.Move(col.Index, i + 1);
                if ((bool)row["required"]) requiredColumns.Add(col.Name);
            }
        }

        /// <summary>The signed-in user's right on the module. "edit" answers whether the voucher may be
        /// changed now: only in add mode with the add right, or in edit mode with the edit right.</summary>
        public static bool CheckRights(string right)
        {
            if (right == "edit")
                return (M_MODE == 'A' && Security.CheckRights("add")) || (M_MODE == 'E' && Security.CheckRights("edit"));
            return Security.CheckRights(right);
        }

        /// <summary>Every line has the grid's required columns filled, else an alert naming the column.</summary>
        public static bool CheckRowColEmpty()
        {
            foreach (DataRowView drv in ListDataViews[1])
                foreach (string column in requiredColumns)
                    if (Public.Get_String(drv[column]) == "")
                    {
                        Msg.Alert(string.Format(SysMessage.Str("035"), ListGridDetails[0].Cols[column].Caption));
                        return false;
                    }
            return true;
        }

        /// <summary>The voucher type's statuses (table dmttct) in the user's language.</summary>
        public static void frmVoucher_Init_Status(FACombo combo)
        {
            DataTable dt = Sql.SQLExecute(Public.syscn, "SELECT status, statusname, statusname2 FROM dmttct WHERE ma_ct = @p0 ORDER BY status", Ma_Ct);
            FAList[] list = new FAList[dt.Rows.Count];
            for (int i = 0; i < list.Length; i++)
                list[i] = new FAList(Public.Get_String(dt.Rows[i][Public.M_LAN == "E" ? "statusname2" : "statusname"]), Public.Get_String(dt.Rows[i]["status"]));
            combo.List = list;
        }

        /// <summary>The voucher type's actions (table actions), valued 0, 1, 2, ... in their order; New and
        /// Edit start with the first.</summary>
        public static void frmVoucher_Init_Actions(FACombo combo)
        {
            cboAction = combo;
            DataTable dt = Sql.SQLExecute(Public.syscn, "SELECT name, name2 FROM actions WHERE ma_ct = @p0 ORDER BY ord", Ma_Ct);
            FAList[] list = new FAList[dt.Rows.Count];
            for (int i = 0; i < list.Length; i++)
                list[i] = new FAList(Public.Get_String(dt.Rows[i][Public.M_LAN == "E" ? "name2" : "name"]), i.ToString());
            combo.List = list;
        }

        /// <summary>A changed currency is looked up and brings its rate; a changed rate is taken and the
        /// amounts follow it (the form's vFCRate); both then relabel the amounts (EDFC).</summary>
        public static void frmVoucher_InitFC(FATextBox txtMa_Nt, C1TextBox txtTy_Gia)
        {
            voucherlib.txtTy_Gia = txtTy_Gia;
            txtMa_Nt.Validated += delegate
            {
                string ma_nt = Public.Get_String(txtMa_Nt.Value);
                if (M_MODE == 'U' || (ma_nt != "" && ma_nt == Public.Get_String(txtMa_Nt.OldValue))) return;
                LookUpLib lu = new LookUpLib(ma_nt, true, true, "dmnt");
                if (lu.drvReturn == null) return;
                drvPh["ma_nt"] = txtMa_Nt.Value = Ma_Nt = Public.Get_String(lu.drvReturn["ma_nt"]);
                Ty_Gia = Public.Get_Decimal(lu.drvReturn["ty_gia"]);
                drvPh["ty_gia"] = txtTy_Gia.Value = Ty_Gia;
                Call("EDFC");
            };
            txtTy_Gia.Validated += delegate
            {
                if (M_MODE == 'U') return;
                drvPh["ty_gia"] = Ty_Gia = Public.Get_Decimal(txtTy_Gia.Value);
                Call("vFCRate");
                Call("EDFC");
            };
        }

        /// <summary>While the voucher type's M_Ngay_Ct is not 1, ngay_ct follows ngay_lct.</summary>
        public static void frmVoucher_InitDateVoucher(C1TextBox txtNgay_Lct, C1TextBox txtNgay_Ct)
        {
            txtNgay_Lct.Validated += delegate
            {
                if (M_MODE == 'U' || boDmct.M_Ngay_Ct == 1) return;
                drvPh["ngay_ct"] = txtNgay_Ct.Value = txtNgay_Lct.Value;
            };
        }

        public static void SetNotify(string text)
        {
            notify.Text = text;
        }

        /// <summary>The WHERE limited to this voucher type.</summary>
        public static string GetPhWhere(string where)
        {
            return "(" + where + ") AND ma_ct = '" + Ma_Ct.Replace("'", "''") + "'";
        }

        #region Commands
        /// <summary>Adds a new voucher (with a new stt_rec, today's dates, the base currency, the default
        /// status, the type's active transaction type and the next number) and shows it in add mode.</summary>
        public static void New()
        {
            if (!Security.CheckRights("add")) return;
            cmPh.EndCurrentEdit();
            string stt_rec = Ma_Ct + Public.Get_Int(Sql.SQLExecuteScalar(Public.cn, "SELECT nextval('stt_rec_seq')")).ToString("D9");
            DataRowView drv = ListDataViews[0].AddNew();
            drv["stt_rec"] = stt_rec;
            drv["ma_ct"] = Ma_Ct;
            drv["ma_dvcs"] = Session.DfUnit;
            drv["user_id0"] = Session.CurrUserId;
            drv["ngay_lct"] = drv["ngay_ct"] = DateTime.Today;
            drv["ma_nt"] = Options.Str("M_MA_NT0");
            drv["ty_gia"] = 1;
            drv["status"] = boDmct.M_Status;
            drv["ma_gd"] = Sql.SQLExecuteScalar(Public.syscn, "SELECT MIN(ma_gd) FROM dmmagd WHERE ma_ct = @p0 AND status = '1'", Ma_Ct);
            drv["so_ct"] = boDmct.NextNumber();
            drv.EndEdit();
            cboAction.SelectedIndex = 0;
            M_MODE = 'A';
            MoveTo(stt_rec);
            Call("AddNew");
            ModeChanged();
        }

        public static void Edit()
        {
            if (drvPh == null || !Security.CheckRights("edit")) return;
            if ((bool)Call("Edit"))
            {
                M_MODE = 'E';
                cboAction.SelectedIndex = 0;
            }
            ModeChanged();
        }

        /// <summary>Takes the value being typed in the focused box, commits the pending edit and saves
        /// through the form; tells why a save failed.</summary>
        public static void Save()
        {
            if (M_MODE == 'U') return;
            ListGridDetails[0].Focus(); // a toolbar click leaves the focus in the box: leaving it takes its value
            cmPh.EndCurrentEdit();
            ListGridDetails[0].EndEdit();
            if ((bool)Call("Save") && boVoucher.Exception != null) Msg.Alert(boVoucher.Exception.Message);
            ModeChanged();
        }

        /// <summary>Drops the unsaved changes and returns to browsing.</summary>
        public static void Cancel()
        {
            cmPh.CancelCurrentEdit();
            ListGridDetails[0].CancelEdit();
            dsVoucher.RejectChanges();
            M_MODE = 'U';
            cmPh.Refresh();
            cmPh_PositionChanged(null, null);
        }

        public static void Delete()
        {
            if (drvPh == null || !Security.CheckRights("delete")) return;
            Call("Delete");
            cmPh_PositionChanged(null, null);
        }

        /// <summary>Prints through the form, which limits the headers to the voucher printed; then all the
        /// vouchers are shown again, on that one.</summary>
        public static void Print()
        {
            if (drvPh == null) return;
            string stt_rec = curVoucherID;
            Call("Print");
            ListDataViews[0].RowFilter = "";
            MoveTo(stt_rec);
        }

        public static void Search()
        {
            Call("Search");
        }

        /// <summary>Lists the loaded vouchers and shows the one picked.</summary>
        public static void View()
        {
            DataTable list = ListDataViews[0].ToTable(false, "stt_rec", "so_ct", "ngay_ct", "ma_kho", "ma_khon", "ma_kh", "t_tien", "dien_giai");
            using (frmList f = new frmList(frmVoucher.Text, list.DefaultView))
                if (f.ShowDialog() == DialogResult.OK && f.Current != null) MoveTo(Public.Get_String(f.Current["stt_rec"]));
        }

        private static void MoveTo(string stt_rec)
        {
            for (int i = 0; i < ListDataViews[0].Count; i++)
                if (Public.Get_String(ListDataViews[0][i]["stt_rec"]) == stt_rec) cmPh.Position = i;
            cmPh_PositionChanged(null, null);
        }

        public static void First() { cmPh.Position = 0; }
        public static void Previous() { cmPh.Position = cmPh.Position - 1; }
        public static void Next() { cmPh.Position = cmPh.Position + 1; }
        public static void Last() { cmPh.Position = cmPh.Count - 1; }
        public static void Close() { frmVoucher.Close(); }
        #endregion
    }
}
