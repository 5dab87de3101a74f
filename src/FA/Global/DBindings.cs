using System.Data;
using System.Windows.Forms;
using FA.Form.Control;

namespace FA.Global
{
    public static class DBindings
    {
        private static bool reading;

        /// <summary>Binds each control, at any depth, named prefix + a column of the view (txtMa_Kho to
        /// ma_kho) to that column: SelectedValue for combos, Value for the others. A value set on the
        /// current row shows in its control at once; what the user enters is written when the control is
        /// validated, so showing a row writes nothing into it.</summary>
        public static void Set(string prefix, System.Windows.Forms.Control parent, DataView view)
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                Set(prefix, c, view);
                if (!c.Name.StartsWith(prefix)) continue;
                string column = c.Name.Substring(prefix.Length).ToLower();
                if (!view.Table.Columns.Contains(column)) continue;
                c.DataBindings.Clear();
                Binding b = c.DataBindings.Add(c is FACombo ? "SelectedValue" : "Value", view, column, true, DataSourceUpdateMode.OnValidation);
                view.Table.ColumnChanged += (sender, e) =>
                {
                    BindingManagerBase bm = b.BindingManagerBase;
                    DataRowView current = bm == null || bm.Count == 0 ? null : bm.Current as DataRowView;
                    if (reading || e.Column.ColumnName != column || current == null || current.Row != e.Row) return;
                    reading = true;
                    try { b.ReadValue(); }
                    finally { reading = false; }
                };
            }
        }
    }
}
