using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using FA.Global;
using PELDERIX.Business;

namespace voucher
{
    public static class Program
    {
        /// <summary>Opens the database from the settings, reads the newest vouchers that the search would
        /// show the user (units of the user's branch rights; only the user's own without the read right)
        /// and makes the voucher form (not yet shown).</summary>
        public static voucher Start(NameValueCollection settings)
        {
            Public.Open(settings);
            Session.Load(settings["UserName"]);
            voucherlib.voucherlib.Ma_Ct = settings["Ma_Ct"];
            voucherlib.voucherlib.M_MODE = 'U';
            voucherlib.voucherlib.boDmct = new solib.DmCt(voucherlib.voucherlib.Ma_Ct);
            Inctto1 bo = new Inctto1();
            string where = string.Format("inlist(ma_dvcs,'{0}')", SmRightsLib.VoucherRights.GetBranchRights());
            if (!SmRightsLib.Security.CheckRights("read") && !Session.Is_Admin)
                where += string.Format(" AND user_id0 = {0}", Session.CurrUserId);
            bo.PhWhere = voucherlib.voucherlib.GetPhWhere(where);
            bo.PhOrder = "ngay_ct DESC, so_ct DESC";
            bo.CtOrder = "ln";
            bo.First = 20;
            voucherlib.voucherlib.boVoucher = bo;
            voucherlib.voucherlib.dsVoucher = bo.ReadData();
            if (bo.Exception != null) throw bo.Exception;
            voucher form = new voucher();
            form.Text = Public.M_LAN == "E" ? voucherlib.voucherlib.boDmct.Tieu_De_Ct2 : voucherlib.voucherlib.boDmct.Tieu_De_Ct;
            voucherlib.voucherlib.frmVoucher = form;
            voucherlib.voucherlib.frmSearch = null;
            voucherlib.voucherlib.VoucherInit(true);
            return form;
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(Start(ConfigurationManager.AppSettings));
        }
    }
}
