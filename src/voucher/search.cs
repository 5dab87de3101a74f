/*
 * Turns the filled-in search fields into SQL filter text and applies it to the shared voucher
 * reader in voucherlib. For most fields, the condition template is the second '#'-separated word
 * of the control's Tag, and the field value is substituted into it. Header conditions collect in
 * sqlWhere. Detail conditions collect in strWhere and are then wrapped in an exists subquery
 * against the detail table. Load sets the defaults, lookups and language-dependent combos. OK
 * stores the filters, reads data and, if nothing is found, puts the previous filters back.
 */
using System;
using System.Data;
using C1.Win.C1List;
using FA.Form.Control;
using FA.Form;
using FA.Global;
using SmRightsLib;
using voucherlib;

namespace voucher
{
	/// <summary>
	/// Summary description for search.
	/// </summary>
	public class search : FAForm
	{
		private FATabControl tabSearch;
		private System.Windows.Forms.TabPage pageDk;
		private FAButton cmdOk;
		private FAButton cmdCancel;
		private FAGroupBox faGroupBox3;
		private FAGroupBox faGroupBox2;
		private FATextBox txtDien_Giai;
		private FALabel faLabel5;
		private FAGroupBox faGroupBox1;
		private FATextBox txtMa_Nt;
		private FALabel faLabel4;
		private FANumericTien txtT_Tt2;
		private FANumericTien txtT_Tt1;
		private FALabel faLabel3;
		private FADateTime txtNgay_ct2;
		private FADateTime txtNgay_Ct1;
		private FALabel faLabel2;
		private FATextBox txtSo_Ct2;
		private FATextBox txtSo_Ct1;
		private FALabel faLabel1;
		private FATextBox txtMa_Kh;
		private FALabel faLabel12;
		private FATextBox txtMa_Kho;
		private FALabel faLabel6;
		private FALabel faLabel9;
		private FATextBox txtMa_Khon;
		private FALabel faLabel15;
		private FATextBox txtMa_dvcs;
		private FALabel faLabel19;
		private FALabel lblTen_dvcs;
		private FACombo txtMa_gd;
		private FALabel faLabel20;
		private FACombo txtStatus;
		private FALabel faLabel10;
		private FATextBox txtLoc_NSD;
		private FATextBox txtMa_Vt;
		private FALabel faLabel7;
		private FALabel faLabel14;
		private FALabel faLabel13;
		private FATextBox txtMa_lo;
		private FATextBox txtTk_vt;
		private FATextBox txtTk;
		private FALabel faLabel8;
		private FALabel faLabel16;
		private FATextBox txtdau_tuan;
		private FATextBox txtpo_khsx;
		private FALabel faLabel11;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public search()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil.
		/// </summary>
		private static string Quote(object value)
		{
			return Public.Get_String(value).Replace("'", "''");
		}

		private void cmdOk_Click(object sender, EventArgs e)
		{
            //Check Rights
            string branchRights = VoucherRights.GetBranchRights();
            // Both builders start with an always-true or base condition so that every later
            // template can begin with " AND"; strWhere keeps "1=1" exactly when no detail field is
            // filled, which the check further down relies on.
            string sqlWhere = "status <> '*'";
            string strWhere = "1=1";

            // A value of "1" limits results to vouchers whose user_id0 is the current user; for
            // users without the read right, Load forces this to "1".
            if (Public.Get_String(txtLoc_NSD.Value) == "1")
                sqlWhere += string.Format(" AND user_id0 = {0}", Session.CurrUserId);

            // Status
            if (Public.Get_String(txtStatus.SelectedValue) != "*")
            {
                // "*" is the all-items entry added by Init_Combobox in Load; any other value is
                // quoted into the template " AND status = '{0}'".
                sqlWhere += string.Format(Strings.GetWordNum(txtStatus.Tag.ToString(), 2, '#'), Quote(txtStatus.SelectedValue));
            }

            // Ma_gd
            if (Public.Get_String(txtMa_gd.SelectedValue) != "*")
            {
                // The value is converted to an integer and inserted unquoted, matching the
                // template " AND ma_gd = {0}".
                sqlWhere += string.Format(Strings.GetWordNum(txtMa_gd.Tag.ToString(), 2, '#'), Public.Get_Int(txtMa_gd.SelectedValue));
            }

            // Ma_DVCS
            if (Public.Get_String(txtMa_dvcs.Value) != "")
                sqlWhere += string.Format(Strings.GetWordNum(txtMa_dvcs.Tag.ToString(), 2, '#'), Quote(txtMa_dvcs.Value));
            // The branch restriction is added whether or not a unit code was typed, so results
            // never go beyond the branches returned by GetBranchRights.
            sqlWhere += string.Format(" AND inlist(ma_dvcs,'{0}')", branchRights);

            // So_ct
            int max_length = Public.Get_Int(Sql.GetValue(Public.cn, "columns", "length", "trim(column_name) = 'so_ct'"));

            // With both bounds filled, the templates left-pad so_ct and the input to the column's
            // stored length before comparing. With length 10, "9" and "10" compare as "         9"
            // and "        10", so 9 sorts before 10 in ordinary character order.
            if (Public.Get_String(txtSo_Ct1.Value) != ""
                && !string.IsNullOrEmpty(Public.Get_String(txtSo_Ct2.Value)))
            {
                sqlWhere += string.Format(Strings.GetWordNum(txtSo_Ct1.Tag.ToString(), 2, '#'),
                    max_length,
                    Quote(txtSo_Ct1.Value));
            }
            else if (Public.Get_String(txtSo_Ct1.Value) != "")
            {
                // With only the From number filled, it becomes a substring match rather than a
                // lower bound.
                sqlWhere += string.Format(" and so_ct like '%{0}%'", Quote(txtSo_Ct1.Value));
            }

            // The upper bound is applied whenever To is filled, with or without From.
            if (Public.Get_String(txtSo_Ct2.Value) != "")
                sqlWhere += string.Format(Strings.GetWordNum(txtSo_Ct2.Tag.ToString(), 2, '#'),
                    max_length,
                    Quote(txtSo_Ct2.Value));

            // Ngay_CT
            if (Public.Get_DateTime(txtNgay_Ct1.Value) != Public.GetEmptyDate()) sqlWhere += string.Format(Strings.GetWordNum(txtNgay_Ct1.Tag.ToString(), 2, '#'),
                    Public.Convert_to_en_US(txtNgay_Ct1.Value));

            // Like the start date, an unset date (equal to GetEmptyDate) adds no condition; set
            // dates are converted by Convert_to_en_US before being placed inside the quoted
            // template.
            if (Public.Get_DateTime(txtNgay_ct2.Value) != Public.GetEmptyDate()) sqlWhere += string.Format(Strings.GetWordNum(txtNgay_ct2.Tag.ToString(), 2, '#'),
                    Public.Convert_to_en_US(txtNgay_ct2.Value));

            // So_Tien
            if (Public.Get_Single(txtT_Tt1.Value) != 0)
                sqlWhere += string.Format(Strings.GetWordNum(txtT_Tt1.Tag.ToString(), 2, '#'), Public.Get_String(txtT_Tt1.Value));

            // Zero means no bound, so a limit of exactly 0 cannot be entered; the amount is
            // inserted unquoted into " AND t_tien<={0}".
            if (Public.Get_Single(txtT_Tt2.Value) != 0)
                sqlWhere += string.Format(Strings.GetWordNum(txtT_Tt2.Tag.ToString(), 2, '#'), Public.Get_String(txtT_Tt2.Value));

            // Ma_nt
            if (Public.Get_String(txtMa_Nt.Value) != "")
                sqlWhere += string.Format(Strings.GetWordNum(txtMa_Nt.Tag.ToString(), 2, '#'), Quote(txtMa_Nt.Value));

            // Ma_kh
            if (Public.Get_String(txtMa_Kh.Value) != "")
                sqlWhere += string.Format(Strings.GetWordNum(txtMa_Kh.Tag.ToString(), 2, '#'), Quote(txtMa_Kh.Value));

            // Dien_giai
            if (Public.Get_String(txtDien_Giai.Value) != "")
                sqlWhere += string.Format(Strings.GetWordNum(txtDien_Giai.Tag.ToString(), 2, '#'), Quote(txtDien_Giai.Value));

            // Ma_kho
            if (Public.Get_String(txtMa_Kho.Value) != "")
                sqlWhere += string.Format(Strings.GetWordNum(txtMa_Kho.Tag.ToString(), 2, '#'), Quote(txtMa_Kho.Value));

            // Ma_khon
            if (Public.Get_String(txtMa_Khon.Value) != "")
                sqlWhere += string.Format(Strings.GetWordNum(txtMa_Khon.Tag.ToString(), 2, '#'), Quote(txtMa_Khon.Value));

            // Ma_vt
            if (Public.Get_String(txtMa_Vt.Value) != "")
                strWhere += string.Format(Strings.GetWordNum(txtMa_Vt.Tag.ToString(), 2, '#'), Quote(txtMa_Vt.Value));

            // Tk_vt
            if (Public.Get_String(txtTk_vt.Value) != "")
                strWhere += string.Format(Strings.GetWordNum(txtTk_vt.Tag.ToString(), 2, '#'), Quote(txtTk_vt.Value));

            // Tk
            if (Public.Get_String(txtTk.Value) != "")
                strWhere += string.Format(Strings.GetWordNum(txtTk.Tag.ToString(), 2, '#'), Quote(txtTk.Value));

            // Ma_lo
            if (Public.Get_String(txtMa_lo.Value) != "")
                strWhere += string.Format(Strings.GetWordNum(txtMa_lo.Tag.ToString(), 2, '#'), Quote(txtMa_lo.Value));

            // po_khsx
            if (Public.Get_String(txtpo_khsx.Value) != "")
                strWhere += string.Format(Strings.GetWordNum(txtpo_khsx.Tag.ToString(), 2, '#'), Quote(txtpo_khsx.Value));

            // dau_tuan
            if (Public.Get_String(txtdau_tuan.Value) != "")
                strWhere += string.Format(Strings.GetWordNum(txtdau_tuan.Tag.ToString(), 2, '#'), Quote(txtdau_tuan.Value));

            // Correlates detail rows to the header on stt_rec. For material code A1 the result is
            // " AND exists (select 1 from <M_Ct> where stt_rec = <M_Ph>.stt_rec and 1=1 AND ma_vt
            // LIKE '%A1%')".
            if (strWhere.Trim() != "1=1")
                sqlWhere += string.Format(" AND exists (select 1 from {0} where stt_rec = {1}.stt_rec and {2})",
                        voucherlib.voucherlib.boDmct.M_Ct,
                        voucherlib.voucherlib.boDmct.M_Ph,
                        strWhere);

            //Read Data
            string old_phWhere = voucherlib.voucherlib.boVoucher.PhWhere;
            // The current filters are saved so the else branch can restore them when the search
            // finds nothing.
            int old_first = voucherlib.voucherlib.boVoucher.First;
            string old_ctWhere = voucherlib.voucherlib.boVoucher.CtWhere;

            // ReadData works from these shared properties, so all three must be set before it is
            // called.
            voucherlib.voucherlib.boVoucher.PhWhere = voucherlib.voucherlib.GetPhWhere(sqlWhere);
            voucherlib.voucherlib.boVoucher.First = -1;
            // The raw detail conditions are stored as well, including the bare "1=1" when no
            // detail field is filled.
            voucherlib.voucherlib.boVoucher.CtWhere = strWhere;

            DataSet ds = voucherlib.voucherlib.boVoucher.ReadData();

            // Only a search that returns at least one record replaces the data on the voucher
            // screen.
            if (voucherlib.voucherlib.boVoucher.AffectedRecords >= 1)
            {
                // The new dataset is stored first, and the screen is then reinitialised and its
                // bindings rebuilt.
                voucherlib.voucherlib.dsVoucher = ds;
                voucherlib.voucherlib.VoucherInit(false);
                voucherlib.voucherlib.SetDBindings();

                // With several header rows, the list view is opened. With exactly one, the
                // position-changed handler is called directly so that record is shown.
                if (voucherlib.voucherlib.ListDataViews[0].Count > 1)
                    voucherlib.voucherlib.View();
                else
                    voucherlib.voucherlib.cmPh_PositionChanged(null, null);
            }
            else
            {
                // Restores the saved filters. The dataset already on screen is left as it was, so
                // later reads use the old query again.
                Msg.Alert(SysMessage.Str("017"), this.Text);
                voucherlib.voucherlib.boVoucher.PhWhere = old_phWhere;
                voucherlib.voucherlib.boVoucher.First = old_first;
                voucherlib.voucherlib.boVoucher.CtWhere = old_ctWhere;
            }

            // The form closes after both a successful and an empty search.
            this.Close();
        }

		private void search_Load(object sender, EventArgs e)
		{
            // The date range defaults to the current month, e.g. a search opened on 15 March runs
            // from 1 March to the last day of March.
            txtNgay_Ct1.Value = Public.FirstDayOfMonth(DateTime.Now);
            txtNgay_ct2.Value = Public.LastDayOfMonth(DateTime.Now);

            // The unit lookup uses the same inlist branch filter that cmdOk_Click adds, so only
            // permitted units can be picked.
            txtMa_dvcs.Value = Session.DfUnit;
            string branchRights = VoucherRights.GetBranchRights();
            string filterCN = string.Format("inlist(ma_dvcs,'{0}')", branchRights);
            LookUpLib dvcs = new LookUpLib(txtMa_dvcs, lblTen_dvcs, false, true, filterCN, "dmdvcs");
            LookUpLib nt = new LookUpLib(txtMa_Nt, null, false, true, "dmnt");
            LookUpLib kh = new LookUpLib(txtMa_Kh, null, false, true, "dmkh");
            LookUpLib vt = new LookUpLib(txtMa_Vt, null, false, true, "dmvt");
            LookUpLib tkvt = new LookUpLib(txtTk_vt, null, false, true, "dmtk");
            LookUpLib tkvao = new LookUpLib(txtTk, null, false, true, "dmtk");
            LookUpLib lo = new LookUpLib(txtMa_lo, null, false, true, "dmlo");
            LookUpLib kho = new LookUpLib(txtMa_Kho, null, false, true, "dmkho");
            LookUpLib khon = new LookUpLib(txtMa_Khon, null, false, true, "dmkho");

            // Quyen loc theo nguoi su dung
            if (Security.CheckRights("read") || Session.Is_Admin)
            {
                // Users with the read right, and admins, may turn the per-user filter on or off.
                txtLoc_NSD.Enabled = true;
            }
            else
            {
                // Other users are locked to their own vouchers.
                txtLoc_NSD.Value = "1";
                txtLoc_NSD.Enabled = false;
            }

            // Status - Trang thai
            switch (Public.M_LAN)
            {
                // The language code picks the name column: "V" uses statusname and ten_gd, "E"
                // uses statusname2 and ten_gd2. For any other code, the combos keep their designer
                // items.
                case "V":
                    SoreportLib.Control.Init_Combobox(txtStatus, Public.syscn, "dmttct", "select status as id, statusname as name from dmttct where ma_ct = '" + voucherlib.voucherlib.Ma_Ct + "' ORDER BY status", "*");
                    // ma_gd is cast to a one-character string so it can serve as the combo id.
                    // cmdOk_Click converts it back with Get_Int.
                    SoreportLib.Control.Init_Combobox(txtMa_gd, Public.syscn, "dmmagd", "select ma_gd::character varying(1) as id, ten_gd as name from dmmagd where ma_ct = '" + voucherlib.voucherlib.Ma_Ct + "' AND status = '1' and ma_gd = 1", "*");
                    break;
                case "E":
                    SoreportLib.Control.Init_Combobox(txtStatus, Public.syscn, "dmttct", "select status as id, statusname2 as name from dmttct where ma_ct = '" + voucherlib.voucherlib.Ma_Ct + "' ORDER BY status", "*");
                    SoreportLib.Control.Init_Combobox(txtMa_gd, Public.syscn, "dmmagd", "select ma_gd::character varying(1) as id, ten_gd2 as name from dmmagd where ma_ct = '" + voucherlib.voucherlib.Ma_Ct + "' AND status = '1' and ma_gd = 1", "*");
                    break;
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            C1.Win.C1List.Style style9 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style10 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style11 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style12 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style13 = new C1.Win.C1List.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(search));
            FA.Form.Control.FAList list2 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style14 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList list3 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style15 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style16 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style17 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style18 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style19 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style20 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style21 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList list4 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style22 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList list5 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style23 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style24 = new C1.Win.C1List.Style();
            this.tabSearch = new FA.Form.Control.FATabControl();
            this.pageDk = new System.Windows.Forms.TabPage();
            this.txtMa_dvcs = new FA.Form.Control.FATextBox();
            this.faLabel19 = new FA.Form.Control.FALabel();
            this.lblTen_dvcs = new FA.Form.Control.FALabel();
            this.txtMa_Khon = new FA.Form.Control.FATextBox();
            this.faLabel15 = new FA.Form.Control.FALabel();
            this.txtMa_Kho = new FA.Form.Control.FATextBox();
            this.faLabel6 = new FA.Form.Control.FALabel();
            this.txtMa_Kh = new FA.Form.Control.FATextBox();
            this.faLabel12 = new FA.Form.Control.FALabel();
            this.txtMa_Nt = new FA.Form.Control.FATextBox();
            this.faLabel4 = new FA.Form.Control.FALabel();
            this.txtT_Tt2 = new FA.Form.Control.FANumericTien();
            this.txtT_Tt1 = new FA.Form.Control.FANumericTien();
            this.faGroupBox3 = new FA.Form.Control.FAGroupBox();
            this.txtStatus = new FA.Form.Control.FACombo();
            this.faLabel10 = new FA.Form.Control.FALabel();
            this.txtLoc_NSD = new FA.Form.Control.FATextBox();
            this.txtMa_gd = new FA.Form.Control.FACombo();
            this.faLabel20 = new FA.Form.Control.FALabel();
            this.faLabel9 = new FA.Form.Control.FALabel();
            this.faLabel3 = new FA.Form.Control.FALabel();
            this.txtDien_Giai = new FA.Form.Control.FATextBox();
            this.txtNgay_ct2 = new FA.Form.Control.FADateTime();
            this.txtNgay_Ct1 = new FA.Form.Control.FADateTime();
            this.faLabel5 = new FA.Form.Control.FALabel();
            this.faLabel2 = new FA.Form.Control.FALabel();
            this.txtSo_Ct2 = new FA.Form.Control.FATextBox();
            this.txtSo_Ct1 = new FA.Form.Control.FATextBox();
            this.faLabel1 = new FA.Form.Control.FALabel();
            this.faGroupBox2 = new FA.Form.Control.FAGroupBox();
            this.txtMa_Vt = new FA.Form.Control.FATextBox();
            this.faLabel7 = new FA.Form.Control.FALabel();
            this.faLabel14 = new FA.Form.Control.FALabel();
            this.faLabel13 = new FA.Form.Control.FALabel();
            this.txtMa_lo = new FA.Form.Control.FATextBox();
            this.txtTk_vt = new FA.Form.Control.FATextBox();
            this.txtTk = new FA.Form.Control.FATextBox();
            this.faLabel8 = new FA.Form.Control.FALabel();
            this.faGroupBox1 = new FA.Form.Control.FAGroupBox();
            this.cmdOk = new FA.Form.Control.FAButton();
            this.cmdCancel = new FA.Form.Control.FAButton();
            this.faLabel11 = new FA.Form.Control.FALabel();
            this.txtpo_khsx = new FA.Form.Control.FATextBox();
            this.txtdau_tuan = new FA.Form.Control.FATextBox();
            this.faLabel16 = new FA.Form.Control.FALabel();
            this.tabSearch.SuspendLayout();
            this.pageDk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTen_dvcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Khon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Kho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tt1)).BeginInit();
            this.faGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoc_NSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_gd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDien_Giai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_ct2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Ct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).BeginInit();
            this.faGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_lo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTk_vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpo_khsx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdau_tuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel16)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSearch
            // 
            this.tabSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSearch.Controls.Add(this.pageDk);
            this.tabSearch.Location = new System.Drawing.Point(0, 0);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.SelectedIndex = 0;
            this.tabSearch.Size = new System.Drawing.Size(522, 445);
            this.tabSearch.TabIndex = 0;
            // 
            // pageDk
            // 
            this.pageDk.Controls.Add(this.txtMa_dvcs);
            this.pageDk.Controls.Add(this.faLabel19);
            this.pageDk.Controls.Add(this.lblTen_dvcs);
            this.pageDk.Controls.Add(this.txtMa_Khon);
            this.pageDk.Controls.Add(this.faLabel15);
            this.pageDk.Controls.Add(this.txtMa_Kho);
            this.pageDk.Controls.Add(this.faLabel6);
            this.pageDk.Controls.Add(this.txtMa_Kh);
            this.pageDk.Controls.Add(this.faLabel12);
            this.pageDk.Controls.Add(this.txtMa_Nt);
            this.pageDk.Controls.Add(this.faLabel4);
            this.pageDk.Controls.Add(this.txtT_Tt2);
            this.pageDk.Controls.Add(this.txtT_Tt1);
            this.pageDk.Controls.Add(this.faGroupBox3);
            this.pageDk.Controls.Add(this.faLabel3);
            this.pageDk.Controls.Add(this.txtDien_Giai);
            this.pageDk.Controls.Add(this.txtNgay_ct2);
            this.pageDk.Controls.Add(this.txtNgay_Ct1);
            this.pageDk.Controls.Add(this.faLabel5);
            this.pageDk.Controls.Add(this.faLabel2);
            this.pageDk.Controls.Add(this.txtSo_Ct2);
            this.pageDk.Controls.Add(this.txtSo_Ct1);
            this.pageDk.Controls.Add(this.faLabel1);
            this.pageDk.Controls.Add(this.faGroupBox2);
            this.pageDk.Controls.Add(this.faGroupBox1);
            this.pageDk.Location = new System.Drawing.Point(4, 22);
            this.pageDk.Name = "pageDk";
            this.pageDk.Padding = new System.Windows.Forms.Padding(3);
            this.pageDk.Size = new System.Drawing.Size(514, 419);
            this.pageDk.TabIndex = 0;
            this.pageDk.Tag = "#L=122#";
            this.pageDk.Text = "Dieu kien loc";
            this.pageDk.UseVisualStyleBackColor = true;
            // 
            // txtMa_dvcs
            // 
            this.txtMa_dvcs.AttachInGrid = false;
            this.txtMa_dvcs.BackColor = System.Drawing.Color.White;
            this.txtMa_dvcs.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_dvcs.Items = null;
            this.txtMa_dvcs.Location = new System.Drawing.Point(126, 10);
            this.txtMa_dvcs.MaxLength = 0;
            this.txtMa_dvcs.Name = "txtMa_dvcs";
            this.txtMa_dvcs.OldValue = null;
            this.txtMa_dvcs.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtMa_dvcs.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtMa_dvcs.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtMa_dvcs.Size = new System.Drawing.Size(91, 20);
            this.txtMa_dvcs.TabIndex = 0;
            this.txtMa_dvcs.Tag = "Master# AND ma_dvcs LIKE \'%{0}%\'#";
            // 
            // faLabel19
            // 
            this.faLabel19.AutoSize = true;
            this.faLabel19.Location = new System.Drawing.Point(12, 15);
            this.faLabel19.Name = "faLabel19";
            this.faLabel19.Size = new System.Drawing.Size(54, 13);
            this.faLabel19.TabIndex = 175;
            this.faLabel19.Tag = "#L=951#";
            this.faLabel19.Value = "Mã đvcs";
            // 
            // lblTen_dvcs
            // 
            this.lblTen_dvcs.AutoSize = true;
            this.lblTen_dvcs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTen_dvcs.Location = new System.Drawing.Point(220, 13);
            this.lblTen_dvcs.Name = "lblTen_dvcs";
            this.lblTen_dvcs.Size = new System.Drawing.Size(65, 13);
            this.lblTen_dvcs.TabIndex = 174;
            this.lblTen_dvcs.Tag = null;
            this.lblTen_dvcs.Value = "faLabel11";
            // 
            // txtMa_Khon
            // 
            this.txtMa_Khon.AttachInGrid = false;
            this.txtMa_Khon.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Khon.Items = null;
            this.txtMa_Khon.Location = new System.Drawing.Point(126, 177);
            this.txtMa_Khon.MaxLength = 0;
            this.txtMa_Khon.Name = "txtMa_Khon";
            this.txtMa_Khon.OldValue = null;
            this.txtMa_Khon.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtMa_Khon.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtMa_Khon.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtMa_Khon.Size = new System.Drawing.Size(90, 20);
            this.txtMa_Khon.TabIndex = 10;
            this.txtMa_Khon.Tag = "Master# AND ma_khon LIKE \'%{0}%\'#";
            // 
            // faLabel15
            // 
            this.faLabel15.AutoSize = true;
            this.faLabel15.Location = new System.Drawing.Point(12, 181);
            this.faLabel15.Name = "faLabel15";
            this.faLabel15.Size = new System.Drawing.Size(54, 13);
            this.faLabel15.TabIndex = 43;
            this.faLabel15.Tag = "#L=123#";
            this.faLabel15.Value = "Ma kho nhap";
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.AttachInGrid = false;
            this.txtMa_Kho.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Kho.Items = null;
            this.txtMa_Kho.Location = new System.Drawing.Point(126, 155);
            this.txtMa_Kho.MaxLength = 0;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtMa_Kho.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtMa_Kho.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtMa_Kho.Size = new System.Drawing.Size(90, 20);
            this.txtMa_Kho.TabIndex = 9;
            this.txtMa_Kho.Tag = "Master# AND ma_kho LIKE \'%{0}%\'#";
            // 
            // faLabel6
            // 
            this.faLabel6.AutoSize = true;
            this.faLabel6.Location = new System.Drawing.Point(12, 159);
            this.faLabel6.Name = "faLabel6";
            this.faLabel6.Size = new System.Drawing.Size(48, 13);
            this.faLabel6.TabIndex = 36;
            this.faLabel6.Tag = "#L=105#";
            this.faLabel6.Value = "Ma kho";
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.AttachInGrid = false;
            this.txtMa_Kh.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Kh.Items = null;
            this.txtMa_Kh.Location = new System.Drawing.Point(126, 129);
            this.txtMa_Kh.MaxLength = 0;
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtMa_Kh.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtMa_Kh.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtMa_Kh.Size = new System.Drawing.Size(90, 20);
            this.txtMa_Kh.TabIndex = 8;
            this.txtMa_Kh.Tag = "Master# AND ma_kh LIKE \'%{0}%\'#";
            // 
            // faLabel12
            // 
            this.faLabel12.AutoSize = true;
            this.faLabel12.Location = new System.Drawing.Point(12, 135);
            this.faLabel12.Name = "faLabel12";
            this.faLabel12.Size = new System.Drawing.Size(54, 13);
            this.faLabel12.TabIndex = 24;
            this.faLabel12.Tag = "#L=002#";
            this.faLabel12.Value = "Ma khach hang";
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.AttachInGrid = false;
            this.txtMa_Nt.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Nt.Items = null;
            this.txtMa_Nt.Location = new System.Drawing.Point(126, 105);
            this.txtMa_Nt.MaxLength = 0;
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtMa_Nt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtMa_Nt.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtMa_Nt.Size = new System.Drawing.Size(90, 20);
            this.txtMa_Nt.TabIndex = 7;
            this.txtMa_Nt.Tag = "Master# AND ma_nt LIKE \'%{0}%\'#";
            // 
            // faLabel4
            // 
            this.faLabel4.AutoSize = true;
            this.faLabel4.Location = new System.Drawing.Point(12, 108);
            this.faLabel4.Name = "faLabel4";
            this.faLabel4.Size = new System.Drawing.Size(48, 13);
            this.faLabel4.TabIndex = 20;
            this.faLabel4.Tag = "#L=118#";
            this.faLabel4.Value = "Ma ngoai te";
            // 
            // txtT_Tt2
            // 
            this.txtT_Tt2.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.txtT_Tt2.Location = new System.Drawing.Point(222, 82);
            this.txtT_Tt2.Name = "txtT_Tt2";
            this.txtT_Tt2.OldValue = null;
            this.txtT_Tt2.Size = new System.Drawing.Size(90, 20);
            this.txtT_Tt2.TabIndex = 6;
            this.txtT_Tt2.Tag = "Master# AND t_tien<={0}#";
            this.txtT_Tt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tt2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txtT_Tt1
            // 
            this.txtT_Tt1.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.txtT_Tt1.Location = new System.Drawing.Point(126, 82);
            this.txtT_Tt1.Name = "txtT_Tt1";
            this.txtT_Tt1.OldValue = null;
            this.txtT_Tt1.Size = new System.Drawing.Size(90, 20);
            this.txtT_Tt1.TabIndex = 5;
            this.txtT_Tt1.Tag = "Master# AND t_tien>={0}#";
            this.txtT_Tt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tt1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // faGroupBox3
            // 
            this.faGroupBox3.Controls.Add(this.txtStatus);
            this.faGroupBox3.Controls.Add(this.faLabel10);
            this.faGroupBox3.Controls.Add(this.txtLoc_NSD);
            this.faGroupBox3.Controls.Add(this.txtMa_gd);
            this.faGroupBox3.Controls.Add(this.faLabel20);
            this.faGroupBox3.Controls.Add(this.faLabel9);
            this.faGroupBox3.Location = new System.Drawing.Point(6, 333);
            this.faGroupBox3.Name = "faGroupBox3";
            this.faGroupBox3.Size = new System.Drawing.Size(504, 69);
            this.faGroupBox3.TabIndex = 23;
            this.faGroupBox3.TabStop = false;
            // 
            // txtStatus
            // 
            this.txtStatus.AddItemSeparator = ';';
            this.txtStatus.Caption = "";
            this.txtStatus.CaptionHeight = 17;
            this.txtStatus.CaptionStyle = style9;
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStatus.ColumnCaptionHeight = 17;
            this.txtStatus.ColumnFooterHeight = 17;
            this.txtStatus.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.txtStatus.ContentHeight = 15;
            this.txtStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.txtStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatus.EditorHeight = 15;
            this.txtStatus.EvenRowStyle = style10;
            this.txtStatus.FooterStyle = style11;
            this.txtStatus.HeadingStyle = style12;
            this.txtStatus.HighLightRowStyle = style13;
            this.txtStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("txtStatus.Images"))));
            this.txtStatus.ItemHeight = 15;
            this.txtStatus.ItemsString = null;
            list2.Display = "Sử dụng";
            list2.Value = "1";
            this.txtStatus.List = new FA.Form.Control.FAList[] {
        list2};
            this.txtStatus.Location = new System.Drawing.Point(248, 9);
            this.txtStatus.MatchEntryTimeout = ((long)(2000));
            this.txtStatus.MaxDropDownItems = ((short)(5));
            this.txtStatus.MaxLength = 32767;
            this.txtStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OddRowStyle = style14;
            this.txtStatus.OldValue = null;
            this.txtStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.txtStatus.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.txtStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            list3.Display = "Sử dụng";
            list3.Value = "1";
            this.txtStatus.select = list3;
            this.txtStatus.SelectedStyle = style15;
            this.txtStatus.Size = new System.Drawing.Size(138, 21);
            this.txtStatus.Style = style16;
            this.txtStatus.TabIndex = 40;
            this.txtStatus.Tag = "Master# AND status = \'{0}\'#";
            this.txtStatus.Text = "faCombo1";
            this.txtStatus.PropBag = resources.GetString("txtStatus.PropBag");
            // 
            // faLabel10
            // 
            this.faLabel10.AutoSize = true;
            this.faLabel10.Location = new System.Drawing.Point(180, 13);
            this.faLabel10.Name = "faLabel10";
            this.faLabel10.Size = new System.Drawing.Size(54, 13);
            this.faLabel10.TabIndex = 39;
            this.faLabel10.Tag = "#L=115#";
            this.faLabel10.Value = "Trang thai";
            // 
            // txtLoc_NSD
            // 
            this.txtLoc_NSD.AttachInGrid = false;
            this.txtLoc_NSD.BorderColor = System.Drawing.Color.Gray;
            this.txtLoc_NSD.Items = "0|1";
            this.txtLoc_NSD.Location = new System.Drawing.Point(120, 9);
            this.txtLoc_NSD.MaxLength = 1;
            this.txtLoc_NSD.Name = "txtLoc_NSD";
            this.txtLoc_NSD.OldValue = null;
            this.txtLoc_NSD.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtLoc_NSD.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtLoc_NSD.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtLoc_NSD.Size = new System.Drawing.Size(36, 20);
            this.txtLoc_NSD.TabIndex = 38;
            this.txtLoc_NSD.TabStop = false;
            this.txtLoc_NSD.Tag = null;
            this.txtLoc_NSD.Value = "0";
            // 
            // txtMa_gd
            // 
            this.txtMa_gd.AddItemSeparator = ';';
            this.txtMa_gd.Caption = "";
            this.txtMa_gd.CaptionHeight = 17;
            this.txtMa_gd.CaptionStyle = style17;
            this.txtMa_gd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMa_gd.ColumnCaptionHeight = 17;
            this.txtMa_gd.ColumnFooterHeight = 17;
            this.txtMa_gd.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.txtMa_gd.ContentHeight = 15;
            this.txtMa_gd.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.txtMa_gd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMa_gd.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_gd.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMa_gd.EditorHeight = 15;
            this.txtMa_gd.EvenRowStyle = style18;
            this.txtMa_gd.FooterStyle = style19;
            this.txtMa_gd.HeadingStyle = style20;
            this.txtMa_gd.HighLightRowStyle = style21;
            this.txtMa_gd.Images.Add(((System.Drawing.Image)(resources.GetObject("txtMa_gd.Images"))));
            this.txtMa_gd.ItemHeight = 15;
            this.txtMa_gd.ItemsString = null;
            list4.Display = "Sử dụng";
            list4.Value = "1";
            this.txtMa_gd.List = new FA.Form.Control.FAList[] {
        list4};
            this.txtMa_gd.Location = new System.Drawing.Point(121, 35);
            this.txtMa_gd.MatchEntryTimeout = ((long)(2000));
            this.txtMa_gd.MaxDropDownItems = ((short)(5));
            this.txtMa_gd.MaxLength = 32767;
            this.txtMa_gd.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.txtMa_gd.Name = "txtMa_gd";
            this.txtMa_gd.OddRowStyle = style22;
            this.txtMa_gd.OldValue = null;
            this.txtMa_gd.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.txtMa_gd.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.txtMa_gd.RowSubDividerColor = System.Drawing.Color.DarkGray;
            list5.Display = "Sử dụng";
            list5.Value = "1";
            this.txtMa_gd.select = list5;
            this.txtMa_gd.SelectedStyle = style23;
            this.txtMa_gd.Size = new System.Drawing.Size(187, 21);
            this.txtMa_gd.Style = style24;
            this.txtMa_gd.TabIndex = 36;
            this.txtMa_gd.Tag = "Master# AND ma_gd = {0}#";
            this.txtMa_gd.Text = "faCombo1";
            this.txtMa_gd.PropBag = resources.GetString("txtMa_gd.PropBag");
            // 
            // faLabel20
            // 
            this.faLabel20.AutoSize = true;
            this.faLabel20.Location = new System.Drawing.Point(7, 39);
            this.faLabel20.Name = "faLabel20";
            this.faLabel20.Size = new System.Drawing.Size(54, 13);
            this.faLabel20.TabIndex = 37;
            this.faLabel20.Tag = "#L=005#";
            this.faLabel20.Value = "Mã gd";
            // 
            // faLabel9
            // 
            this.faLabel9.AutoSize = true;
            this.faLabel9.Location = new System.Drawing.Point(7, 15);
            this.faLabel9.Name = "faLabel9";
            this.faLabel9.Size = new System.Drawing.Size(48, 13);
            this.faLabel9.TabIndex = 31;
            this.faLabel9.Tag = "#L=114#";
            this.faLabel9.Value = "Loc theo NSD (0/1)";
            // 
            // faLabel3
            // 
            this.faLabel3.AutoSize = true;
            this.faLabel3.Location = new System.Drawing.Point(12, 85);
            this.faLabel3.Name = "faLabel3";
            this.faLabel3.Size = new System.Drawing.Size(48, 13);
            this.faLabel3.TabIndex = 17;
            this.faLabel3.Tag = "#L=103#";
            this.faLabel3.Value = "So tien tu/den";
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.AttachInGrid = false;
            this.txtDien_Giai.BorderColor = System.Drawing.Color.Gray;
            this.txtDien_Giai.Items = null;
            this.txtDien_Giai.Location = new System.Drawing.Point(126, 203);
            this.txtDien_Giai.MaxLength = 0;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtDien_Giai.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtDien_Giai.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtDien_Giai.Size = new System.Drawing.Size(372, 20);
            this.txtDien_Giai.TabIndex = 11;
            this.txtDien_Giai.Tag = "Detail# AND dien_giai LIKE \'%{0}%\'#";
            // 
            // txtNgay_ct2
            // 
            this.txtNgay_ct2.AttachInGrid = false;
            this.txtNgay_ct2.EmptyAsNull = true;
            this.txtNgay_ct2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_ct2.Location = new System.Drawing.Point(222, 58);
            this.txtNgay_ct2.Name = "txtNgay_ct2";
            this.txtNgay_ct2.OldValue = null;
            this.txtNgay_ct2.Size = new System.Drawing.Size(90, 20);
            this.txtNgay_ct2.TabIndex = 4;
            this.txtNgay_ct2.Tag = "Master# AND ngay_ct<=\'{0}\'#";
            this.txtNgay_ct2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.AttachInGrid = false;
            this.txtNgay_Ct1.EmptyAsNull = true;
            this.txtNgay_Ct1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(126, 58);
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(90, 20);
            this.txtNgay_Ct1.TabIndex = 3;
            this.txtNgay_Ct1.Tag = "Master# AND ngay_ct>=\'{0}\'#";
            this.txtNgay_Ct1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // faLabel5
            // 
            this.faLabel5.AutoSize = true;
            this.faLabel5.Location = new System.Drawing.Point(12, 207);
            this.faLabel5.Name = "faLabel5";
            this.faLabel5.Size = new System.Drawing.Size(48, 13);
            this.faLabel5.TabIndex = 20;
            this.faLabel5.Tag = "#L=110#";
            this.faLabel5.Value = "Dien giai chua";
            // 
            // faLabel2
            // 
            this.faLabel2.AutoSize = true;
            this.faLabel2.Location = new System.Drawing.Point(12, 61);
            this.faLabel2.Name = "faLabel2";
            this.faLabel2.Size = new System.Drawing.Size(48, 13);
            this.faLabel2.TabIndex = 14;
            this.faLabel2.Tag = "#L=102#";
            this.faLabel2.Value = "Ngay chung tu/den";
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.AttachInGrid = false;
            this.txtSo_Ct2.BorderColor = System.Drawing.Color.Gray;
            this.txtSo_Ct2.Items = null;
            this.txtSo_Ct2.Location = new System.Drawing.Point(222, 33);
            this.txtSo_Ct2.MaxLength = 0;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtSo_Ct2.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtSo_Ct2.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtSo_Ct2.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct2.TabIndex = 2;
            this.txtSo_Ct2.Tag = "Master# AND lpad(so_ct, {0}, \' \')<=lpad(\'{1}\', {0}, \' \')#";
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.AttachInGrid = false;
            this.txtSo_Ct1.BorderColor = System.Drawing.Color.Gray;
            this.txtSo_Ct1.Items = null;
            this.txtSo_Ct1.Location = new System.Drawing.Point(126, 33);
            this.txtSo_Ct1.MaxLength = 0;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtSo_Ct1.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtSo_Ct1.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtSo_Ct1.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct1.TabIndex = 1;
            this.txtSo_Ct1.Tag = "Master# AND lpad(so_ct, {0}, \' \')>=lpad(\'{1}\', {0}, \' \')#";
            // 
            // faLabel1
            // 
            this.faLabel1.AutoSize = true;
            this.faLabel1.Location = new System.Drawing.Point(12, 37);
            this.faLabel1.Name = "faLabel1";
            this.faLabel1.Size = new System.Drawing.Size(48, 13);
            this.faLabel1.TabIndex = 11;
            this.faLabel1.Tag = "#L=101#";
            this.faLabel1.Value = "So chung tu/den";
            // 
            // faGroupBox2
            // 
            this.faGroupBox2.Controls.Add(this.txtMa_Vt);
            this.faGroupBox2.Controls.Add(this.faLabel16);
            this.faGroupBox2.Controls.Add(this.faLabel7);
            this.faGroupBox2.Controls.Add(this.faLabel14);
            this.faGroupBox2.Controls.Add(this.faLabel13);
            this.faGroupBox2.Controls.Add(this.txtMa_lo);
            this.faGroupBox2.Controls.Add(this.txtdau_tuan);
            this.faGroupBox2.Controls.Add(this.txtTk_vt);
            this.faGroupBox2.Controls.Add(this.txtpo_khsx);
            this.faGroupBox2.Controls.Add(this.faLabel11);
            this.faGroupBox2.Controls.Add(this.txtTk);
            this.faGroupBox2.Controls.Add(this.faLabel8);
            this.faGroupBox2.Location = new System.Drawing.Point(6, 235);
            this.faGroupBox2.Name = "faGroupBox2";
            this.faGroupBox2.Size = new System.Drawing.Size(504, 92);
            this.faGroupBox2.TabIndex = 22;
            this.faGroupBox2.TabStop = false;
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.AttachInGrid = false;
            this.txtMa_Vt.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Vt.Items = null;
            this.txtMa_Vt.Location = new System.Drawing.Point(120, 12);
            this.txtMa_Vt.MaxLength = 0;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtMa_Vt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtMa_Vt.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtMa_Vt.Size = new System.Drawing.Size(90, 20);
            this.txtMa_Vt.TabIndex = 43;
            this.txtMa_Vt.Tag = "Detail# AND ma_vt LIKE \'%{0}%\'#";
            // 
            // faLabel7
            // 
            this.faLabel7.AutoSize = true;
            this.faLabel7.Location = new System.Drawing.Point(246, 39);
            this.faLabel7.Name = "faLabel7";
            this.faLabel7.Size = new System.Drawing.Size(48, 13);
            this.faLabel7.TabIndex = 47;
            this.faLabel7.Tag = "#L=108#";
            this.faLabel7.Value = "Tai khoan vat tu";
            this.faLabel7.Visible = false;
            // 
            // faLabel14
            // 
            this.faLabel14.AutoSize = true;
            this.faLabel14.Location = new System.Drawing.Point(6, 88);
            this.faLabel14.Name = "faLabel14";
            this.faLabel14.Size = new System.Drawing.Size(54, 13);
            this.faLabel14.TabIndex = 49;
            this.faLabel14.Tag = "#L=126#";
            this.faLabel14.Value = "So lo";
            this.faLabel14.Visible = false;
            // 
            // faLabel13
            // 
            this.faLabel13.AutoSize = true;
            this.faLabel13.Location = new System.Drawing.Point(6, 16);
            this.faLabel13.Name = "faLabel13";
            this.faLabel13.Size = new System.Drawing.Size(54, 13);
            this.faLabel13.TabIndex = 48;
            this.faLabel13.Tag = "#L=125#";
            this.faLabel13.Value = "Ma vat tu";
            // 
            // txtMa_lo
            // 
            this.txtMa_lo.AttachInGrid = false;
            this.txtMa_lo.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_lo.Items = null;
            this.txtMa_lo.Location = new System.Drawing.Point(120, 84);
            this.txtMa_lo.MaxLength = 0;
            this.txtMa_lo.Name = "txtMa_lo";
            this.txtMa_lo.OldValue = null;
            this.txtMa_lo.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtMa_lo.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtMa_lo.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtMa_lo.Size = new System.Drawing.Size(90, 20);
            this.txtMa_lo.TabIndex = 46;
            this.txtMa_lo.Tag = "Detail# AND ma_lo LIKE \'%{0}%\'#";
            this.txtMa_lo.Visible = false;
            // 
            // txtTk_vt
            // 
            this.txtTk_vt.AttachInGrid = false;
            this.txtTk_vt.BorderColor = System.Drawing.Color.Gray;
            this.txtTk_vt.Items = null;
            this.txtTk_vt.Location = new System.Drawing.Point(360, 35);
            this.txtTk_vt.MaxLength = 0;
            this.txtTk_vt.Name = "txtTk_vt";
            this.txtTk_vt.OldValue = null;
            this.txtTk_vt.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtTk_vt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtTk_vt.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtTk_vt.Size = new System.Drawing.Size(90, 20);
            this.txtTk_vt.TabIndex = 45;
            this.txtTk_vt.Tag = "Detail# AND tk_vt LIKE \'%{0}%\'#";
            this.txtTk_vt.Visible = false;
            // 
            // txtTk
            // 
            this.txtTk.AttachInGrid = false;
            this.txtTk.BorderColor = System.Drawing.Color.Gray;
            this.txtTk.Items = null;
            this.txtTk.Location = new System.Drawing.Point(360, 9);
            this.txtTk.MaxLength = 0;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtTk.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtTk.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtTk.Size = new System.Drawing.Size(90, 20);
            this.txtTk.TabIndex = 44;
            this.txtTk.Tag = "Detail# AND ma_nx LIKE \'%{0}%\'#";
            this.txtTk.Visible = false;
            // 
            // faLabel8
            // 
            this.faLabel8.AutoSize = true;
            this.faLabel8.Location = new System.Drawing.Point(246, 15);
            this.faLabel8.Name = "faLabel8";
            this.faLabel8.Size = new System.Drawing.Size(48, 13);
            this.faLabel8.TabIndex = 42;
            this.faLabel8.Tag = "#L=107#";
            this.faLabel8.Value = "Tai khoan no";
            this.faLabel8.Visible = false;
            // 
            // faGroupBox1
            // 
            this.faGroupBox1.Location = new System.Drawing.Point(6, -1);
            this.faGroupBox1.Name = "faGroupBox1";
            this.faGroupBox1.Size = new System.Drawing.Size(504, 10);
            this.faGroupBox1.TabIndex = 11;
            this.faGroupBox1.TabStop = false;
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(12, 450);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(78, 24);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Tag = "#L=116#";
            this.cmdOk.Text = "&Nhan";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(96, 450);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 24);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Tag = "#L=117#";
            this.cmdCancel.Text = "&Huy";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // faLabel11
            // 
            this.faLabel11.AutoSize = true;
            this.faLabel11.Location = new System.Drawing.Point(6, 41);
            this.faLabel11.Name = "faLabel11";
            this.faLabel11.Size = new System.Drawing.Size(54, 13);
            this.faLabel11.TabIndex = 42;
            this.faLabel11.Value = "PO KHSX";
            // 
            // txtpo_khsx
            // 
            this.txtpo_khsx.AttachInGrid = false;
            this.txtpo_khsx.BorderColor = System.Drawing.Color.Gray;
            this.txtpo_khsx.Items = null;
            this.txtpo_khsx.Location = new System.Drawing.Point(120, 35);
            this.txtpo_khsx.MaxLength = 0;
            this.txtpo_khsx.Name = "txtpo_khsx";
            this.txtpo_khsx.OldValue = null;
            this.txtpo_khsx.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtpo_khsx.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtpo_khsx.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtpo_khsx.Size = new System.Drawing.Size(90, 20);
            this.txtpo_khsx.TabIndex = 44;
            this.txtpo_khsx.Tag = "Detail# AND po_khsx LIKE \'%{0}%\'#";
            // 
            // txtdau_tuan
            // 
            this.txtdau_tuan.AttachInGrid = false;
            this.txtdau_tuan.BorderColor = System.Drawing.Color.Gray;
            this.txtdau_tuan.Items = null;
            this.txtdau_tuan.Location = new System.Drawing.Point(120, 61);
            this.txtdau_tuan.MaxLength = 0;
            this.txtdau_tuan.Name = "txtdau_tuan";
            this.txtdau_tuan.OldValue = null;
            this.txtdau_tuan.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.PostValidatingEvent;
            this.txtdau_tuan.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((C1.Win.C1Input.PreValidationInheritFlags.CaseSensitive | C1.Win.C1Input.PreValidationInheritFlags.TrimStart) 
            | C1.Win.C1Input.PreValidationInheritFlags.TrimEnd)));
            this.txtdau_tuan.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.Wildcards;
            this.txtdau_tuan.Size = new System.Drawing.Size(90, 20);
            this.txtdau_tuan.TabIndex = 45;
            this.txtdau_tuan.Tag = "Detail# AND dau_tuan LIKE \'%{0}%\'#";
            // 
            // faLabel16
            // 
            this.faLabel16.AutoSize = true;
            this.faLabel16.Location = new System.Drawing.Point(6, 65);
            this.faLabel16.Name = "faLabel16";
            this.faLabel16.Size = new System.Drawing.Size(54, 13);
            this.faLabel16.TabIndex = 47;
            this.faLabel16.Value = "Dấu tuần";
            // 
            // search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(524, 484);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.tabSearch);
            this.Name = "search";
            this.Text = "Tim kiem";
            this.Load += new System.EventHandler(this.search_Load);
            this.tabSearch.ResumeLayout(false);
            this.pageDk.ResumeLayout(false);
            this.pageDk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTen_dvcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Khon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Kho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tt1)).EndInit();
            this.faGroupBox3.ResumeLayout(false);
            this.faGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoc_NSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_gd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDien_Giai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_ct2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Ct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).EndInit();
            this.faGroupBox2.ResumeLayout(false);
            this.faGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_lo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTk_vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpo_khsx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdau_tuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel16)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
