using System.Windows.Forms;
using FA.Form.Control;
using System.ComponentModel;

namespace voucher
{
    partial class voucher :FA.Form.Control.FAForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1List.Style style1 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style2 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style3 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style4 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style5 = new C1.Win.C1List.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(voucher));
            FA.Form.Control.FAList faList1 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style6 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList2 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style7 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style8 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style9 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style10 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style11 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style12 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style13 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList3 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style14 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList4 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style15 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style16 = new C1.Win.C1List.Style();
            this.cboAction = new FA.Form.Control.FACombo();
            this.faLabel6 = new FA.Form.Control.FALabel();
            this.txtStatus = new FA.Form.Control.FACombo();
            this.faLabel5 = new FA.Form.Control.FALabel();
            this.txtTy_Gia = new FA.Form.Control.FANumericTyGia();
            this.txtMa_Nt = new FA.Form.Control.FATextBox();
            this.faLabel4 = new FA.Form.Control.FALabel();
            this.txtNgay_Ct = new FA.Form.Control.FADateTime();
            this.faLabel3 = new FA.Form.Control.FALabel();
            this.txtNgay_Lct = new FA.Form.Control.FADateTime();
            this.faLabel2 = new FA.Form.Control.FALabel();
            this.txtSo_Ct = new FA.Form.Control.FATextBoxPadL();
            this.faLabel1 = new FA.Form.Control.FALabel();
            this.tabCt = new FA.Form.Control.FATabControl();
            this.tabPageCt = new System.Windows.Forms.TabPage();
            this.grpGrid = new FA.Form.Control.FAGroupBox();
            this.faLabel9 = new FA.Form.Control.FALabel();
            this.txtDien_Giai = new FA.Form.Control.FATextBox();
            this.txtT_Tien = new FA.Form.Control.FANumericTien();
            this.txtT_Tien_Nt = new FA.Form.Control.FANumericTienNt();
            this.txtT_So_Luong = new FA.Form.Control.FANumericSoLuong();
            this.faLabel12 = new FA.Form.Control.FALabel();
            this.txtTen_kho = new FA.Form.Control.FALabel();
            this.txtMa_Kho = new FA.Form.Control.FATextBox();
            this.faLabel11 = new FA.Form.Control.FALabel();
            this.txtTen_khon = new FA.Form.Control.FALabel();
            this.txtMa_Khon = new FA.Form.Control.FATextBox();
            this.faLabel14 = new FA.Form.Control.FALabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.faGroupBox1 = new FA.Form.Control.FAGroupBox();
            this.tabPh = new FA.Form.Control.FATabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblDvcs = new FA.Form.Control.FALabel();
            this.txtMa_dvcs = new FA.Form.Control.FATextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtThoi_gian_ch = new FA.Form.Control.FADateTimeFormula();
            this.txtOng_ba = new FA.Form.Control.FATextBox();
            this.faLabel13 = new FA.Form.Control.FALabel();
            this.faLabel10 = new FA.Form.Control.FALabel();
            this.txtNgay_ch = new FA.Form.Control.FADateTime();
            this.faLabel7 = new FA.Form.Control.FALabel();
            this.txtDia_chi = new FA.Form.Control.FATextBox();
            this.faLabel8 = new FA.Form.Control.FALabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtDia_chin = new FA.Form.Control.FATextBox();
            this.faLabel17 = new FA.Form.Control.FALabel();
            this.faLabel15 = new FA.Form.Control.FALabel();
            this.txtNgay_nh = new FA.Form.Control.FADateTime();
            this.txtOng_ban = new FA.Form.Control.FATextBox();
            this.faLabel16 = new FA.Form.Control.FALabel();
            this.txtMa_kh = new FA.Form.Control.FATextBox();
            this.txtTen_kh = new FA.Form.Control.FALabel();
            this.faLabel19 = new FA.Form.Control.FALabel();
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTy_Gia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Ct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).BeginInit();
            this.tabCt.SuspendLayout();
            this.tabPageCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDien_Giai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tien_Nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_So_Luong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_kho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Kho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_khon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Khon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel14)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPh.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDvcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThoi_gian_ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOng_ba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDia_chi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDia_chin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_nh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOng_ban)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel19)).BeginInit();
            this.SuspendLayout();
            // 
            // cboAction
            // 
            this.cboAction.AddItemSeparator = ';';
            this.cboAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAction.Caption = "";
            this.cboAction.CaptionHeight = 17;
            this.cboAction.CaptionStyle = style1;
            this.cboAction.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAction.ColumnCaptionHeight = 17;
            this.cboAction.ColumnFooterHeight = 17;
            this.cboAction.ContentHeight = 15;
            this.cboAction.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAction.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAction.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAction.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAction.EditorHeight = 15;
            this.cboAction.EvenRowStyle = style2;
            this.cboAction.FooterStyle = style3;
            this.cboAction.HeadingStyle = style4;
            this.cboAction.HighLightRowStyle = style5;
            this.cboAction.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAction.Images"))));
            this.cboAction.ItemHeight = 15;
            this.cboAction.ItemsString = null;
            faList1.Display = "Sử dụng";
            faList1.Value = "1";
            this.cboAction.List = new FA.Form.Control.FAList[] {
            faList1};
            this.cboAction.Location = new System.Drawing.Point(630, 143);
            this.cboAction.MatchEntryTimeout = ((long)(2000));
            this.cboAction.MaxDropDownItems = ((short)(5));
            this.cboAction.MaxLength = 32767;
            this.cboAction.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAction.Name = "cboAction";
            this.cboAction.OddRowStyle = style6;
            this.cboAction.OldValue = null;
            this.cboAction.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboAction.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAction.RowSubDividerColor = System.Drawing.Color.DarkGray;
            faList2.Display = "Sử dụng";
            faList2.Value = "1";
            this.cboAction.select = faList2;
            this.cboAction.SelectedStyle = style7;
            this.cboAction.Size = new System.Drawing.Size(138, 21);
            this.cboAction.Style = style8;
            this.cboAction.TabIndex = 9;
            this.cboAction.TabStop = false;
            this.cboAction.Text = "faCombo2";
            this.cboAction.SelectedValueChanged += new System.EventHandler(this.cboAction_SelectedValueChanged);
            this.cboAction.PropBag = resources.GetString("cboAction.PropBag");
            // 
            // faLabel6
            // 
            this.faLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel6.AutoSize = true;
            this.faLabel6.Location = new System.Drawing.Point(563, 151);
            this.faLabel6.Name = "faLabel6";
            this.faLabel6.Size = new System.Drawing.Size(48, 13);
            this.faLabel6.TabIndex = 10;
            this.faLabel6.Tag = "#LS033#";
            this.faLabel6.Value = "Xu ly";
            // 
            // txtStatus
            // 
            this.txtStatus.AddItemSeparator = ';';
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.Caption = "";
            this.txtStatus.CaptionHeight = 17;
            this.txtStatus.CaptionStyle = style9;
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStatus.ColumnCaptionHeight = 17;
            this.txtStatus.ColumnFooterHeight = 17;
            this.txtStatus.ContentHeight = 15;
            this.txtStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.txtStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatus.EditorHeight = 15;
            this.txtStatus.Enabled = false;
            this.txtStatus.EvenRowStyle = style10;
            this.txtStatus.FooterStyle = style11;
            this.txtStatus.HeadingStyle = style12;
            this.txtStatus.HighLightRowStyle = style13;
            this.txtStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("txtStatus.Images"))));
            this.txtStatus.ItemHeight = 15;
            this.txtStatus.ItemsString = null;
            faList3.Display = "Sử dụng";
            faList3.Value = "1";
            this.txtStatus.List = new FA.Form.Control.FAList[] {
            faList3};
            this.txtStatus.Location = new System.Drawing.Point(630, 120);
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
            faList4.Display = "Sử dụng";
            faList4.Value = "1";
            this.txtStatus.select = faList4;
            this.txtStatus.SelectedStyle = style15;
            this.txtStatus.Size = new System.Drawing.Size(138, 21);
            this.txtStatus.Style = style16;
            this.txtStatus.TabIndex = 8;
            this.txtStatus.Text = "faCombo1";
            this.txtStatus.PropBag = resources.GetString("txtStatus.PropBag");
            // 
            // faLabel5
            // 
            this.faLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel5.AutoSize = true;
            this.faLabel5.Location = new System.Drawing.Point(563, 128);
            this.faLabel5.Name = "faLabel5";
            this.faLabel5.Size = new System.Drawing.Size(48, 13);
            this.faLabel5.TabIndex = 8;
            this.faLabel5.Tag = "#LS011#";
            this.faLabel5.Value = "Trang thai";
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txtTy_Gia.Location = new System.Drawing.Point(683, 98);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.Size = new System.Drawing.Size(85, 20);
            this.txtTy_Gia.TabIndex = 7;
            this.txtTy_Gia.Tag = "#NB#";
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nt.AttachInGrid = false;
            this.txtMa_Nt.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.Items = null;
            this.txtMa_Nt.Location = new System.Drawing.Point(647, 98);
            this.txtMa_Nt.MaxLength = 0;
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtMa_Nt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtMa_Nt.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtMa_Nt.Size = new System.Drawing.Size(32, 20);
            this.txtMa_Nt.TabIndex = 6;
            this.txtMa_Nt.Tag = "#NB#";
            // 
            // faLabel4
            // 
            this.faLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel4.AutoSize = true;
            this.faLabel4.Location = new System.Drawing.Point(563, 105);
            this.faLabel4.Name = "faLabel4";
            this.faLabel4.Size = new System.Drawing.Size(48, 13);
            this.faLabel4.TabIndex = 7;
            this.faLabel4.Tag = "#L=707#";
            this.faLabel4.Value = "Ty gia";
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgay_Ct.AttachInGrid = false;
            this.txtNgay_Ct.EmptyAsNull = true;
            this.txtNgay_Ct.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txtNgay_Ct.Location = new System.Drawing.Point(683, 76);
            this.txtNgay_Ct.Name = "txtNgay_Ct";
            this.txtNgay_Ct.OldValue = null;
            this.txtNgay_Ct.Size = new System.Drawing.Size(85, 20);
            this.txtNgay_Ct.TabIndex = 5;
            this.txtNgay_Ct.Tag = "#NB#";
            this.txtNgay_Ct.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txtNgay_Ct.Validated += new System.EventHandler(this.txtNgay_Ct_Validated);
            // 
            // faLabel3
            // 
            this.faLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel3.AutoSize = true;
            this.faLabel3.Location = new System.Drawing.Point(563, 82);
            this.faLabel3.Name = "faLabel3";
            this.faLabel3.Size = new System.Drawing.Size(48, 13);
            this.faLabel3.TabIndex = 5;
            this.faLabel3.Tag = "#L=706#";
            this.faLabel3.Value = "Ngay hach toan";
            // 
            // txtNgay_Lct
            // 
            this.txtNgay_Lct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgay_Lct.AttachInGrid = false;
            this.txtNgay_Lct.EmptyAsNull = true;
            this.txtNgay_Lct.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txtNgay_Lct.Location = new System.Drawing.Point(683, 54);
            this.txtNgay_Lct.Name = "txtNgay_Lct";
            this.txtNgay_Lct.OldValue = null;
            this.txtNgay_Lct.Size = new System.Drawing.Size(85, 20);
            this.txtNgay_Lct.TabIndex = 4;
            this.txtNgay_Lct.Tag = "#NB#";
            this.txtNgay_Lct.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // faLabel2
            // 
            this.faLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel2.AutoSize = true;
            this.faLabel2.Location = new System.Drawing.Point(563, 59);
            this.faLabel2.Name = "faLabel2";
            this.faLabel2.Size = new System.Drawing.Size(48, 13);
            this.faLabel2.TabIndex = 3;
            this.faLabel2.Tag = "#L=705#";
            this.faLabel2.Value = "Ngay lap chung tu";
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Ct.AttachInGrid = false;
            this.txtSo_Ct.BorderColor = System.Drawing.Color.Gray;
            this.txtSo_Ct.Items = null;
            this.txtSo_Ct.Location = new System.Drawing.Point(683, 32);
            this.txtSo_Ct.MaxLength = 0;
            this.txtSo_Ct.Name = "txtSo_Ct";
            this.txtSo_Ct.OldValue = null;
            this.txtSo_Ct.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtSo_Ct.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtSo_Ct.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtSo_Ct.Size = new System.Drawing.Size(85, 20);
            this.txtSo_Ct.TabIndex = 3;
            this.txtSo_Ct.Tag = "#NB#";
            this.txtSo_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Ct.TrimStart = true;
            // 
            // faLabel1
            // 
            this.faLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel1.AutoSize = true;
            this.faLabel1.Location = new System.Drawing.Point(563, 36);
            this.faLabel1.Name = "faLabel1";
            this.faLabel1.Size = new System.Drawing.Size(48, 13);
            this.faLabel1.TabIndex = 1;
            this.faLabel1.Tag = "#L=704#";
            this.faLabel1.Value = "So chung tu";
            // 
            // tabCt
            // 
            this.tabCt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCt.Controls.Add(this.tabPageCt);
            this.tabCt.Location = new System.Drawing.Point(0, 245);
            this.tabCt.Name = "tabCt";
            this.tabCt.SelectedIndex = 0;
            this.tabCt.Size = new System.Drawing.Size(782, 267);
            this.tabCt.TabIndex = 13;
            // 
            // tabPageCt
            // 
            this.tabPageCt.Controls.Add(this.grpGrid);
            this.tabPageCt.Location = new System.Drawing.Point(4, 22);
            this.tabPageCt.Name = "tabPageCt";
            this.tabPageCt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCt.Size = new System.Drawing.Size(774, 241);
            this.tabPageCt.TabIndex = 0;
            this.tabPageCt.Tag = "#L=016#";
            this.tabPageCt.Text = "Chi tiet";
            this.tabPageCt.UseVisualStyleBackColor = true;
            // 
            // grpGrid
            // 
            this.grpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGrid.Location = new System.Drawing.Point(3, 3);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Size = new System.Drawing.Size(768, 235);
            this.grpGrid.TabIndex = 0;
            this.grpGrid.TabStop = false;
            this.grpGrid.Tag = "";
            // 
            // faLabel9
            // 
            this.faLabel9.AutoSize = true;
            this.faLabel9.Location = new System.Drawing.Point(8, 78);
            this.faLabel9.Name = "faLabel9";
            this.faLabel9.Size = new System.Drawing.Size(48, 13);
            this.faLabel9.TabIndex = 13;
            this.faLabel9.Tag = "#L=703#";
            this.faLabel9.Value = "Dien giai";
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.AttachInGrid = false;
            this.txtDien_Giai.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDien_Giai.BorderColor = System.Drawing.Color.Gray;
            this.txtDien_Giai.Items = null;
            this.txtDien_Giai.Location = new System.Drawing.Point(94, 74);
            this.txtDien_Giai.MaxLength = 0;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtDien_Giai.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtDien_Giai.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtDien_Giai.Size = new System.Drawing.Size(326, 20);
            this.txtDien_Giai.TabIndex = 2;
            this.txtDien_Giai.Tag = null;
            // 
            // txtT_Tien
            // 
            this.txtT_Tien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_Tien.Enabled = false;
            this.txtT_Tien.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txtT_Tien.Location = new System.Drawing.Point(688, 518);
            this.txtT_Tien.Name = "txtT_Tien";
            this.txtT_Tien.OldValue = null;
            this.txtT_Tien.Size = new System.Drawing.Size(85, 20);
            this.txtT_Tien.TabIndex = 16;
            this.txtT_Tien.Tag = null;
            this.txtT_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tien.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txtT_Tien_Nt
            // 
            this.txtT_Tien_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_Tien_Nt.Enabled = false;
            this.txtT_Tien_Nt.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txtT_Tien_Nt.Location = new System.Drawing.Point(598, 518);
            this.txtT_Tien_Nt.Name = "txtT_Tien_Nt";
            this.txtT_Tien_Nt.OldValue = null;
            this.txtT_Tien_Nt.Size = new System.Drawing.Size(85, 20);
            this.txtT_Tien_Nt.TabIndex = 15;
            this.txtT_Tien_Nt.Tag = null;
            this.txtT_Tien_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tien_Nt.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txtT_So_Luong
            // 
            this.txtT_So_Luong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_So_Luong.Enabled = false;
            this.txtT_So_Luong.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txtT_So_Luong.Location = new System.Drawing.Point(508, 518);
            this.txtT_So_Luong.Name = "txtT_So_Luong";
            this.txtT_So_Luong.OldValue = null;
            this.txtT_So_Luong.Size = new System.Drawing.Size(85, 20);
            this.txtT_So_Luong.TabIndex = 14;
            this.txtT_So_Luong.Tag = null;
            this.txtT_So_Luong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_So_Luong.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // faLabel12
            // 
            this.faLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel12.AutoSize = true;
            this.faLabel12.Location = new System.Drawing.Point(436, 522);
            this.faLabel12.Name = "faLabel12";
            this.faLabel12.Size = new System.Drawing.Size(54, 13);
            this.faLabel12.TabIndex = 33;
            this.faLabel12.Tag = "#L=010#";
            this.faLabel12.Value = "Tong cong";
            // 
            // txtTen_kho
            // 
            this.txtTen_kho.AutoSize = true;
            this.txtTen_kho.Location = new System.Drawing.Point(196, 32);
            this.txtTen_kho.Name = "txtTen_kho";
            this.txtTen_kho.Size = new System.Drawing.Size(61, 13);
            this.txtTen_kho.TabIndex = 36;
            this.txtTen_kho.Tag = null;
            this.txtTen_kho.Value = "Ten Kho";
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.AttachInGrid = false;
            this.txtMa_Kho.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMa_Kho.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.Items = null;
            this.txtMa_Kho.Location = new System.Drawing.Point(94, 29);
            this.txtMa_Kho.MaxLength = 0;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtMa_Kho.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtMa_Kho.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtMa_Kho.Size = new System.Drawing.Size(96, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.Tag = "#NB#";
            this.txtMa_Kho.Validated += new System.EventHandler(this.txtMa_Kho_Validated);
            // 
            // faLabel11
            // 
            this.faLabel11.AutoSize = true;
            this.faLabel11.Location = new System.Drawing.Point(8, 33);
            this.faLabel11.Name = "faLabel11";
            this.faLabel11.Size = new System.Drawing.Size(54, 13);
            this.faLabel11.TabIndex = 35;
            this.faLabel11.Tag = "#L=701#";
            this.faLabel11.Value = "Ma kho";
            // 
            // txtTen_khon
            // 
            this.txtTen_khon.AutoSize = true;
            this.txtTen_khon.Location = new System.Drawing.Point(196, 55);
            this.txtTen_khon.Name = "txtTen_khon";
            this.txtTen_khon.Size = new System.Drawing.Size(67, 13);
            this.txtTen_khon.TabIndex = 39;
            this.txtTen_khon.Tag = null;
            this.txtTen_khon.Value = "Ten kho nhap";
            // 
            // txtMa_Khon
            // 
            this.txtMa_Khon.AttachInGrid = false;
            this.txtMa_Khon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMa_Khon.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Khon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Khon.Items = null;
            this.txtMa_Khon.Location = new System.Drawing.Point(94, 52);
            this.txtMa_Khon.MaxLength = 0;
            this.txtMa_Khon.Name = "txtMa_Khon";
            this.txtMa_Khon.OldValue = null;
            this.txtMa_Khon.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtMa_Khon.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtMa_Khon.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtMa_Khon.Size = new System.Drawing.Size(96, 20);
            this.txtMa_Khon.TabIndex = 1;
            this.txtMa_Khon.Tag = "#NB#";
            this.txtMa_Khon.Validated += new System.EventHandler(this.txtMa_Khon_Validated);
            // 
            // faLabel14
            // 
            this.faLabel14.AutoSize = true;
            this.faLabel14.Location = new System.Drawing.Point(8, 56);
            this.faLabel14.Name = "faLabel14";
            this.faLabel14.Size = new System.Drawing.Size(54, 13);
            this.faLabel14.TabIndex = 38;
            this.faLabel14.Tag = "#L=702#";
            this.faLabel14.Value = "Ma kho nhap";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.faGroupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(634, 214);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "#L=016#";
            this.tabPage1.Text = "Chi tiet";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // faGroupBox1
            // 
            this.faGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.faGroupBox1.Name = "faGroupBox1";
            this.faGroupBox1.Size = new System.Drawing.Size(628, 208);
            this.faGroupBox1.TabIndex = 0;
            this.faGroupBox1.TabStop = false;
            this.faGroupBox1.Tag = "";
            // 
            // tabPh
            // 
            this.tabPh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPh.Controls.Add(this.tabPage2);
            this.tabPh.Controls.Add(this.tabPage3);
            this.tabPh.Controls.Add(this.tabPage4);
            this.tabPh.Location = new System.Drawing.Point(0, 28);
            this.tabPh.Name = "tabPh";
            this.tabPh.SelectedIndex = 0;
            this.tabPh.Size = new System.Drawing.Size(782, 211);
            this.tabPh.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtMa_kh);
            this.tabPage2.Controls.Add(this.txtTen_kh);
            this.tabPage2.Controls.Add(this.faLabel19);
            this.tabPage2.Controls.Add(this.lblDvcs);
            this.tabPage2.Controls.Add(this.txtMa_dvcs);
            this.tabPage2.Controls.Add(this.txtSo_Ct);
            this.tabPage2.Controls.Add(this.faLabel4);
            this.tabPage2.Controls.Add(this.txtMa_Kho);
            this.tabPage2.Controls.Add(this.txtTen_kho);
            this.tabPage2.Controls.Add(this.faLabel1);
            this.tabPage2.Controls.Add(this.txtMa_Nt);
            this.tabPage2.Controls.Add(this.faLabel9);
            this.tabPage2.Controls.Add(this.txtNgay_Ct);
            this.tabPage2.Controls.Add(this.faLabel11);
            this.tabPage2.Controls.Add(this.txtDien_Giai);
            this.tabPage2.Controls.Add(this.faLabel14);
            this.tabPage2.Controls.Add(this.txtTy_Gia);
            this.tabPage2.Controls.Add(this.faLabel3);
            this.tabPage2.Controls.Add(this.faLabel5);
            this.tabPage2.Controls.Add(this.txtMa_Khon);
            this.tabPage2.Controls.Add(this.faLabel2);
            this.tabPage2.Controls.Add(this.txtStatus);
            this.tabPage2.Controls.Add(this.cboAction);
            this.tabPage2.Controls.Add(this.txtNgay_Lct);
            this.tabPage2.Controls.Add(this.txtTen_khon);
            this.tabPage2.Controls.Add(this.faLabel6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(774, 185);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Tag = "#L=700#";
            this.tabPage2.Text = "Thong tin chinh";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblDvcs
            // 
            this.lblDvcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDvcs.AutoSize = true;
            this.lblDvcs.Location = new System.Drawing.Point(563, 10);
            this.lblDvcs.Name = "lblDvcs";
            this.lblDvcs.Size = new System.Drawing.Size(43, 13);
            this.lblDvcs.TabIndex = 237;
            this.lblDvcs.Tag = "#L=951#";
            this.lblDvcs.Value = "Đơn vị";
            // 
            // txtMa_dvcs
            // 
            this.txtMa_dvcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_dvcs.AttachInGrid = false;
            this.txtMa_dvcs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtMa_dvcs.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_dvcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_dvcs.Enabled = false;
            this.txtMa_dvcs.Items = null;
            this.txtMa_dvcs.Location = new System.Drawing.Point(683, 7);
            this.txtMa_dvcs.MaxLength = 0;
            this.txtMa_dvcs.Name = "txtMa_dvcs";
            this.txtMa_dvcs.OldValue = null;
            this.txtMa_dvcs.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtMa_dvcs.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtMa_dvcs.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtMa_dvcs.ReadOnly = true;
            this.txtMa_dvcs.Size = new System.Drawing.Size(84, 20);
            this.txtMa_dvcs.TabIndex = 236;
            this.txtMa_dvcs.Tag = "#NB#";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtThoi_gian_ch);
            this.tabPage3.Controls.Add(this.txtOng_ba);
            this.tabPage3.Controls.Add(this.faLabel13);
            this.tabPage3.Controls.Add(this.faLabel10);
            this.tabPage3.Controls.Add(this.txtNgay_ch);
            this.tabPage3.Controls.Add(this.faLabel7);
            this.tabPage3.Controls.Add(this.txtDia_chi);
            this.tabPage3.Controls.Add(this.faLabel8);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(774, 185);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Tag = "#L=800#";
            this.tabPage3.Text = "Kho chuyen";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtThoi_gian_ch
            // 
            this.txtThoi_gian_ch.AttachInGrid = false;
            this.txtThoi_gian_ch.Location = new System.Drawing.Point(145, 77);
            this.txtThoi_gian_ch.MaxLength = 0;
            this.txtThoi_gian_ch.Name = "txtThoi_gian_ch";
            this.txtThoi_gian_ch.OldValue = null;
            this.txtThoi_gian_ch.Size = new System.Drawing.Size(130, 20);
            this.txtThoi_gian_ch.TabIndex = 31;
            this.txtThoi_gian_ch.Tag = null;
            this.txtThoi_gian_ch.Validated += new System.EventHandler(this.txtThoi_gian_ch_Validated);
            // 
            // txtOng_ba
            // 
            this.txtOng_ba.AttachInGrid = false;
            this.txtOng_ba.BorderColor = System.Drawing.Color.Gray;
            this.txtOng_ba.Items = null;
            this.txtOng_ba.Location = new System.Drawing.Point(145, 8);
            this.txtOng_ba.MaxLength = 0;
            this.txtOng_ba.Name = "txtOng_ba";
            this.txtOng_ba.OldValue = null;
            this.txtOng_ba.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtOng_ba.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtOng_ba.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtOng_ba.Size = new System.Drawing.Size(130, 20);
            this.txtOng_ba.TabIndex = 0;
            this.txtOng_ba.Tag = null;
            // 
            // faLabel13
            // 
            this.faLabel13.AutoSize = true;
            this.faLabel13.Location = new System.Drawing.Point(8, 80);
            this.faLabel13.Name = "faLabel13";
            this.faLabel13.Size = new System.Drawing.Size(54, 13);
            this.faLabel13.TabIndex = 30;
            this.faLabel13.Tag = "#L=804#";
            this.faLabel13.Value = "Nguoi nhan hang";
            // 
            // faLabel10
            // 
            this.faLabel10.AutoSize = true;
            this.faLabel10.Location = new System.Drawing.Point(8, 57);
            this.faLabel10.Name = "faLabel10";
            this.faLabel10.Size = new System.Drawing.Size(54, 13);
            this.faLabel10.TabIndex = 29;
            this.faLabel10.Tag = "#L=803#";
            this.faLabel10.Value = "Nguoi nhan hang";
            // 
            // txtNgay_ch
            // 
            this.txtNgay_ch.AttachInGrid = false;
            this.txtNgay_ch.EmptyAsNull = true;
            this.txtNgay_ch.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txtNgay_ch.Location = new System.Drawing.Point(145, 54);
            this.txtNgay_ch.Name = "txtNgay_ch";
            this.txtNgay_ch.OldValue = null;
            this.txtNgay_ch.Size = new System.Drawing.Size(85, 20);
            this.txtNgay_ch.TabIndex = 2;
            this.txtNgay_ch.Tag = null;
            this.txtNgay_ch.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txtNgay_ch.Validated += new System.EventHandler(this.txtNgay_ch_Validated);
            // 
            // faLabel7
            // 
            this.faLabel7.AutoSize = true;
            this.faLabel7.Location = new System.Drawing.Point(8, 11);
            this.faLabel7.Name = "faLabel7";
            this.faLabel7.Size = new System.Drawing.Size(48, 13);
            this.faLabel7.TabIndex = 24;
            this.faLabel7.Tag = "#L=801#";
            this.faLabel7.Value = "Ma Kh";
            // 
            // txtDia_chi
            // 
            this.txtDia_chi.AttachInGrid = false;
            this.txtDia_chi.BorderColor = System.Drawing.Color.Gray;
            this.txtDia_chi.Items = null;
            this.txtDia_chi.Location = new System.Drawing.Point(145, 31);
            this.txtDia_chi.MaxLength = 0;
            this.txtDia_chi.Name = "txtDia_chi";
            this.txtDia_chi.OldValue = null;
            this.txtDia_chi.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtDia_chi.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtDia_chi.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtDia_chi.Size = new System.Drawing.Size(392, 20);
            this.txtDia_chi.TabIndex = 1;
            this.txtDia_chi.Tag = null;
            // 
            // faLabel8
            // 
            this.faLabel8.AutoSize = true;
            this.faLabel8.Location = new System.Drawing.Point(8, 34);
            this.faLabel8.Name = "faLabel8";
            this.faLabel8.Size = new System.Drawing.Size(48, 13);
            this.faLabel8.TabIndex = 25;
            this.faLabel8.Tag = "#L=802#";
            this.faLabel8.Value = "Nguoi nhan hang";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtDia_chin);
            this.tabPage4.Controls.Add(this.faLabel17);
            this.tabPage4.Controls.Add(this.faLabel15);
            this.tabPage4.Controls.Add(this.txtNgay_nh);
            this.tabPage4.Controls.Add(this.txtOng_ban);
            this.tabPage4.Controls.Add(this.faLabel16);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(774, 185);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Tag = "#L=900#";
            this.tabPage4.Text = "Kho nhan";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtDia_chin
            // 
            this.txtDia_chin.AttachInGrid = false;
            this.txtDia_chin.BorderColor = System.Drawing.Color.Gray;
            this.txtDia_chin.Items = null;
            this.txtDia_chin.Location = new System.Drawing.Point(145, 31);
            this.txtDia_chin.MaxLength = 0;
            this.txtDia_chin.Name = "txtDia_chin";
            this.txtDia_chin.OldValue = null;
            this.txtDia_chin.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtDia_chin.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtDia_chin.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtDia_chin.Size = new System.Drawing.Size(392, 20);
            this.txtDia_chin.TabIndex = 1;
            this.txtDia_chin.Tag = null;
            // 
            // faLabel17
            // 
            this.faLabel17.AutoSize = true;
            this.faLabel17.Location = new System.Drawing.Point(8, 34);
            this.faLabel17.Name = "faLabel17";
            this.faLabel17.Size = new System.Drawing.Size(54, 13);
            this.faLabel17.TabIndex = 35;
            this.faLabel17.Tag = "#L=902#";
            this.faLabel17.Value = "Nguoi nhan hang";
            // 
            // faLabel15
            // 
            this.faLabel15.AutoSize = true;
            this.faLabel15.Location = new System.Drawing.Point(8, 57);
            this.faLabel15.Name = "faLabel15";
            this.faLabel15.Size = new System.Drawing.Size(54, 13);
            this.faLabel15.TabIndex = 33;
            this.faLabel15.Tag = "#L=903#";
            this.faLabel15.Value = "Nguoi nhan hang";
            // 
            // txtNgay_nh
            // 
            this.txtNgay_nh.AttachInGrid = false;
            this.txtNgay_nh.EmptyAsNull = true;
            this.txtNgay_nh.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txtNgay_nh.Location = new System.Drawing.Point(145, 54);
            this.txtNgay_nh.Name = "txtNgay_nh";
            this.txtNgay_nh.OldValue = null;
            this.txtNgay_nh.Size = new System.Drawing.Size(85, 20);
            this.txtNgay_nh.TabIndex = 2;
            this.txtNgay_nh.Tag = null;
            this.txtNgay_nh.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txtNgay_nh.Validated += new System.EventHandler(this.txtNgay_nh_Validated);
            // 
            // txtOng_ban
            // 
            this.txtOng_ban.AttachInGrid = false;
            this.txtOng_ban.BorderColor = System.Drawing.Color.Gray;
            this.txtOng_ban.Items = null;
            this.txtOng_ban.Location = new System.Drawing.Point(145, 8);
            this.txtOng_ban.MaxLength = 0;
            this.txtOng_ban.Name = "txtOng_ban";
            this.txtOng_ban.OldValue = null;
            this.txtOng_ban.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtOng_ban.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtOng_ban.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtOng_ban.Size = new System.Drawing.Size(130, 20);
            this.txtOng_ban.TabIndex = 0;
            this.txtOng_ban.Tag = null;
            this.txtOng_ban.Value = "txtOng_ban";
            // 
            // faLabel16
            // 
            this.faLabel16.AutoSize = true;
            this.faLabel16.Location = new System.Drawing.Point(8, 11);
            this.faLabel16.Name = "faLabel16";
            this.faLabel16.Size = new System.Drawing.Size(54, 13);
            this.faLabel16.TabIndex = 31;
            this.faLabel16.Tag = "#L=901#";
            this.faLabel16.Value = "Nguoi nhan hang";
            // 
            // txtMa_kh
            // 
            this.txtMa_kh.AttachInGrid = false;
            this.txtMa_kh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMa_kh.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_kh.Items = null;
            this.txtMa_kh.Location = new System.Drawing.Point(94, 7);
            this.txtMa_kh.MaxLength = 0;
            this.txtMa_kh.Name = "txtMa_kh";
            this.txtMa_kh.OldValue = null;
            this.txtMa_kh.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtMa_kh.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtMa_kh.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtMa_kh.Size = new System.Drawing.Size(96, 20);
            this.txtMa_kh.TabIndex = 238;
            this.txtMa_kh.Tag = "#NB#";
            this.txtMa_kh.Validated += new System.EventHandler(this.txtMa_kh_ValueChanged);
            // 
            // txtTen_kh
            // 
            this.txtTen_kh.AutoSize = true;
            this.txtTen_kh.Location = new System.Drawing.Point(196, 10);
            this.txtTen_kh.Name = "txtTen_kh";
            this.txtTen_kh.Size = new System.Drawing.Size(55, 13);
            this.txtTen_kh.TabIndex = 240;
            this.txtTen_kh.Tag = null;
            this.txtTen_kh.Value = "Ten Kho";
            // 
            // faLabel19
            // 
            this.faLabel19.AutoSize = true;
            this.faLabel19.Location = new System.Drawing.Point(8, 11);
            this.faLabel19.Name = "faLabel19";
            this.faLabel19.Size = new System.Drawing.Size(54, 13);
            this.faLabel19.TabIndex = 239;
            this.faLabel19.Tag = "#L=038#";
            this.faLabel19.Value = "Ma kho";
            // 
            // voucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tabPh);
            this.Controls.Add(this.faLabel12);
            this.Controls.Add(this.txtT_So_Luong);
            this.Controls.Add(this.txtT_Tien);
            this.Controls.Add(this.txtT_Tien_Nt);
            this.Controls.Add(this.tabCt);
            this.Name = "voucher";
            this.Text = "voucher";
            this.Load += new System.EventHandler(this.voucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTy_Gia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).EndInit();
            this.tabCt.ResumeLayout(false);
            this.tabPageCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDien_Giai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_Tien_Nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtT_So_Luong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_kho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Kho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_khon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Khon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel14)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPh.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDvcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThoi_gian_ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOng_ba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDia_chi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDia_chin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_nh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOng_ban)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel19)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Private Member
        public FATextBox txtMa_dvcs;
        private FALabel lblDvcs;
        #endregion

        #region Public Member
        public FATextBox txtMa_Kho;
        private FALabel faLabel11;
        private FALabel txtTen_kho;
        private FALabel faLabel12;
        private FANumericSoLuong txtT_So_Luong;
        private FANumericTien txtT_Tien;
        private FANumericTienNt txtT_Tien_Nt;
        private FATextBox txtDien_Giai;
        private FALabel faLabel9;
        private FALabel txtTen_khon;
        private FATextBox txtMa_Khon;
        private FALabel faLabel14;

        private FAGroupBox grpGrid;
        private FACombo cboAction;
        private FALabel faLabel6;
        private FACombo txtStatus;
        private FALabel faLabel5;
        private FANumericTyGia txtTy_Gia;
        private FATextBox txtMa_Nt;
        private FALabel faLabel4;
        private FADateTime txtNgay_Ct;
        private FALabel faLabel3;
        private FADateTime txtNgay_Lct;
        private FALabel faLabel2;
        private FATextBoxPadL txtSo_Ct;
        private FALabel faLabel1;
        private FATabControl tabCt;
        private TabPage tabPageCt;
        private TabPage tabPage1;
        private FAGroupBox faGroupBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private FALabel faLabel7;
        private FATextBox txtDia_chi;
        private FALabel faLabel8;
        private System.Windows.Forms.TabPage tabPage4;
        private FALabel faLabel13;
        private FALabel faLabel10;
        private FADateTime txtNgay_ch;
        private FATextBox txtDia_chin;
        private FALabel faLabel17;
        private FALabel faLabel15;
        private FADateTime txtNgay_nh;
        private FATextBox txtOng_ban;
        private FALabel faLabel16;
        private FATabControl tabPh;
        public FATextBox txtMa_kh;
        private FALabel txtTen_kh;
        private FALabel faLabel19;
        private FATextBox txtOng_ba;
        private FADateTimeFormula txtThoi_gian_ch;
        #endregion
    }
}
