using System.Collections.Generic;
using System.Data;
using FA.Form.Control;
using FA.Global;
using Npgsql;

namespace SoreportLib
{
    public static class Control
    {
        /// <summary>Fills the combo with the query's id and name rows, after an entry valued allValue that
        /// means all, and chooses that entry.</summary>
        public static void Init_Combobox(FACombo combo, NpgsqlConnection cn, string table, string sql, string allValue)
        {
            DataTable dt = Sql.SQLExecute(cn, sql);
            dt.TableName = table;
            List<FAList> items = new List<FAList> { new FAList(allValue, allValue) };
            foreach (DataRow row in dt.Rows)
                items.Add(new FAList(Public.Get_String(row["name"]), Public.Get_String(row["id"])));
            combo.List = items.ToArray();
            combo.SelectedIndex = 0;
        }
    }
}
