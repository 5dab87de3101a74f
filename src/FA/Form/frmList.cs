using System;
using System.Data;
using System.Windows.Forms;
using FA.Form.Control;

namespace FA.Form
{
    /// <summary>A list to pick from: shows a view in a grid (a tag column is ticked to choose rows) and
    /// closes with OK or Cancel. A second view, when given, shows the lines of the current row: those
    /// whose key column holds the current row's key.</summary>
    public class frmList : FAForm
    {
        /// <summary>The view the last list showed.</summary>
        public static DataView dv;

        private readonly DataGridView grid = new DataGridView();
        private readonly DataGridView gridDetail;
        private readonly DataView detail;
        private readonly string key;

        public frmList(string title, DataView view) : this(title, view, null, null) { }

        public frmList(string title, DataView view, DataView detail, string key)
        {
            dv = view;
            this.detail = detail;
            this.key = key;
            Text = title;
            Size = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = FA.Global.Public.M_LAN == "E" ? "Cancel" : "Hủy", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            Setup(grid, view);
            if (detail != null)
            {
                gridDetail = new DataGridView();
                Setup(gridDetail, detail);
                gridDetail.Dock = DockStyle.Bottom;
                gridDetail.Height = 190;
                Controls.Add(gridDetail);
            }
            Controls.Add(buttons);
            Controls.Add(grid);
            grid.CurrentCellChanged += delegate { Current = CurrentRow(); ShowDetail(); };
            grid.BringToFront();
        }

        /// <summary>Enter picks the current row, as OK does.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Enter) return base.ProcessCmdKey(ref msg, keyData);
            DialogResult = DialogResult.OK;
            return true;
        }

        private void Setup(DataGridView g, DataView view)
        {
            g.Dock = DockStyle.Fill;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.DataSource = view;
            // Only the tag column can be changed.
            g.DataBindingComplete += delegate
            {
                foreach (DataGridViewColumn c in g.Columns) c.ReadOnly = c.Name != "tag";
            };
        }

        private void ShowDetail()
        {
            if (detail == null) return;
            DataRowView row = CurrentRow();
            detail.RowFilter = key + " = '" + (row == null ? "" : FA.Global.Public.Get_String(row[key]).Replace("'", "''")) + "'";
        }

        /// <summary>The row the list is on (once closed: was on), or null.</summary>
        public DataRowView Current { get; private set; }

        private DataRowView CurrentRow()
        {
            return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ShowDetail();
        }
    }
}
