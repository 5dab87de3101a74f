using System;
using FA.Form;
using FA.Global;

namespace solib
{
    /// <summary>Stock figures from the ledger (stockio) and the stored balances (ton).</summary>
    public static class Stock
    {
        /// <summary>The item's quantity on hand in the warehouses (one code or a comma list). recalc first
        /// rebuilds the item's stored balances from the ledger.</summary>
        public static decimal Get_Ton13(string ma_kho, string ma_vt, bool recalc)
        {
            if (recalc)
            {
                Sql.SQLExecuteNonQuery(Public.cn, "DELETE FROM ton WHERE ma_vt = @p0;"
                    + " INSERT INTO ton (ma_kho, ma_vt, ton) SELECT ma_kho, ma_vt, SUM(sl_nhap - sl_xuat) FROM stockio WHERE ma_vt = @p0 GROUP BY ma_kho, ma_vt", ma_vt);
            }
            return Public.Get_Decimal(Sql.SQLExecuteScalar(Public.cn,
                "SELECT SUM(ton) FROM ton WHERE ma_vt = @p0 AND inlist(ma_kho, @p1)", ma_vt, ma_kho));
        }

        /// <summary>Shows, for each warehouse, the item's quantity on hand at the date in the line's unit
        /// (rounded as quantities are).</summary>
        public static void ItemAvailability(string ma_vt, string dvt, decimal he_so, DateTime date)
        {
            System.Data.DataTable dt = Sql.SQLExecute(Public.cn, "SELECT s.ma_kho, k.ten_kho, @p1 AS dvt, ROUND(SUM(s.sl_nhap - s.sl_xuat) / @p2, @p4) AS so_luong"
                + " FROM stockio s LEFT JOIN dmkho k ON k.ma_kho = s.ma_kho WHERE s.ma_vt = @p0 AND s.ngay_ct <= @p3"
                + " GROUP BY s.ma_kho, k.ten_kho ORDER BY s.ma_kho", ma_vt, dvt, he_so == 0 ? 1 : he_so, date, Options.Int("M_ROUND_SL"));
            using (frmList f = new frmList(SysMessage.Str("M01") + ": " + ma_vt, dt.DefaultView))
                f.ShowDialog();
        }
    }
}
