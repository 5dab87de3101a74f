/*
 * Static state for the signed-in user: id, name, default unit and admin flag. Load fills it from
 * the users table on the system connection.
 */
using System.Data;

namespace FA.Global
{
    /// <summary>The signed-in user. Sign-in is the host program's: the user's name comes from the settings.</summary>
    public static class Session
    {
        public static int CurrUserId;
        public static string UserName = "";
        public static string DfUnit = "";
        public static bool Is_Admin;

        public static void Load(string userName)
        {
            DataTable dt = Sql.SQLExecute(Public.syscn, "SELECT user_id, ma_dvcs, is_admin FROM users WHERE user_name = @p0", userName);
            // An unknown name throws before any field is assigned, so the previous user's values
            // stay as they were.
            if (dt.Rows.Count == 0) throw new System.ArgumentException("Unknown user: " + userName);
            UserName = userName;
            CurrUserId = Public.Get_Int(dt.Rows[0]["user_id"]);
            DfUnit = Public.Get_String(dt.Rows[0]["ma_dvcs"]);
            Is_Admin = (bool)dt.Rows[0]["is_admin"];
        }
    }
}
