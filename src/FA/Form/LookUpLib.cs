using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using FA.Form.Control;
using FA.Global;

namespace FA.Form
{
    /// <summary>Looks a code up in a catalogue table. Which column is the table's code and which its name
    /// comes from the lookup definitions (table lookupdef).</summary>
    public class LookUpLib
    {
        private readonly string table;
        private readonly string filter;
        private readonly bool required;
        private readonly bool showList;
        private readonly string codeField;
        private readonly string nameField;
        private readonly string title;
        private readonly C1TextBox box;
        private readonly FALabel label;

        /// <summary>The row found or picked, or null.</summary>
        public DataRowView drvReturn;

        public LookUpLib(string value, bool required, bool showList, string table)
            : this(value, required, showList, null, table) { }

        /// <summary>drvReturn is the row of that code when exactly one row passing the filter has it;
        /// otherwise the pick list opens (not for an empty value when required is false) and drvReturn is
        /// the row chosen, or null.</summary>
        public LookUpLib(string value, bool required, bool showList, string filter, string table)
            : this(required, showList, filter, table)
        {
            drvReturn = Find(value ?? "");
        }

        public LookUpLib(C1TextBox textBox, FALabel label, bool required, bool showList, string table)
            : this(textBox, label, required, showList, null, table) { }

        /// <summary>Looks the box's value up when the box is validated: the code goes into the box and the
        /// name into the label.</summary>
        public LookUpLib(C1TextBox textBox, FALabel label, bool required, bool showList, string filter, string table)
            : this(required, showList, filter, table)
        {
            box = textBox;
            this.label = label;
            box.Validated += Box_Validated;
            DataRowView row = Exact(Public.Get_String(box.Value));
            if (label != null) label.Value = row == null ? "" : row[nameField];
        }

        private LookUpLib(bool required, bool showList, string filter, string table)
        {
            this.table = table;
            this.filter = string.IsNullOrEmpty(filter) ? "1=1" : filter;
            this.required = required;
            this.showList = showList;
            DataTable def = Sql.SQLExecute(Public.syscn, "SELECT * FROM lookupdef WHERE tbl = @p0", table);
            codeField = Public.Get_String(def.Rows[0]["code_field"]);
            nameField = Public.Get_String(def.Rows[0]["name_field"]);
            title = Public.Get_String(def.Rows[0][Public.M_LAN == "E" ? "title_e" : "title_v"]);
        }

        private DataRowView Exact(string value)
        {
            if (value == "") return null;
            DataTable dt = Sql.SQLExecute(Public.cn, "SELECT * FROM " + table + " WHERE (" + filter + ") AND " + codeField + " = @p0", value);
            return dt.Rows.Count == 1 ? dt.DefaultView[0] : null;
        }

        private DataRowView Find(string value)
        {
            DataRowView row = Exact(value);
            if (row != null || !showList || (value == "" && !required)) return row;
            // The rows starting with what was typed come first.
            DataTable dt = Sql.SQLExecute(Public.cn, "SELECT * FROM " + table + " WHERE " + filter
                + " ORDER BY (" + codeField + " LIKE @p0) DESC, " + codeField, value + "%");
            using (frmList f = new frmList(title, dt.DefaultView))
                return f.ShowDialog() == DialogResult.OK ? f.Current : null;
        }

        private void Box_Validated(object sender, EventArgs e)
        {
            string value = Public.Get_String(box.Value);
            if (value == "" && !required)
            {
                if (label != null) label.Value = "";
                return;
            }
            DataRowView row = Find(value);
            if (row == null) return;
            box.Value = row[codeField];
            if (label != null) label.Value = row[nameField];
        }
    }
}
