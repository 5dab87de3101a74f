using System;
using System.Collections.Generic;
using System.Data;
using FA.Global;
using Npgsql;

namespace PELDERIX.Data
{
    /// <summary>Reads and saves one table: its own columns plus the columns looked up through
    /// SetDataRelation, limited by Where, Group, Order and First.</summary>
    public abstract class DataTier
    {
        private readonly List<string> columns = new List<string>();
        private readonly List<string> joins = new List<string>();
        protected NpgsqlDataAdapter adapter;

        protected DataTier(string tablename)
        {
            TableName = tablename;
            First = -1;
        }

        public string TableName { get; private set; }
        public string Where { get; set; }
        public string Group { get; set; }
        public string Order { get; set; }
        /// <summary>The most rows to read; -1 reads all.</summary>
        public int First { get; set; }
        public Exception Exception { get; set; }
        public int AffectedRecords { get; set; }

        /// <summary>Builds the adapter that reads and saves the table.</summary>
        protected abstract void ConstructDataAdapter();

        public void SetDataRelation(string fields, string aliases, string joinAlias, string keys, string table, string foreignKeys, string parent)
        {
            SetDataRelation(fields, aliases, joinAlias, keys, table, foreignKeys, parent, null, null, true);
        }

        /// <summary>Adds the fields of table (joined as joinAlias on its keys = parent's foreignKeys, only
        /// its rows that pass filter) to what is read, under the aliases. A field that finds no row
        /// gives defaultValue; outer false leaves out the rows that find none.</summary>
        public void SetDataRelation(string fields, string aliases, string joinAlias, string keys, string table, string foreignKeys,
            string parent, string filter, object defaultValue, bool outer)
        {
            string[] f = fields.Split(','), a = aliases.Split(','), k = keys.Split(','), fk = foreignKeys.Split(',');
            for (int i = 0; i < f.Length; i++)
            {
                string column = joinAlias + "." + f[i].Trim();
                columns.Add((defaultValue == null ? column : "COALESCE(" + column + ", '" + Convert.ToString(defaultValue).Replace("'", "''") + "')")
                    + " AS " + a[i].Trim());
            }
            string on = "";
            for (int i = 0; i < k.Length; i++)
                on += (i > 0 ? " AND " : "") + joinAlias + "." + k[i].Trim() + " = " + parent + "." + fk[i].Trim();
            string source = string.IsNullOrEmpty(filter) ? table : "(SELECT * FROM " + table + " WHERE " + filter + ")";
            joins.Add((outer ? " LEFT JOIN " : " JOIN ") + source + " " + joinAlias + " ON " + on);
        }

        /// <summary>The SELECT: the table's columns and the looked-up ones, wrapped under the table's name so
        /// that Where, Group and Order name bare columns without ambiguity.</summary>
        protected string SelectText()
        {
            string inner = "SELECT " + TableName + ".*" + (columns.Count > 0 ? ", " + string.Join(", ", columns) : "")
                + " FROM " + TableName + string.Concat(joins);
            string sql = "SELECT * FROM (" + inner + ") " + TableName;
            if (!string.IsNullOrEmpty(Where)) sql += " WHERE " + Where;
            if (!string.IsNullOrEmpty(Group)) sql += " GROUP BY " + Group;
            if (!string.IsNullOrEmpty(Order)) sql += " ORDER BY " + Order;
            if (First >= 0) sql += " LIMIT " + First;
            return sql;
        }

        public virtual DataTable ReadData()
        {
            Exception = null;
            ConstructDataAdapter();
            DataTable dt = new DataTable(TableName);
            adapter.Fill(dt);
            AffectedRecords = dt.Rows.Count;
            return dt;
        }

        /// <summary>Inserts, updates and deletes the changed rows by the table's primary key, writing only
        /// the table's own columns, all or none. Exception and AffectedRecords tell the outcome.</summary>
        public virtual void SaveData(DataTable changes)
        {
            Exception = null;
            AffectedRecords = 0;
            try
            {
                ConstructDataAdapter();
                NpgsqlCommandBuilder builder = new NpgsqlCommandBuilder(new NpgsqlDataAdapter("SELECT * FROM " + TableName, Public.cn));
                builder.ConflictOption = ConflictOption.OverwriteChanges;
                adapter.InsertCommand = builder.GetInsertCommand(true);
                adapter.UpdateCommand = builder.GetUpdateCommand(true);
                adapter.DeleteCommand = builder.GetDeleteCommand(true);
                using (NpgsqlTransaction tx = Public.cn.BeginTransaction())
                {
                    adapter.InsertCommand.Transaction = adapter.UpdateCommand.Transaction = adapter.DeleteCommand.Transaction = tx;
                    int n = adapter.Update(changes);
                    tx.Commit();
                    AffectedRecords = n;
                }
            }
            catch (Exception e)
            {
                Exception = e;
            }
        }
    }
}
