using System.Data;
using FA.Global;

namespace SmRightsLib
{
    /// <summary>The signed-in user's rights on the module (table userrights: a comma list such as
    /// "add,edit,delete,print,read"; read lets the user see other users' vouchers).</summary>
    public static class Security
    {
        public static bool CheckRights(string right)
        {
            return Public.Get_Int(Sql.SQLExecuteScalar(Public.syscn,
                "SELECT COUNT(*) FROM userrights WHERE user_id = @p0 AND sysid = @p1 AND inlist(@p2, rights)",
                Session.CurrUserId, Public.SysID, right)) > 0;
        }
    }

    public static class VoucherRights
    {
        /// <summary>The units the signed-in user may see, as a comma list; every unit for an admin.</summary>
        public static string GetBranchRights()
        {
            if (Session.Is_Admin)
            {
                DataTable dt = Sql.SQLExecute(Public.cn, "SELECT ma_dvcs FROM dmdvcs ORDER BY ma_dvcs");
                string[] units = new string[dt.Rows.Count];
                for (int i = 0; i < units.Length; i++) units[i] = Public.Get_String(dt.Rows[i][0]);
                return string.Join(",", units);
            }
            return Public.Get_String(Sql.SQLExecuteScalar(Public.syscn, "SELECT ds_ma_dvcs FROM users WHERE user_id = @p0", Session.CurrUserId));
        }
    }
}
