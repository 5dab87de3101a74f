/*
 * Code-behind for a voucher entry form that edits one header row (voucherlib.voucherlib.drvPh) and
 * its detail lines (ListDataViews[1] over ListDataTables[1]). All of this is shared static state
 * in voucherlib.voucherlib, and most methods reach controls through
 * voucherlib.voucherlib.frmVoucher cast to voucher. Load places the library-owned detail grid on
 * the form, binds it and hooks its events. Cell edits recompute amounts from quantity, price and
 * exchange rate, and UpdateTotal writes the sums back to the header and the total boxes. Import
 * methods append lines from earlier slips, warehouse and customer boxes are resolved through
 * lookups, and UpdateStartEndDate keeps the three header dates in step. The field df must be set
 * by AddNew or Edit before imports, cell edits or warehouse validation read it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FA.Global;
using FA.Form;
using FA.Form.Control;
using C1.Win.C1FlexGrid;
using PELDERIX.Business;
using solib;
using Math = FA.Global.Math;
using Message = FA.Global.Message;

namespace voucher
{
    public partial class voucher : FAForm
    {
        public FAGrid gridCharge = new FAGrid();
        /// <summary>
        /// Detail row that was last current or last edited in the grid. The F5 availability menu
        /// reads it. Because the field is static it is shared by every instance of this form.
        /// </summary>
        public static DataRowView currentDrv = null;
        /// <summary>
        /// luMa_Kh and luMa_Khon keep the last lookup made by their validated handlers. The
        /// warehouse handler uses a local variable of the same name as luMa_Kho instead.
        /// </summary>
        LookUpLib luMa_Kh, luMa_Kho, luMa_Khon;
        /// <summary>
        /// Defaults built from the header's unit code and the voucher code. Its st_recalc flag and
        /// ds_kho13 warehouse list feed every ton13 lookup, so AddNew or Edit must have run before
        /// imports, item edits or warehouse validation.
        /// </summary>
        public static VoucherDefault df;

        public static DataSet dsImp;
        /// <summary>
        /// dvImp and dvImp1 are replaced on each retrieval from Processlib.ProcessData. The import
        /// methods then read header rows from one view and line rows from the other.
        /// </summary>
        public static DataTable dtImp;
        public static DataTable dtImp1;
        public static DataView dvImp;
        public static DataView dvImp1;
        public static DataRowView drvImp;

        public static frmList formMain;
        public static FAGrid gridLookUp1;
        public static DateTime ngay_ct_loc;
        public static DateTime ngay_ct_loc2;
        /// <summary>
        /// Item validator that Save runs over the first detail grid. If it returns false, Save
        /// stops.
        /// </summary>
        public voucherlib.VoucherGridItemsValid itemsValid = new voucherlib.VoucherGridItemsValid();
        public voucher()
        {
            // Builds the designer controls only. The detail grid, bindings, events and menus are
            // added in voucher_Load.
            InitializeComponent();
        } // voucher
        /// <summary>
        /// Load sequence: initialise the combos and the currency and date boxes, mount the shared
        /// detail grid, bind it, refresh the current header, hook the grid events, then add the
        /// menus. Events are hooked only after binding, so setting up the data does not fire the
        /// edit handlers.
        /// </summary>
        private void voucher_Load(object sender, EventArgs e)
        {
            // Fills the status and action combos, the currency code and rate boxes, and the two
            // voucher date boxes through the shared library, before any bindings exist.
            voucherlib.voucherlib.frmVoucher_Init_Status(txtStatus);
            voucherlib.voucherlib.frmVoucher_Init_Actions(cboAction);
            voucherlib.voucherlib.frmVoucher_InitFC(txtMa_Nt, txtTy_Gia);
            voucherlib.voucherlib.frmVoucher_InitDateVoucher(txtNgay_Lct, txtNgay_Ct);

            // The detail grid belongs to the library, not to this form. It is renamed, added to
            // the detail tab page, and given grpGrid's bounds so that it covers that placeholder
            // group box.
            voucherlib.voucherlib.ListGridDetails[0].Name = "grdCtDkList";
            this.tabPageCt.Controls.Add(voucherlib.voucherlib.ListGridDetails[0]);
            voucherlib.voucherlib.ListGridDetails[0].Top = grpGrid.Top;
            voucherlib.voucherlib.ListGridDetails[0].Left = grpGrid.Left;
            voucherlib.voucherlib.ListGridDetails[0].Height = grpGrid.Height;
            voucherlib.voucherlib.ListGridDetails[0].Width = grpGrid.Width;
            // Anchored on all four sides so it resizes with the tab page, as grpGrid does through
            // Dock Fill.
            voucherlib.voucherlib.ListGridDetails[0].Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // grpGrid fills the same page, so the grid has to be brought above it to stay visible.
            voucherlib.voucherlib.ListGridDetails[0].BringToFront();
         
            voucherlib.voucherlib.SetDBindings();

            // Called directly with null sender and arguments, so the current header position is
            // applied once the bindings are in place.
            voucherlib.voucherlib.cmPh_PositionChanged(null, null);

            // AfterEdit recalculates amounts, AfterAddRow copies header dates into new lines,
            // AfterDeleteRow refreshes totals, and AfterRowColChange tracks currentDrv.
            voucherlib.voucherlib.ListGridDetails[0].AfterEdit += new RowColEventHandler(GridCt_AfterEdit);
            voucherlib.voucherlib.ListGridDetails[0].AfterAddRow += new RowColEventHandler(GridCt_AfterAddRow);
            voucherlib.voucherlib.ListGridDetails[0].AfterDeleteRow += new RowColEventHandler(GridCt_AfterDeleteRow);
            voucherlib.voucherlib.ListGridDetails[0].AfterRowColChange += new RangeEventHandler(GridCt_AfterRowColChange);

            // The context menu has one item, also reachable with F5. It shows availability for
            // currentDrv.
            ContextMenu contextMenu = new ContextMenu();
            MenuItem menuItem1 = new MenuItem(SysMessage.Str("M01"), new EventHandler(ItemAvailability), Shortcut.F5);
            contextMenu.MenuItems.Add(menuItem1);
            voucherlib.voucherlib.ListGridDetails[0].ContextMenu = contextMenu;

            // Adds the shared menu for this system to the voucher form held by the library.
            MenuLib menuLib = new MenuLib(voucherlib.voucherlib.frmVoucher, FA.Global.Public.SysID);
            menuLib.AddMenuToForm();

            // Each tab page is selected once so that WinForms creates the controls on hidden
            // pages, and with them their bindings, before the user opens them. The first page is
            // then reselected.
            foreach (TabPage tabpage in tabCt.TabPages)
            {
                tabCt.SelectedTab = tabpage;
            }
            tabCt.SelectedIndex = 0;
            foreach (TabPage tabpage in tabPh.TabPages)
            {
                tabPh.SelectedTab = tabpage;
            }
            tabPh.SelectedIndex = 0;
        } // voucher_Load
        /// <summary>
        /// Pulls lines from earlier slips into the current voucher. It does nothing unless the mode
        /// is 'A' or 'E'. The source filter is pass = 0 with quantity column so_luong_qc. The link
        /// columns stt_rec_qc2, ln_qc2 and so_ct_qc2 are the ones ImportItemQC2 fills and Delete
        /// later passes to updatestatus.
        /// </summary>
        public void RetrieveItemsFromQC2()
        {
            // Search
            if (voucherlib.voucherlib.M_MODE != 'A' && voucherlib.voucherlib.M_MODE != 'E') return;

            Processlib.ProcessData.SysID = FA.Global.Public.SysID;
            // The date range is a single day: both ends are the header's ngay_ct.
            Processlib.ProcessData.DfDFrom = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]);
            Processlib.ProcessData.DfDTo = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]);
            Processlib.ProcessData.GetDataFromPrevious(1, "phqcsp", "ctqcsp", " status IN ('1','2','3') AND ma_gd = 2", 
                "pass = 0", "so_luong_qc", "ph95", "ct95", "status <> '0'", "1=1","so_luong", "stt_rec_qc2",
                 "ln_qc2", "so_ct_qc2","", "", "b.stt_rec_to2, b.po_khsx, b.dau_tuan ", "LEFT JOIN ctqcsp b ON a.stt_rec = b.stt_rec AND a.ln = b.ln");
                        
            // Import runs only when ProcessData produced a data set. When dsImp is null, the
            // detail lines are left exactly as they were.
            if (Processlib.ProcessData.dsImp != null)
            {
                dvImp = Processlib.ProcessData.dvImp;
                dvImp1 = Processlib.ProcessData.dvImp1;
                ImportItemQC2();
            }
        }
        /// <summary>
        /// Appends the tagged lines of the tagged source headers to the current voucher, then
        /// recomputes totals.
        /// </summary>
        public  void ImportItemQC2()
        {
            // Every current detail row but those taken from defective slips is removed before
            // importing. Any exception raised while deleting during the enumeration is swallowed,
            // so the import goes ahead even if the clear is incomplete.
            try 
	        {
                foreach (DataRowView drv in voucherlib.voucherlib.ListDataViews[1])
                    if (Public.Get_String(drv["stt_rec_qc2b"]) == "") drv.Delete();
	        }
	        catch {}
                        
            // Header rows are read from frmList.dv, the list the user tagged, which replaces the
            // view just copied from ProcessData. Line rows still come from dvImp1.
            dvImp = frmList.dv;
            // -32768 is used as the first line number only when the detail view is empty.
            // Otherwise it is replaced before any row is added.
            int ln = -32768; 
            string ma_kho = Public.Get_String(voucherlib.voucherlib.drvPh["ma_kho"]);

            for (int i = 0; i < dvImp.Count; i++)
            {
                // Only headers with a non-zero tag are imported.
                if (Public.Get_Int(dvImp[i]["tag"]) == 0) continue;
                string stt_rec = Public.Get_String(dvImp[i]["stt_rec"]);
                string so_ct = Public.Get_String(dvImp[i]["so_ct"]);

               
                // The next line number is 8 above the current highest ln for this voucher,
                // recomputed for each selected header. For an empty voucher the first header gives
                // -32768 and -32760. The next header then computes -32760 + 8 = -32752.
                if (voucherlib.voucherlib.ListDataViews[1].Count != 0)
                    ln = Public.Get_Int(voucherlib.voucherlib.ListDataTables[1].Compute("MAX(ln)",
                        "stt_rec = '" + voucherlib.voucherlib.curVoucherID + "'")) + 8;

                // Restricts dvImp1 to the lines of this header. The filter is left set on the view
                // afterwards.
                dvImp1.RowFilter = "stt_rec = '" + stt_rec + "'";
                for (int j = 0; j < dvImp1.Count; j++)
                {
                    // Untagged lines are skipped and do not consume a line number.
                    if (Public.Get_Int(dvImp1[j]["tag"]) == 0) continue;

                    // The new row is built detached and is added only if its quantity is non-zero.
                    DataRow newrow = voucherlib.voucherlib.ListDataTables[1].NewRow();
                    newrow["stt_rec"] = voucherlib.voucherlib.curVoucherID;
                    newrow["ln"] = ln;
                    newrow["stt_rec_qc2"] = stt_rec;
                    newrow["so_ct_qc2"] = so_ct;

                    newrow["po_khsx"]  = dvImp1[j]["po_khsx"];
                    newrow["dau_tuan"]  = dvImp1[j]["dau_tuan"];

                    // ln_qc2 and stt_rec_qc2 tie this line back to the source line it came from.
                    newrow["ln_qc2"] = Public.Get_Int(dvImp1[j]["ln"]);
                    newrow["stt_rec_to2"]  = Public.Get_String(dvImp1[j]["stt_rec_to2"]);

                    string ma_vt = Public.Get_String(dvImp1[j]["ma_vt"]);
                    newrow["ma_vt"] = ma_vt;// thông tin vật tư
                    newrow["ten_vt"] = dvImp1[j]["ten_vt"];
                    newrow["dvt"] = dvImp1[j]["dvt"];
                    newrow["he_so"] = dvImp1[j]["he_so"];

                    decimal sl = Public.Get_Decimal(dvImp1[j]["so_luong"]);
                    newrow["so_luong"] = sl; //Số lượng

                    // ton13 is filled only when the header has a warehouse. Otherwise the column
                    // keeps its default.
                    if (!ma_kho.Equals(string.Empty))
                    {
                        newrow["ton13"] = Stock.Get_Ton13(ma_kho, ma_vt, df.st_recalc == 1);
                    }


                    // Zero-quantity lines are dropped, and ln advances by 8 only when a row is
                    // actually added.
                    if (sl != 0)
                    {
                        voucherlib.voucherlib.ListDataTables[1].Rows.Add(newrow);
                        ln = ln + 8;
                    }
                }
            }

            UpdateTotal();
        }
        //Phieu kiem ban
        public void RetrieveItemsFromQC2NG()
        {
            // Search
            if (voucherlib.voucherlib.M_MODE != 'A' && voucherlib.voucherlib.M_MODE != 'E') return;

            Processlib.ProcessData.SysID = FA.Global.Public.SysID;
            Processlib.ProcessData.DfDFrom = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]);
            Processlib.ProcessData.DfDTo = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]);
            Processlib.ProcessData.GetDataFromPrevious(1, "phqcsp", "ctqcsp", " status IN ('1','2','3') AND ma_gd = 2", 
                "pass = 1 AND so_luong_hong > 0", "so_luong_hong","ph95", "ct95", "status <> '0'", "1=1","so_luong",
                 "stt_rec_qc2b", "ln_qc2b", "so_ct_qc2b","", "", "b.stt_rec_to2, b.po_khsx, b.dau_tuan ", "LEFT JOIN ctqcsp b ON a.stt_rec = b.stt_rec AND a.ln = b.ln");
            
            if (Processlib.ProcessData.dsImp != null)
            {
                dvImp = Processlib.ProcessData.dvImp;
                dvImp1 = Processlib.ProcessData.dvImp1;
                ImportItemQC2NG();
            }
        }
        /// <summary>
        /// Mirror of ImportItemQC2 for the _qc2b link columns. Line numbering, tag skipping, the
        /// zero-quantity rule and the totals refresh are the same.
        /// </summary>
        public void ImportItemQC2NG()
        {
            // Lines taken from passed slips stay; every other detail row is removed.
            try 
	        {
                foreach (DataRowView drv in voucherlib.voucherlib.ListDataViews[1])
                    if (Public.Get_String(drv["stt_rec_qc2"]) == "") drv.Delete();
	        }
	        catch {}
                        
            // As in ImportItemQC2, header rows come from frmList.dv while lines come from the
            // dvImp1 view set by the retrieval.
            dvImp = frmList.dv;
            int ln = -32768; 
            string ma_kho = Public.Get_String(voucherlib.voucherlib.drvPh["ma_kho"]);

            for (int i = 0; i < dvImp.Count; i++)
            {
                if (Public.Get_Int(dvImp[i]["tag"]) == 0) continue;

                string stt_rec = Public.Get_String(dvImp[i]["stt_rec"]);
                string so_ct = Public.Get_String(dvImp[i]["so_ct"]);

               
                // Same numbering rule: the current highest ln plus 8 per header, or -32768 for an
                // empty voucher.
                if (voucherlib.voucherlib.ListDataViews[1].Count != 0)
                    ln = Public.Get_Int(voucherlib.voucherlib.ListDataTables[1].Compute("MAX(ln)",
                        "stt_rec = '" + voucherlib.voucherlib.curVoucherID + "'")) + 8;

                // Limits the line view to the current source header.
                dvImp1.RowFilter = "stt_rec = '" + stt_rec + "'";
                for (int j = 0; j < dvImp1.Count; j++)
                {
                    if (Public.Get_Int(dvImp1[j]["tag"]) == 0) continue;

                    DataRow newrow = voucherlib.voucherlib.ListDataTables[1].NewRow();
                    newrow["stt_rec"] = voucherlib.voucherlib.curVoucherID;
                    newrow["ln"] = ln;

                    // The source slip id goes to stt_rec_qc2b, not stt_rec_qc2. The clear step
                    // above relies on this to tell the two kinds of imported lines apart.
                    newrow["stt_rec_qc2b"] = stt_rec; // stt rec kiem ban
                    newrow["so_ct_qc2b"] = so_ct;

                    newrow["po_khsx"]    = Public.Get_String(dvImp1[j]["po_khsx"]);
                    newrow["dau_tuan"]   = Public.Get_String(dvImp1[j]["dau_tuan"]);

                    newrow["ln_qc2b"] = Public.Get_Int(dvImp1[j]["ln"]);
                    newrow["stt_rec_to2"] = Public.Get_String(dvImp1[j]["stt_rec_to2"]);

                    string ma_vt = Public.Get_String(dvImp1[j]["ma_vt"]);
                    newrow["ma_vt"] = ma_vt;// thông tin vật tư
                    newrow["ten_vt"] = dvImp1[j]["ten_vt"];
                    newrow["dvt"] = dvImp1[j]["dvt"];
                    newrow["he_so"] = dvImp1[j]["he_so"];

                    decimal sl = Public.Get_Decimal(dvImp1[j]["so_luong"]);
                    newrow["so_luong"] = sl; //Số lượng

                    if (!ma_kho.Equals(string.Empty))
                    {
                        newrow["ton13"] = Stock.Get_Ton13(ma_kho, ma_vt, df.st_recalc == 1);
                    }


                    // A line with a zero quantity is not added and does not advance the line
                    // number.
                    if (sl != 0)
                    {
                        voucherlib.voucherlib.ListDataTables[1].Rows.Add(newrow);
                        ln = ln + 8;
                    }
                }
            }

            UpdateTotal();
        }
        #region Event: ContextMenu
        /// <summary>
        /// Opens stock availability for the item, unit and factor of currentDrv as of the header's
        /// ngay_ct. currentDrv is null until a grid row has become current or been edited. Any
        /// exception, including that case, is caught and nothing is shown.
        /// </summary>
        private void ItemAvailability(object sender, EventArgs e)
        {
            try
            {
                Stock.ItemAvailability(
                    Public.Get_String(currentDrv["ma_vt"]),
                    Public.Get_String(currentDrv["dvt"]),
                    Public.Get_Decimal(currentDrv["he_so"]),
                    Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]));
            }
            catch { }
        }
        #endregion

        #region Event: Datagrid
        private void GridCt_AfterRowColChange(object sender, RangeEventArgs e)
        {
            try
            {
                // The sender is expected to be the detail grid, since this handler is attached
                // only to ListGridDetails[0].
                FAGrid g = sender as FAGrid;
                // Row is negative when no row is current. currentDrv then keeps its previous row for
                // the availability menu.
                if (g.Row < 0)
                {
                    return;
                }
                // Takes the bound DataRowView behind the grid row. A grid row with no DataRowView
                // source gives null here.
                currentDrv = g.Rows[g.Row].DataSource as System.Data.DataRowView; //keep the current drv for check.
            }
            catch { }
        }
        /// <summary>
        /// Each new detail line inherits thoi_gian_ch and ngay_ct from the header. ngay_ch and
        /// ngay_nh are copied only when the header date is not the empty date, so blank header
        /// dates leave the line's column untouched.
        /// </summary>
        private void GridCt_AfterAddRow(object sender, RowColEventArgs e)
        {
            DateTime ngay_ch = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ch"]);
            DateTime ngay_nh = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_nh"]);
            DateTime ngay_ct = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]);
            string thoi_gian_ch = Public.Get_String(voucherlib.voucherlib.drvPh["thoi_gian_ch"]);            

            FAGrid g = sender as FAGrid;
            (g.Rows[e.Row].DataSource as DataRowView)["thoi_gian_ch"] = thoi_gian_ch;
            (g.Rows[e.Row].DataSource as DataRowView)["ngay_ct"] = ngay_ct;
            if (ngay_ch != Public.GetEmptyDate())
            {
                (g.Rows[e.Row].DataSource as DataRowView)["ngay_ch"] = ngay_ch;
            }
            if (ngay_nh != Public.GetEmptyDate())
            {
                (g.Rows[e.Row].DataSource as DataRowView)["ngay_nh"] = ngay_nh;
            }
        }
        /// <summary>
        /// Deleting a line changes the sums, so the header totals are recomputed from the table.
        /// </summary>
        private void GridCt_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            UpdateTotal();
        }
        /// <summary>
        /// Recalculates one detail row after a cell edit. The first switch returns early when the
        /// value equals g.Tag, which the code treats as the cell's value before editing. The second
        /// switch applies the effect of the edited column. Every case that changes an amount
        /// finishes with UpdateTotal.
        /// </summary>
        private void GridCt_AfterEdit(object sender, RowColEventArgs e)
        {            
            FAGrid g = sender as FAGrid;
            System.Data.DataRowView drv = g.Rows[e.Row].DataSource as System.Data.DataRowView;
            // The edited row becomes the target of the F5 availability menu.
            currentDrv = drv;
            //--Lay dong lien quan
            string ma_vt = Public.Get_String(drv["ma_vt"]);
            string dvt = Public.Get_String(drv["dvt"]);
            decimal he_so = Public.Get_Decimal(drv["he_so"]);
            decimal so_luong = Public.Get_Decimal(drv["so_luong"]);
            decimal gia = Public.Get_Decimal(drv["gia"]);
            decimal gia_nt = Public.Get_Decimal(drv["gia_nt"]);
            decimal tien = Public.Get_Decimal(drv["tien"]);
            decimal tien_nt = Public.Get_Decimal(drv["tien_nt"]);

            // The header warehouse decides which stock figure an item change loads.
            string ma_kho = Public.Get_String(voucherlib.voucherlib.drvPh["ma_kho"]);

            //--Khong thay doi thi khong phai xu ly, 
            switch (g.Cols[e.Col].Name.ToLower())
            {
                // Compares the new value with g.Tag so that leaving a cell unchanged triggers no
                // lookup and no recalculation.
                case "ma_vt":
                    if (ma_vt == Public.Get_String(g.Tag)) return;
                    break;
                case "dvt":
                    if (dvt == Public.Get_String(g.Tag)) return;
                    break;
                case "so_luong":
                    if (so_luong == Public.Get_Decimal(g.Tag)) return;
                    break;
                case "gia_nt":
                    if (gia_nt == Public.Get_Decimal(g.Tag)) return;
                    break;
                case "gia":
                    if (gia == Public.Get_Decimal(g.Tag)) return;
                    break;
                case "tien_nt":
                    if (tien_nt == Public.Get_Decimal(g.Tag)) return;
                    break;
                // tien has no equality test. Totals are always recomputed here, and the second
                // switch has no tien case.
                case "tien":
                    UpdateTotal();
                    break;
            }
            switch (g.Cols[e.Col].Name.ToLower())
            {
                #region Event: ma_vt
                case "ma_vt":
                    // Item lookup on dmvt. If nothing is chosen (drvReturn is null), the row keeps
                    // what was typed.
                    LookUpLib luMa_Vt = new LookUpLib(ma_vt, true, true, "dmvt");
                    if (luMa_Vt.drvReturn != null)
                    {
                        drv["ma_vt"] = ma_vt = Public.Get_String(luMa_Vt.drvReturn["ma_vt"]);
                        drv["ten_vt"] = luMa_Vt.drvReturn["ten_vt"];
                        drv["dvt"] = dvt = Public.Get_String(luMa_Vt.drvReturn["dvt"]);
                        // The conversion factor is read from dmqddvt for the chosen item and its
                        // default unit. Quotes are doubled inside the filter string.
                        drv["he_so"] = he_so = Public.Get_Decimal(Sql.GetValue(Public.cn, "dmqddvt", "he_so", "ma_vt ='" + ma_vt.Replace("'", "''") + "' and dvt = '" + dvt.Replace("'", "''") + "'"));

                        drv["tk_vt"] = luMa_Vt.drvReturn["tk_vt"];

                        // With no header warehouse, stock is read across df.ds_kho13 instead.
                        // txtMa_Kho_Validated uses the same rule.
                        if (ma_kho == String.Empty)
                            drv["ton13"] = Stock.Get_Ton13(df.ds_kho13, ma_vt, df.st_recalc == 1);
                        else
                            drv["ton13"] = Stock.Get_Ton13(ma_kho, ma_vt, df.st_recalc == 1);
                    }
                    break;
                #endregion
                #region Event: dvt
                case "dvt":
                    // Unit lookup limited to the row's item. A chosen unit brings its own factor,
                    // and the base quantity and outstanding quantities are then recomputed.
                    LookUpLib luDvt = new LookUpLib(dvt, true, true, "ma_vt = '" + ma_vt.Replace("'", "''") + "'", "dmqddvt");
                    if (luDvt.drvReturn != null)
                    {
                        drv["dvt"] = dvt = Public.Get_String(luDvt.drvReturn["dvt"]);
                        drv["he_so"] = he_so = Public.Get_Decimal(luDvt.drvReturn["he_so"]);
                        UpdateQtyBaseAndOutstanding(drv);
                    }
                    break;
                #endregion
                #region Event: so_luong
                case "so_luong":                                        
                    // When the action combo's selected value is 2, the approved quantity sl_duyet
                    // follows every quantity edit.
                    if (Public.Get_Int(((voucher)voucherlib.voucherlib.frmVoucher).cboAction.SelectedValue) == 2)
                    {
                        drv["sl_duyet"] = so_luong;
                    }
                    // Both amounts are quantity times price. For example, quantity 4 with gia
                    // 60000 and gia_nt 2.5 gives tien 240000 and tien_nt 10. Each amount is
                    // rounded to its own precision option.
                    drv["tien"] = tien = Math.Round(so_luong * gia, Options.Int("M_ROUND_TIEN"));
                    drv["tien_nt"] = tien_nt = Math.Round(so_luong * gia_nt, Options.Int("M_ROUND_TIEN_NT"));                    
                                       
                    // When the voucher currency is the base currency M_MA_NT0, tien_nt is rounded
                    // with the base money precision instead.
                    if (voucherlib.voucherlib.Ma_Nt == Public.Get_String(Options.Str("M_MA_NT0")))
                        drv["tien_nt"] = tien_nt = Math.Round(so_luong * gia_nt, Options.Int("M_ROUND_TIEN"));
                   

                    // Runs after the amounts so that so_luong0 and the outstanding quantities use
                    // the new quantity.
                    UpdateQtyBaseAndOutstanding(drv);

                    UpdateTotal();
                    break;
                #endregion
                #region Event: gia_nt
                case "gia_nt":
                    // The product is non-zero only when both the foreign price and the rate are
                    // non-zero. In that case gia = gia_nt × Ty_Gia, and both amounts follow. For
                    // example, 2.5 × 24000 gives gia 60000, and for quantity 4, tien_nt is 10 and
                    // tien is 240000. A zero rate leaves gia and tien as they were.
                    if (gia_nt * voucherlib.voucherlib.Ty_Gia != 0)
                    {
                        drv["gia"] = gia = Math.Round(gia_nt * voucherlib.voucherlib.Ty_Gia, Options.Int("M_ROUND_GIA"));
                        drv["tien_nt"] = tien_nt = Math.Round(gia_nt * so_luong, Options.Int("M_ROUND_TIEN_NT"));
                        drv["tien"] = tien = Math.Round(gia * so_luong, Options.Int("M_ROUND_TIEN"));
                    }
                    
                    // In the base currency the two price and amount pairs are kept equal, and both
                    // use the base money rounding.
                    if (voucherlib.voucherlib.Ma_Nt == Public.Get_String(Options.Str("M_MA_NT0")))
                    {
                        drv["gia"] = gia = gia_nt;
                        drv["tien_nt"] = tien_nt = Math.Round(gia_nt * so_luong, Options.Int("M_ROUND_TIEN"));
                        drv["tien"] = tien = tien_nt;
                    }

                    UpdateTotal();
                    break;
                #endregion
                #region Event: gia
                // Editing gia recomputes only tien. gia_nt and tien_nt are left as they are.
                case "gia":
                    drv["tien"] = tien = Math.Round(gia * so_luong, Options.Int("M_ROUND_TIEN"));
                    UpdateTotal();
                    break;
                #endregion
                #region Event: tien_nt                
                case "tien_nt": //may be in dollar column
                    
                    // tien = tien_nt × Ty_Gia when both are non-zero. For example, 10 at rate
                    // 24000 gives 240000. In the base currency tien is set equal to tien_nt.
                    if (tien_nt * voucherlib.voucherlib.Ty_Gia != 0)
                    {
                        drv["tien"] = tien = Math.Round(tien_nt * voucherlib.voucherlib.Ty_Gia, Options.Int("M_ROUND_TIEN"));
                    }

                    if (voucherlib.voucherlib.Ma_Nt == Public.Get_String(Options.Str("M_MA_NT0")))
                        drv["tien"] = tien = tien_nt;

                    UpdateTotal();
                    break;
                #endregion
            }
        } //GridCt_AfterEdit
        /// <summary>
        /// Recomputes the base-unit quantity and the outstanding quantities of one row. For
        /// example, so_luong 5, he_so 12, so_luong_da_chuyen 2 and so_luong0_da_chuyen 24 give
        /// so_luong0 60, so_luong_con_lai 3 and so_luong0_con_lai 36.
        /// </summary>
        private void UpdateQtyBaseAndOutstanding(DataRowView currentRow)
        {
            decimal so_luong = Public.Get_Decimal(currentRow["so_luong"]);
            // This value is overwritten below before it is used.
            decimal so_luong0 = Public.Get_Decimal(currentRow["so_luong0"]);
            decimal he_so = Public.Get_Decimal(currentRow["he_so"]);
            decimal so_luong_da_chuyen = Public.Get_Decimal(currentRow["so_luong_da_chuyen"]);
            decimal so_luong0_da_chuyen = Public.Get_Decimal(currentRow["so_luong0_da_chuyen"]);

            //So luong quy doi            
            currentRow["so_luong0"] = so_luong0 = Math.Round(so_luong * he_so, Options.Int("M_ROUND_SL"));
            //So luong con lai
            currentRow["so_luong_con_lai"] = so_luong - so_luong_da_chuyen;
            // Uses the freshly rounded so_luong0, so the two outstanding quantities can differ by
            // rounding when he_so is fractional.
            currentRow["so_luong0_con_lai"] = so_luong0 - so_luong0_da_chuyen;
        } //UpdateQtyBaseAndOutstanding
        #endregion

        #region Event: Totals
        /// <summary>
        /// Sums quantity, amount and foreign amount over every table row of curVoucherID. Each sum
        /// goes to both the total box and the header column. DataTable.Compute returns DBNull when
        /// no row matches, so an empty voucher stores DBNull rather than 0.
        /// </summary>
        public void UpdateTotal()
        {
            voucherlib.voucherlib.drvPh["t_so_luong"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtT_So_Luong.Value = voucherlib.voucherlib.ListDataTables[1].Compute("SUM(so_luong)", "stt_rec = '" + voucherlib.voucherlib.curVoucherID + "'");
            voucherlib.voucherlib.drvPh["t_tien"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtT_Tien.Value = voucherlib.voucherlib.ListDataTables[1].Compute("SUM(tien)", "stt_rec = '" + voucherlib.voucherlib.curVoucherID + "'");
            voucherlib.voucherlib.drvPh["t_tien_nt"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtT_Tien_Nt.Value = voucherlib.voucherlib.ListDataTables[1].Compute("SUM(tien_nt)", "stt_rec = '" + voucherlib.voucherlib.curVoucherID + "'");
        } //UpdateTotal
        #endregion

        #region Event: Search
        /// <summary>
        /// Creates the search dialog once, keeps it in frmSearch, and shows the same instance
        /// modally on every call.
        /// </summary>
        public void Search()
        {
            // search
            if (voucherlib.voucherlib.frmSearch == null)
            {
                search f = new search();
                f.Text = SysMessage.Str("122");
                voucherlib.voucherlib.frmSearch = f;
                voucherlib.voucherlib.frmSearch.StartPosition = FormStartPosition.CenterParent;
                voucherlib.voucherlib.frmSearch.MaximizeBox = false;
                voucherlib.voucherlib.frmSearch.MinimizeBox = false;
            }
            voucherlib.voucherlib.frmSearch.ShowDialog();
        }
        #endregion

        #region Event: Set
        /// <summary>
        /// Binds the header controls, matched with the "txt" prefix, to the header view and the
        /// detail grid to the line view. It then applies the grid layout defined for the voucher
        /// code and table ct95.
        /// </summary>
        public void SetDBindings() 
        {
            // head - ph
            DBindings.Set("txt", voucherlib.voucherlib.frmVoucher, voucherlib.voucherlib.ListDataViews[0]);
            // details - ct
            voucherlib.voucherlib.ListGridDetails[0].SetDataBinding(voucherlib.voucherlib.ListDataViews[1], null, false);
            voucherlib.voucherlib.SetGridDefine(voucherlib.voucherlib.Ma_Ct, "ct95", voucherlib.voucherlib.ListGridDetails[0]);
        } // SetDBindings
        
        /// <summary>
        /// Runs only when the library's rate box value differs from its OldValue. Each line's gia
        /// and tien are rebuilt from gia_nt and tien_nt at the new rate. For example, rate 24000
        /// turns gia_nt 2.5 into gia 60000. Foreign values are not changed.
        /// </summary>
        public void vFCRate()
        {
            if (voucherlib.voucherlib.txtTy_Gia.Value != ((FANumeric)voucherlib.voucherlib.txtTy_Gia).OldValue)
            {
                decimal ty_gia = Public.Get_Decimal(voucherlib.voucherlib.txtTy_Gia.Value);

                for (int i = 0; i < voucherlib.voucherlib.ListDataViews[1].Count; i++)
                {
                    DataRowView drv = voucherlib.voucherlib.ListDataViews[1][i];
                    decimal gia_nt = Public.Get_Decimal(drv["gia_nt"]);
                    drv["gia"] = Math.Round(gia_nt * ty_gia, Options.Int("M_ROUND_GIA"));
                    decimal tien_nt = Public.Get_Decimal(drv["tien_nt"]);
                    drv["tien"] = Math.Round(tien_nt * ty_gia, Options.Int("M_ROUND_TIEN"));
                }
                //Tong tien
                decimal t_tien_nt = Public.Get_Decimal(voucherlib.voucherlib.drvPh["t_tien_nt"]);
                ((voucher)voucherlib.voucherlib.frmVoucher).txtT_Tien.Value
                    = voucherlib.voucherlib.drvPh["t_tien"] = Math.Round(t_tien_nt * ty_gia, Options.Int("M_ROUND_TIEN"));
            }
        } //FCRate
        
        /// <summary>
        /// EDFC runs first to lay out the currency columns. Edit rights then switch the header
        /// inputs and the detail grids between read-only and editable.
        /// </summary>
        public void vCaptionRefresh() 
        {
            EDFC();
            if (!voucherlib.voucherlib.CheckRights("edit")) // Only view
            {
                ((voucher)voucherlib.voucherlib.frmVoucher).txtDien_Giai.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Kho.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Khon.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_kh.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtSo_Ct.ReadOnly = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtOng_ba.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtDia_chi.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_ch.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtThoi_gian_ch.Enabled = false;

                ((voucher)voucherlib.voucherlib.frmVoucher).txtOng_ban.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtDia_chin.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_nh.Enabled = false;

                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_Lct.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_Ct.Enabled = false;

                ((voucher)voucherlib.voucherlib.frmVoucher).txtTy_Gia.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Nt.Enabled = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).cboAction.Enabled = false;
                
                // Every grid in ListGridDetails is locked, not only the first.
                for (int i = 0; i < voucherlib.voucherlib.ListGridDetails.Length; i++)
                {
                    voucherlib.voucherlib.ListGridDetails[i].AllowAddNew = false;
                    voucherlib.voucherlib.ListGridDetails[i].AllowEditing = false;
                    voucherlib.voucherlib.ListGridDetails[i].AllowDelete = false;
                }
            }
            else //View and Edit                          
            {
                ((voucher)voucherlib.voucherlib.frmVoucher).txtDien_Giai.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Kho.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Khon.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_kh.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtSo_Ct.ReadOnly = false;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtOng_ba.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtDia_chi.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_ch.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtThoi_gian_ch.Enabled = true;

                ((voucher)voucherlib.voucherlib.frmVoucher).txtOng_ban.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtDia_chin.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_nh.Enabled = true;

                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_Lct.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_Ct.Enabled = voucherlib.voucherlib.boDmct.M_Ngay_Ct == 1;

                ((voucher)voucherlib.voucherlib.frmVoucher).txtTy_Gia.Enabled = voucherlib.voucherlib.Ma_Nt != Options.Str("M_MA_NT0");
                ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Nt.Enabled = true;
                ((voucher)voucherlib.voucherlib.frmVoucher).cboAction.Enabled = true;

                // With edit rights, every detail grid allows adding, editing and deleting again.
                for (int i = 0; i < voucherlib.voucherlib.ListGridDetails.Length; i++)
                {
                    voucherlib.voucherlib.ListGridDetails[i].AllowAddNew = true;
                    voucherlib.voucherlib.ListGridDetails[i].AllowEditing = true;
                    voucherlib.voucherlib.ListGridDetails[i].AllowDelete = true;
                }
            }
        } // Caption Refresh

        /// <summary>
        /// Copies each box's Value into OldValue. The validated handlers compare Value with
        /// OldValue, so afterwards these values count as unchanged until the user edits them.
        /// </summary>
        public void vTextRefresh()
        {
            ((voucher)voucherlib.voucherlib.frmVoucher).txtOng_ba.OldValue = ((voucher)voucherlib.voucherlib.frmVoucher).txtOng_ba.Value;
            ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Kho.OldValue = ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Kho.Value;
            ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Khon.OldValue = ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Khon.Value;

            ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Nt.OldValue = ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Nt.Value;
        }

        /// <summary>
        /// Sets the grid columns and total boxes for the header currency. It returns when there is
        /// no header row and does nothing while cmPh is empty. In the base currency, gia_nt and
        /// tien_nt take base styles and captions, gia and tien are hidden, and the base total box
        /// is hidden.
        /// </summary>
        public void EDFC()
        {
            if (voucherlib.voucherlib.drvPh == null) return;
            if (voucherlib.voucherlib.cmPh.Count > 0)
            {
                if (Public.Get_String(voucherlib.voucherlib.drvPh["ma_nt"]) == Options.Str("M_MA_NT0"))
                {
                    ((voucher)voucherlib.voucherlib.frmVoucher).txtTy_Gia.Enabled = false;

                    voucherlib.voucherlib.ListGridDetails[0].Cols["gia_nt"].Style = voucherlib.voucherlib.ListGridDetails[0].Styles["GIA"];
                    voucherlib.voucherlib.ListGridDetails[0].Cols["gia_nt"].Caption = Message.Str("024");

                    voucherlib.voucherlib.ListGridDetails[0].Cols["tien_nt"].Style = voucherlib.voucherlib.ListGridDetails[0].Styles["TIEN"];
                    voucherlib.voucherlib.ListGridDetails[0].Cols["tien_nt"].Caption = Message.Str("018");

                    voucherlib.voucherlib.ListGridDetails[0].Cols["gia"].Visible = false;
                    voucherlib.voucherlib.ListGridDetails[0].Cols["tien"].Visible = false;
                    ((voucher)voucherlib.voucherlib.frmVoucher).txtT_Tien_Nt.CustomFormat = Options.Str("FORMAT_TIEN");
                    ((voucher)voucherlib.voucherlib.frmVoucher).txtT_Tien.Visible = false;
                }
                else
                {
                    ((voucher)voucherlib.voucherlib.frmVoucher).txtTy_Gia.Enabled = true;

                    // For a foreign currency, the captions replace {0} with the header's ma_nt,
                    // for example USD. The base-currency columns and total box are shown again.
                    voucherlib.voucherlib.ListGridDetails[0].Cols["gia_nt"].Style = voucherlib.voucherlib.ListGridDetails[0].Styles["GIA_NT"];
                    voucherlib.voucherlib.ListGridDetails[0].Cols["gia_nt"].Caption = Message.Str("025").Replace("{0}", Public.Get_String(voucherlib.voucherlib.drvPh["ma_nt"]));

                    voucherlib.voucherlib.ListGridDetails[0].Cols["tien_nt"].Style = voucherlib.voucherlib.ListGridDetails[0].Styles["TIEN_NT"];
                    voucherlib.voucherlib.ListGridDetails[0].Cols["tien_nt"].Caption = Message.Str("019").Replace("{0}", Public.Get_String(voucherlib.voucherlib.drvPh["ma_nt"]));

                    voucherlib.voucherlib.ListGridDetails[0].Cols["gia"].Visible = true;
                    voucherlib.voucherlib.ListGridDetails[0].Cols["gia"].Caption = Message.Str("024");
                    voucherlib.voucherlib.ListGridDetails[0].Cols["tien"].Visible = true;
                    voucherlib.voucherlib.ListGridDetails[0].Cols["tien"].Caption = Message.Str("018");
                    ((voucher)voucherlib.voucherlib.frmVoucher).txtT_Tien_Nt.CustomFormat = Options.Str("FORMAT_TIEN_NT");
                    ((voucher)voucherlib.voucherlib.frmVoucher).txtT_Tien.Visible = true;
                }
            }
        }
        #endregion

        #region Event: Action
        /// <summary>
        /// Rebuilds df for the current header's unit and voucher code. Imports, item edits and
        /// warehouse validation read it afterwards.
        /// </summary>
        public void AddNew()
        {
            df = new VoucherDefault(Public.Get_String(voucherlib.voucherlib.drvPh["ma_dvcs"]), voucherlib.voucherlib.Ma_Ct);
        } // AddNew

        /// <summary>
        /// df is rebuilt even when editing is refused. The database function checkstatusdc is
        /// called with the voucher id and code, quotes doubled. A result of 1 shows an alert and
        /// returns false.
        /// </summary>
        public bool Edit()
        {
            df = new VoucherDefault(Public.Get_String(voucherlib.voucherlib.drvPh["ma_dvcs"]), voucherlib.voucherlib.Ma_Ct);
            int count = Public.Get_Int(Sql.SQLExecuteScalar(Public.cn, string.Format("SELECT checkstatusdc('{0}','{1}')", Public.Get_String(voucherlib.voucherlib.curVoucherID).Replace("'", "''"), Public.Get_String(voucherlib.voucherlib.Ma_Ct).Replace("'", "''"))));
            if (count == 1)
            {
                Msg.Alert("Lệnh đ/c:Đã có phiếu xuất điều chuyển!");
                return (false);
            }
            return (true);
        } // Edit

        /// <summary>
        /// Validates the header and the lines, copies the header warehouses onto every line, and
        /// saves the shared data set. It returns false only when a check fails.
        /// </summary>
        public bool Save()
        {
            //--Select row = 1
            for (int i = 0; i < voucherlib.voucherlib.ListGridDetails.Length; i++)
            {
                // Moves each detail grid's selection to row 1, column 1 before the checks run.
                voucherlib.voucherlib.ListGridDetails[i].Select(1, 1);
            }

            //--Check valid
            if (Public.Get_String(txtSo_Ct.Value) == Public.GetEmptyString())
            {
                Msg.Alert(string.Format(SysMessage.Str("035"), Message.Str("002"))); 
                return (false);
            }
            if (Public.Get_DateTime(txtNgay_Lct.Value) == Public.GetEmptyDate())
            {
                Msg.Alert(string.Format(SysMessage.Str("035"), Message.Str("003"))); 
                return (false);
            }
            if (Public.Get_DateTime(txtNgay_Ct.Value) == Public.GetEmptyDate())
            {
                Msg.Alert(string.Format(SysMessage.Str("035"), Message.Str("003"))); 
                return (false);
            }
            // Either grid check can stop the save. Nothing has been written at that point.
            if (!voucherlib.voucherlib.CheckRowColEmpty()) return (false);
            if (!itemsValid.CheckGridItemValid(voucherlib.voucherlib.ListGridDetails[0])) return (false);
            
            // Every line receives the header's issuing and receiving warehouse codes, inside
            // BeginEdit and EndEdit, so the lines saved always match the header.
            foreach (DataRowView drv in voucherlib.voucherlib.ListDataViews[1])
            {
                drv.BeginEdit();
                drv["ma_kho"] = voucherlib.voucherlib.drvPh["ma_kho"];
                drv["ma_khon"] = voucherlib.voucherlib.drvPh["ma_khon"];
                drv.EndEdit();
            }
            DmCt.CheckSaveVoucher();

            // The notice stays shown during SaveData. M_MODE becomes 'U' only when records were
            // affected, but the method returns true either way.
            voucherlib.voucherlib.SetNotify(Options.Str("m_process"));
            voucherlib.voucherlib.boVoucher.SaveData(voucherlib.voucherlib.dsVoucher);
            if (voucherlib.voucherlib.boVoucher.AffectedRecords > 0)
            {
                voucherlib.voucherlib.M_MODE = 'U';// First saved.
            }
            voucherlib.voucherlib.SetNotify("");
            return (true);
        } // Save

        /// <summary>
        /// Uses the same checkstatusdc guard as Edit. After confirmation it resets the source
        /// slips, removes the header and saves. It also returns true when the user declines.
        /// </summary>
        public bool Delete()
        {
            int count = Public.Get_Int(Sql.SQLExecuteScalar(Public.cn, string.Format("SELECT checkstatusdc('{0}','{1}')", Public.Get_String(voucherlib.voucherlib.curVoucherID).Replace("'", "''"), Public.Get_String(voucherlib.voucherlib.Ma_Ct).Replace("'", "''"))));
            if (count == 1)
            {
                Msg.Alert("Lệnh đ/c:Đã có phiếu xuất điều chuyển!");
                return (false);
            }

            // A result of 1 from Msg.Question means the user confirmed. Any other answer skips the
            // whole deletion.
            if (Msg.Question(Options.Str("M_SURE_DELE"), 2) == 1)
            {
                voucherlib.voucherlib.SetNotify(Options.Str("m_process"));

                //Cap nhat status = 2 trong lenh san pham
                string sqlcommand = "SELECT updatestatus('phqcsp','ctqcsp', 'so_luong_qc','ph95','ct95','so_luong','stt_rec_qc2','ln_qc2','" + Public.Get_String(voucherlib.voucherlib.curVoucherID).Replace("'", "''") + "','DEL','2','3','1');";
                Sql.SQLExecuteNonQuery(Public.cn, sqlcommand);

                sqlcommand = "SELECT updatestatus('phqcsp','ctqcsp','so_luong_hong','ph95','ct95','so_luong','stt_rec_qc2b','ln_qc2b','" + Public.Get_String(voucherlib.voucherlib.curVoucherID).Replace("'", "''") + "','DEL','2','3','1');";
                Sql.SQLExecuteNonQuery(Public.cn, sqlcommand);

                //remove rows
                voucherlib.voucherlib.cmPh.RemoveAt(voucherlib.voucherlib.posPh);

                //save changes
                voucherlib.voucherlib.boVoucher.SaveData(voucherlib.voucherlib.dsVoucher);

                //move back one row
                if (voucherlib.voucherlib.cmPh.Count > 0)
                {
                    // Moves to a neighbouring header after removal. From position 0 it moves to 1;
                    // from any other position it moves back one, for example 2 to 1.
                    voucherlib.voucherlib.cmPh.Position = (voucherlib.voucherlib.cmPh.Position == 0 ? voucherlib.voucherlib.cmPh.Position + 1 : voucherlib.voucherlib.cmPh.Position - 1);
                }
                voucherlib.voucherlib.SetNotify("");
                voucherlib.voucherlib.M_MODE = 'U';// First saved.
            }
            return (true);

        } // Delete

        /// <summary>
        /// Seeds the print dialog with the title for the current language and the copy count.
        /// Cancel or a copy count of 0 or less prints nothing. Yes previews the report; any other
        /// result prints so_lien copies.
        /// </summary>
        public void Print()
        {
            print f = new print();
            f.txtTitle.Value = (FA.Global.Public.M_LAN == "V" ? voucherlib.voucherlib.boDmct.Tieu_De_Ct : voucherlib.voucherlib.boDmct.Tieu_De_Ct2);
            f.txtSo_Lien.Value = voucherlib.voucherlib.boDmct.So_Lien;
            // report
            reportlib.InitComboReport(f.cboMau_Bao_Cao, FA.Global.Public.SysID);
            reportlib.InitComboPrinterList(f.cboPrinterList);
            DialogResult ret = f.ShowDialog();
            if (ret != DialogResult.Cancel && Public.Get_Int(f.txtSo_Lien.Value) > 0)
            {
                DataSet ds = new DataSet();
                for (int i = 0; i < voucherlib.voucherlib.ListDataViews.Length; i++)
                {
                    // Views on tables whose name contains ph95 are filtered to the current
                    // voucher, so the report gets only this header. Other views are copied with
                    // their current filter, and the filter stays set on the view afterwards.
                    if (voucherlib.voucherlib.ListDataViews[i].Table.TableName.Contains("ph95"))
                    {
                        voucherlib.voucherlib.ListDataViews[i].RowFilter = string.Format("stt_rec = '{0}'", voucherlib.voucherlib.curVoucherID);
                    }
                    ds.Tables.Add(voucherlib.voucherlib.ListDataViews[i].ToTable());
                }
                // The report file is picked by the combo's selected index in dtReports. It is
                // located as Rpts_Path + name + ".rpt".
                string rep_file = Public.Get_String(reportlib.dtReports.Rows[f.cboMau_Bao_Cao.SelectedIndex]["rep_file"]);
                rep_file = Public.Rpts_Path + rep_file + ".rpt";
                reportlib r = new FA.Global.reportlib(f, rep_file, ds);
                reportlib.drReportData = voucherlib.voucherlib.drvPh.Row;
                // variable
                DateTime ngay_ct = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]);

                // Message formats 401, 402 and 403 are filled with day, month and year, the
                // voucher number, and t_tien in words from Num2Words.
                string t_Date = Message.Str("401");
                t_Date = string.Format(t_Date, ngay_ct.Day, ngay_ct.Month, ngay_ct.Year);

                string t_Number = Message.Str("402");
                t_Number = string.Format(t_Number, Public.Get_String(voucherlib.voucherlib.drvPh["so_ct"]));

                string s_byword = Message.Str("403");
                s_byword = string.Format(s_byword, reportlib.Num2Words(voucherlib.voucherlib.drvPh["t_tien"]));

                reportlib.SetReportVar("title", "LỆNH ĐIỀU CHUYỂN NGUYÊN LIỆU");
                reportlib.SetReportVar("t_Date", t_Date);
                reportlib.SetReportVar("t_Number", t_Number);
                // so_ct_goc is sent as 0 unless the box holds a non-zero integer, in which case
                // the box value itself is passed.
                reportlib.SetReportVar("so_ct_goc", Public.Get_Int(f.txtSo_Ct_Goc.Value) == 0 ? 0 : (object)f.txtSo_Ct_Goc.Value);

                reportlib.SetReportVar("s_byword", s_byword);
                reportlib.SetReportVar("f_kh", Public.Get_String(voucherlib.voucherlib.drvPh["ten_kh"]));
                reportlib.SetReportVar("f_dia_chi", Public.Get_String(voucherlib.voucherlib.drvPh["dia_chi"]));

                reportlib.SetReportVar("f_ma_kho", Public.Get_String(voucherlib.voucherlib.drvPh["ma_kho"]) + " - " + Public.Get_String(voucherlib.voucherlib.drvPh["ten_kho"]));
                reportlib.SetReportVar("f_ma_khon", Public.Get_String(voucherlib.voucherlib.drvPh["ma_khon"]) + " - " + Public.Get_String(voucherlib.voucherlib.drvPh["ten_khon"]));

                // The header total is passed to the report as a single-precision number.
                reportlib.SetReportVar("nTotal", Public.Get_Single(voucherlib.voucherlib.drvPh["t_tien"]));
                reportlib.SetReportVars(Public.SysID);
                int so_lien = Public.Get_Int(f.txtSo_Lien.Value);
                if (ret == DialogResult.Yes) reportlib.ShowReport(); else reportlib.PrintReport(so_lien);
            }
        } // Print
        /// <summary>
        /// Resolves the issuing warehouse. The handler is skipped in mode 'U'. It runs when the
        /// code differs from OldValue or is empty, so an empty box always opens the lookup. The
        /// lookup is limited to warehouses whose ds_ma_dvcs list contains the header's unit.
        /// </summary>
        private void txtMa_Kho_Validated(object sender, EventArgs e)
        {
            if (voucherlib.voucherlib.M_MODE == 'U')
            return;
            string ma_kho = Public.Get_String(txtMa_Kho.Value);
            string ma_kho_old = Public.Get_String(txtMa_Kho.OldValue);

            if (String.Compare(ma_kho, ma_kho_old) != 0 || ma_kho == String.Empty)
            {
                string filterCN = string.Format("inlist('{0}',ds_ma_dvcs)", Public.Get_String(voucherlib.voucherlib.drvPh["ma_dvcs"]));
                LookUpLib luMa_Kho = new LookUpLib(ma_kho, true, true, filterCN, "dmkho");
                if (luMa_Kho.drvReturn != null)
                {
                    ma_kho = Public.Get_String(luMa_Kho.drvReturn["ma_kho"]);
                    string ten_kho = Public.Get_String(luMa_Kho.drvReturn["ten_kho"]);
                    // Each value is written to both the bound box and the header row, keeping them
                    // in step without waiting for binding.
                    voucherlib.voucherlib.drvPh["ma_kho"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Kho.Value = ma_kho;
                    voucherlib.voucherlib.drvPh["ten_kho"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtTen_kho.Value = ten_kho;

                    //Cap nhat tat ca ton 13
                    foreach (DataRowView drv in voucherlib.voucherlib.ListDataViews[1])
                    {
                        string ma_vt = Public.Get_String(drv["ma_vt"]);
                        if (ma_kho == String.Empty)
                            drv["ton13"] = Stock.Get_Ton13(df.ds_kho13, ma_vt, df.st_recalc == 1);
                        else
                            drv["ton13"] = Stock.Get_Ton13(ma_kho, ma_vt, df.st_recalc == 1);
                    }
                }
            }
        }

        /// <summary>
        /// Receiving-warehouse lookup with the same skip and trigger rules as the issuing
        /// warehouse. It has no unit filter and does not touch ton13.
        /// </summary>
        private void txtMa_Khon_Validated(object sender, EventArgs e)
        {
            if (voucherlib.voucherlib.M_MODE == 'U')
                return;

            string ma_khon = Public.Get_String(txtMa_Khon.Value);
            string ma_khon_old = Public.Get_String(txtMa_Khon.OldValue);

            if (String.Compare(ma_khon, ma_khon_old) != 0 || ma_khon == String.Empty)
            {
                luMa_Khon = new LookUpLib(ma_khon, true, true,"dmkho");
                if (luMa_Khon.drvReturn != null)
                {
                    ma_khon = Public.Get_String(luMa_Khon.drvReturn["ma_kho"]);
                    string ten_khon = Public.Get_String(luMa_Khon.drvReturn["ten_kho"]);
                    voucherlib.voucherlib.drvPh["ma_khon"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_Khon.Value = ma_khon;
                    voucherlib.voucherlib.drvPh["ten_khon"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtTen_khon.Value = ten_khon;
                }
            }
        }

        private void txtNgay_Ct_Validated(object sender, EventArgs e)
        {
            UpdateStartEndDate("ngay_ct");
        }

        /// <summary>
        /// Keeps ngay_ct, ngay_ch and ngay_nh consistent through the formula in thoi_gian_ch. It
        /// reads drvPh rather than the controls, so the edited value must already be in the header
        /// row. An empty date leaves everything unchanged. In every branch ngay_ct and ngay_nh end
        /// up equal, while ngay_ch is tied to them by the formula.
        /// </summary>
        private void UpdateStartEndDate(string controlvalid)
        {
                        
            if (controlvalid == "ngay_ct")
            {
                // From ngay_ct: ngay_ch becomes ngay_ct passed through the formula with flag
                // false, and ngay_nh becomes ngay_ct.
                DateTime ngay_ct = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ct"]);
                if (ngay_ct != Public.GetEmptyDate())
                {
                    string thoi_gian_ch = Public.Get_String(voucherlib.voucherlib.drvPh["thoi_gian_ch"]);
                    DateTime start = ngay_ct;
                    DateTime final = start;
                    //so gio
                    Public.Get_DateTimeFromFormula(thoi_gian_ch, ref final, false);
                    voucherlib.voucherlib.drvPh["ngay_ch"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_ch.Value = final;
                    voucherlib.voucherlib.drvPh["ngay_nh"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_nh.Value = start;
                }
            }
            else if (controlvalid =="ngay_ch") //ngay_ch
            {
                // From ngay_ch: the formula with flag true is applied to ngay_ch, and the result
                // becomes both ngay_ct and ngay_nh.
                DateTime ngay_ch = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ch"]);
                if (ngay_ch != Public.GetEmptyDate())
                {
                    string thoi_gian_ch = Public.Get_String(voucherlib.voucherlib.drvPh["thoi_gian_ch"]);
                    DateTime start = ngay_ch;
                    Public.Get_DateTimeFromFormula(thoi_gian_ch, ref start, true);

                    DateTime final = start;
                    voucherlib.voucherlib.drvPh["ngay_ct"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_Ct.Value = final;
                    voucherlib.voucherlib.drvPh["ngay_nh"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_nh.Value = start;
                }
            }
            else if (controlvalid == "ngay_nh") //ngay_nh
            {
                 // From ngay_nh: ngay_ct copies ngay_nh, and ngay_ch is ngay_nh passed through the
                 // formula with flag false, the same as the ngay_ct branch.
                 DateTime ngay_nh = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_nh"]);
                if (ngay_nh != Public.GetEmptyDate())
                {
                    string thoi_gian_ch = Public.Get_String(voucherlib.voucherlib.drvPh["thoi_gian_ch"]);
                    DateTime final = ngay_nh;                    
                    Public.Get_DateTimeFromFormula(thoi_gian_ch, ref final, false);
                    DateTime start = ngay_nh;
                    voucherlib.voucherlib.drvPh["ngay_ct"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_Ct.Value = start;
                    voucherlib.voucherlib.drvPh["ngay_ch"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_ch.Value = final;
                }
            }
            else if (controlvalid == "thoi_gian_ch") //thoi_gian_ch
            {
                // A formula edit keeps ngay_ch fixed and recomputes ngay_ct and ngay_nh from it,
                // exactly as the ngay_ch branch does.
                DateTime ngay_ch = Public.Get_DateTime(voucherlib.voucherlib.drvPh["ngay_ch"]);
                if (ngay_ch != Public.GetEmptyDate())
                {
                    string thoi_gian_ch = Public.Get_String(voucherlib.voucherlib.drvPh["thoi_gian_ch"]);
                    DateTime start = ngay_ch;
                    Public.Get_DateTimeFromFormula(thoi_gian_ch, ref start, true);

                    DateTime final = start;
                    voucherlib.voucherlib.drvPh["ngay_ct"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_Ct.Value = final;
                    voucherlib.voucherlib.drvPh["ngay_nh"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtNgay_nh.Value = start;
                }
            }
        } 
        private void txtNgay_nh_Validated(object sender, EventArgs e)
        {
            UpdateStartEndDate("ngay_nh");
        }
        private void txtThoi_gian_ch_Validated(object sender, EventArgs e)
        {
            UpdateStartEndDate("thoi_gian_ch");
        }
        private void txtNgay_ch_Validated(object sender, EventArgs e)
        {
            UpdateStartEndDate("ngay_ch");
        }

        /// <summary>
        /// Starts insd5.exe from AppPath with item, line warehouse and line ngay_ch. A blank
        /// warehouse is sent as "#", and so is a date that converts to 1900-01-01. It returns
        /// silently when no row is current, no DataRowView is found, no header exists, the item is
        /// blank, or the program file is missing.
        /// </summary>
        public void ItemAvailabilityByPeriod()
        {
            int curRow = voucherlib.voucherlib.ListGridDetails[0].Row;
            if (curRow < 0) return;

            DataRowView currentRow = voucherlib.voucherlib.ListGridDetails[0].Rows[curRow].DataSource as System.Data.DataRowView;
            if (currentRow == null) return;

            if (voucherlib.voucherlib.drvPh == null) return;

            string ma_vt = Public.Get_String(currentRow["ma_vt"]);
            if (ma_vt == "") return;

            string ma_kho = Public.Get_String(currentRow["ma_kho"]);
            if (ma_kho == "") ma_kho = "#";

            string am_ngay_ch = Public.Convert_to_en_US(currentRow["ngay_ch"]);
            if (am_ngay_ch == "1900-01-01") am_ngay_ch = "#";

            object[] parameters = new object[] { ma_vt, ma_kho, am_ngay_ch };
            string filename = "insd5.exe";
            if (Public.FileExists(Public.AppPath + filename))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = Public.AppPath + filename;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.StartInfo.Arguments = string.Format("{0} {1} {2}", parameters);
                // Dispose only releases this Process object. The launched program keeps running
                // and is not waited for.
                process.Start();
                process.Dispose();
            }
        }

        /// <summary>
        /// Same as ItemAvailabilityByPeriod but starts insd6.exe with only item and date, without a
        /// warehouse.
        /// </summary>
        public void ItemAvailabilityByWarehouse()
        {
            int curRow = voucherlib.voucherlib.ListGridDetails[0].Row;
            if (curRow < 0) return;

            DataRowView currentRow = voucherlib.voucherlib.ListGridDetails[0].Rows[curRow].DataSource as System.Data.DataRowView;
            if (currentRow == null) return;

            if (voucherlib.voucherlib.drvPh == null) return;

            string ma_vt = Public.Get_String(currentRow["ma_vt"]);
            if (ma_vt == "") return;

            string am_ngay_ch = Public.Convert_to_en_US(currentRow["ngay_ch"]);
            if (am_ngay_ch == "1900-01-01") am_ngay_ch = "#";

            object[] parameters = new object[] { ma_vt, am_ngay_ch };
            string filename = "insd6.exe";
            if (Public.FileExists(Public.AppPath + filename))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = Public.AppPath + filename;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.StartInfo.Arguments = string.Format("{0} {1}", parameters);
                process.Start();
                process.Dispose();
            }
        }

        /// <summary>
        /// Sends every detail line to insd7.exe as four parallel comma-separated lists. Lines with
        /// an empty ngay_ch use the current date. For example, two lines A/kg/1 and B/box/12 give
        /// "A,B", "kg,box", "1,12".
        /// </summary>
        public void ItemPhysicalAvailabilityByWarehouse()
        {

            string ma_vt = "";
            string dvt = "";
            string he_so = "";
            string date = "";
            foreach (DataRowView drv in voucherlib.voucherlib.ListDataViews[1])
            {
                ma_vt = ma_vt + Public.Get_String(drv["ma_vt"]) + ",";
                dvt = dvt + Public.Get_String(drv["dvt"]) + ",";
                he_so = he_so + Public.Get_String(drv["he_so"]) + ",";
                if (Public.Get_DateTime(drv["ngay_ch"]) == Public.GetEmptyDate())
                    date = date + Public.Convert_to_en_US(DateTime.Now) + ",";
                else
                    date = date + Public.Convert_to_en_US(drv["ngay_ch"]) + ",";
            }
            // Each line appends a comma even when its item is blank, so ma_vt is empty only when
            // the view has no rows.
            if (ma_vt == "") return;

            // Removes the trailing comma from each list. This is safe because each list has at
            // least one entry at this point.
            ma_vt = ma_vt.Substring(0, ma_vt.Length - 1);
            dvt = dvt.Substring(0, dvt.Length - 1);
            he_so = he_so.Substring(0, he_so.Length - 1);
            date = date.Substring(0, date.Length - 1);

            object[] parameters = new object[] { ma_vt, dvt, he_so, date }; 
            string filename = "insd7.exe";
            if (Public.FileExists(Public.AppPath + filename))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = Public.AppPath + filename;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.StartInfo.Arguments = string.Format("{0} {1} {2} {3}", parameters);
                process.Start();
                process.Dispose();
            }
        }

        /// <summary>
        /// Ignored in mode 'U', so only add or edit applies the action to the lines.
        /// </summary>
        private void cboAction_SelectedValueChanged(object sender, EventArgs e)
        {
            if (voucherlib.voucherlib.M_MODE == 'U') return; //Neu chua append or insert
            SelectAction();
        }
        /// <summary>
        /// At combo index 2, the sl_duyet and app_yn_i columns become editable, and every line is
        /// marked approved with sl_duyet equal to so_luong. Other indexes change nothing.
        /// Exceptions, such as a missing column, are caught.
        /// </summary>
        private void SelectAction()
        {
            int action = ((voucher)voucherlib.voucherlib.frmVoucher).cboAction.SelectedIndex;
            try
            { 
                if (action == 2)
                {
                    voucherlib.voucherlib.ListGridDetails[0].Cols["sl_duyet"].AllowEditing = true;
                    voucherlib.voucherlib.ListGridDetails[0].Cols["app_yn_i"].AllowEditing = true;
                    foreach (DataRowView drv in voucherlib.voucherlib.ListDataViews[1])
                    {
                        drv["app_yn_i"] = 1;
                        drv["sl_duyet"] = Public.Get_Decimal(drv["so_luong"]);                    
                    }
                    voucherlib.voucherlib.ListGridDetails[0].Refresh();
                }            
            }
            catch
            {
            }
        }

        /// <summary>
        /// Attached to the box's Validated event despite its name. Customer lookup on dmkh with the
        /// same mode-'U' skip and OldValue/empty trigger as the warehouse boxes. It fills ma_kh and
        /// ten_kh on both the header and the form.
        /// </summary>
        private void txtMa_kh_ValueChanged(object sender, EventArgs e)
        {
            if (voucherlib.voucherlib.M_MODE == 'U')
                return;

            string ma_kh = Public.Get_String(txtMa_kh.Value);
            string ma_kh_old = Public.Get_String(txtMa_kh.OldValue);

            if (String.Compare(ma_kh, ma_kh_old) != 0 || ma_kh == String.Empty)
            {
                luMa_Kh = new LookUpLib(ma_kh, true, true, "dmkh");
                if (luMa_Kh.drvReturn != null)
                {
                    ma_kh = Public.Get_String(luMa_Kh.drvReturn["ma_kh"]);
                    string ten_kh = Public.Get_String(luMa_Kh.drvReturn["ten_kh"]);
                    voucherlib.voucherlib.drvPh["ma_kh"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtMa_kh.Value = ma_kh;
                    voucherlib.voucherlib.drvPh["ten_kh"] = ((voucher)voucherlib.voucherlib.frmVoucher).txtTen_kh.Value = ten_kh;
                }
            }
        }
        #endregion

    } // voucher
}
