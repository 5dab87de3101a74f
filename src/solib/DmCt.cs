using System.Data;
using System.Text.RegularExpressions;
using FA.Global;

namespace solib
{
    /// <summary>A voucher type (table dmct): its tables, titles, copies, default status and last number.</summary>
    public class DmCt
    {
        public string Ma_Ct;
        public string M_Ph;
        public string M_Ct;
        public int M_Ngay_Ct;
        public string Tieu_De_Ct;
        public string Tieu_De_Ct2;
        public int So_Lien;
        public string M_Status;

        public DmCt(string ma_ct)
        {
            DataRow row = Sql.SQLExecute(Public.syscn, "SELECT * FROM dmct WHERE ma_ct = @p0", ma_ct).Rows[0];
            Ma_Ct = ma_ct;
            M_Ph = Public.Get_String(row["m_ph"]);
            M_Ct = Public.Get_String(row["m_ct"]);
            M_Ngay_Ct = Public.Get_Int(row["m_ngay_ct"]);
            Tieu_De_Ct = Public.Get_String(row["tieu_de_ct"]);
            Tieu_De_Ct2 = Public.Get_String(row["tieu_de_ct2"]);
            So_Lien = Public.Get_Int(row["so_lien"]);
            M_Status = Public.Get_String(row["m_status"]);
        }

        /// <summary>The number after the voucher type's last number: its trailing digits plus one, in as
        /// many digits ("0007" gives "0008").</summary>
        public string NextNumber()
        {
            string last = Public.Get_String(Sql.SQLExecuteScalar(Public.syscn, "SELECT so_ct FROM dmct WHERE ma_ct = @p0", Ma_Ct)).Trim();
            Match m = Regex.Match(last, @"^(.*?)(\d*)$");
            string digits = m.Groups[2].Value;
            string next = ((digits == "" ? 0 : decimal.Parse(digits)) + 1).ToString();
            return m.Groups[1].Value + next.PadLeft(digits.Length, '0');
        }

        /// <summary>When a new voucher is saved, records its number as the voucher type's last number.</summary>
        public static void CheckSaveVoucher()
        {
            if (voucherlib.voucherlib.M_MODE != 'A') return;
            Sql.SQLExecuteNonQuery(Public.syscn, "UPDATE dmct SET so_ct = @p0 WHERE ma_ct = @p1",
                Public.Get_String(voucherlib.voucherlib.drvPh["so_ct"]).Trim(), voucherlib.voucherlib.Ma_Ct);
        }
    }
}
