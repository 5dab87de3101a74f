using System.Data;
using Npgsql;

namespace FA.Global
{
    /// <summary>Runs SQL on a connection. Values given after the SQL are bound to @p0, @p1, ...</summary>
    public static class Sql
    {
        private static NpgsqlCommand Command(NpgsqlConnection cn, string sql, object[] values)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, cn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? System.DBNull.Value);
            return cmd;
        }

        /// <summary>The rows the SQL gives.</summary>
        public static DataTable SQLExecute(NpgsqlConnection cn, string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Command(cn, sql, values)))
                da.Fill(dt);
            return dt;
        }

        public static object SQLExecuteScalar(NpgsqlConnection cn, string sql, params object[] values)
        {
            using (NpgsqlCommand cmd = Command(cn, sql, values))
                return cmd.ExecuteScalar();
        }

        public static int SQLExecuteNonQuery(NpgsqlConnection cn, string sql, params object[] values)
        {
            using (NpgsqlCommand cmd = Command(cn, sql, values))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>The field of the first row of the table that passes the WHERE, or null.</summary>
        public static object GetValue(NpgsqlConnection cn, string table, string field, string where)
        {
            DataTable dt = SQLExecute(cn, "SELECT " + field + " FROM " + table + " WHERE " + where + " LIMIT 1");
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }
    }
}
