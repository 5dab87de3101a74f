using System.Data;
using System.Windows.Forms;
using FA.Form.Control;

namespace FA.Global
{
    public static class DBindings
    {
        /// <summary>Binds each control, at any depth, named prefix + a column of the view (txtMa_Kho to
        /// ma_kho) to that column: SelectedValue for combos, Value for the others.</summary>
        public static void Set(string prefix, System.Windows.Forms.Control parent, DataView view)
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                Set(prefix, c, view);
                if (!c.Name.StartsWith(prefix)) continue;
                string column = c.Name.Substring(prefix.Length).ToLower();
                if (!view.Table.Columns.Contains(column)) continue;
                c.DataBindings.Clear();
                c.DataBindings.Add(c is FACombo ? "SelectedValue" : "Value", view, column, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
    }
}
