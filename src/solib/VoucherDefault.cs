using System.Data;
using FA.Global;

namespace solib
{
    /// <summary>The defaults of a unit for a voucher type (table voucherdefault).</summary>
    public class VoucherDefault
    {
        /// <summary>1: stock figures are rebuilt from the ledger before they are read.</summary>
        public int st_recalc;
        /// <summary>The warehouses (a comma list) whose stock is shown when the voucher names none.</summary>
        public string ds_kho13 = "";

        public VoucherDefault(string ma_dvcs, string ma_ct)
        {
            DataTable dt = Sql.SQLExecute(Public.cn, "SELECT st_recalc, ds_kho13 FROM voucherdefault WHERE ma_dvcs = @p0 AND ma_ct = @p1", ma_dvcs, ma_ct);
            if (dt.Rows.Count == 0) return;
            st_recalc = Public.Get_Int(dt.Rows[0]["st_recalc"]);
            ds_kho13 = Public.Get_String(dt.Rows[0]["ds_kho13"]);
        }
    }
}
