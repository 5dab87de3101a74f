/*
 * Checks the lines grid one line at a time against dmvt, running one query per line and stopping
 * at the first unknown item.
 */
using System.Data;
using FA.Form.Control;
using FA.Global;

namespace voucherlib
{
    public class VoucherGridItemsValid
    {
        /// <summary>Every line's ma_vt is an item of dmvt, else an alert naming it.</summary>
        public bool CheckGridItemValid(FAGrid grid)
        {
            // Starts at row 1, skipping the grid's first row.
            for (int r = 1; r < grid.Rows.Count; r++)
            {
                DataRowView drv = grid.Rows[r].DataSource as DataRowView;
                // Rows not bound to a DataRowView are not checked.
                if (drv == null) continue;
                string ma_vt = Public.Get_String(drv["ma_vt"]);
                if (Public.Get_Int(Sql.SQLExecuteScalar(Public.cn, "SELECT COUNT(*) FROM dmvt WHERE ma_vt = @p0", ma_vt)) == 0)
                {
                    Msg.Alert(string.Format(SysMessage.Str("036"), ma_vt));
                    return false;
                }
            }
            return true;
        }
    }
}
