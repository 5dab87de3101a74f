// Stand-in for the report renderer that draws the .rpt templates (outside code that cannot be had
// here). It renders a report as plain text from its variables and its data tables: Preview shows
// that text in a window; PrintToFolder writes one file per copy.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ReportRenderer
{
    public class Report
    {
        private readonly List<KeyValuePair<string, object>> variables = new List<KeyValuePair<string, object>>();
        private DataSet data = new DataSet();

        public string FileName { get; private set; }

        public void Load(string fileName) { FileName = fileName; }
        public void SetDataSource(DataSet ds) { data = ds; }

        public void SetParameterValue(string name, object value)
        {
            variables.RemoveAll(v => v.Key == name);
            variables.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>The report as text: the template's name, each variable, then each table's rows.</summary>
        public string Render()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[" + Path.GetFileName(FileName) + "]");
            foreach (KeyValuePair<string, object> v in variables)
                sb.AppendLine(v.Key + ": " + Convert.ToString(v.Value));
            foreach (DataTable t in data.Tables)
            {
                sb.AppendLine().AppendLine(t.TableName);
                foreach (DataRow row in t.Rows)
                {
                    List<string> cells = new List<string>();
                    foreach (DataColumn c in t.Columns)
                        if (row[c] != DBNull.Value && Convert.ToString(row[c]) != "") cells.Add(c.ColumnName + "=" + Convert.ToString(row[c]));
                    sb.AppendLine(string.Join("; ", cells));
                }
            }
            return sb.ToString();
        }

        public void Preview(IWin32Window owner)
        {
            using (Form f = new Form())
            {
                f.Text = Path.GetFileName(FileName);
                f.Size = new System.Drawing.Size(800, 600);
                TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = Render() };
                f.Controls.Add(text);
                f.Shown += delegate { text.Select(0, 0); };
                f.ShowDialog(owner);
            }
        }

        /// <summary>Writes copies files named name_1.txt, name_2.txt, ... into the folder.</summary>
        public void PrintToFolder(string folder, string name, int copies)
        {
            Directory.CreateDirectory(folder);
            string text = Render();
            for (int i = 1; i <= copies; i++)
                File.WriteAllText(Path.Combine(folder, name + "_" + i + ".txt"), text);
        }
    }
}
