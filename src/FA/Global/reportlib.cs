using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using FA.Form.Control;

namespace FA.Global
{
    /// <summary>The module's reports: the templates to choose from, the report being made, its variables,
    /// preview and print (drawn by the renderer, ReportRenderer.Report).</summary>
    public class reportlib
    {
        /// <summary>The templates of the module (table reports), as InitComboReport lists them.</summary>
        public static DataTable dtReports;
        /// <summary>The row the report is about.</summary>
        public static DataRow drReportData;

        private static ReportRenderer.Report report;
        private static IWin32Window owner;

        public reportlib(IWin32Window form, string rep_file, DataSet ds)
        {
            owner = form;
            report = new ReportRenderer.Report();
            report.Load(rep_file);
            report.SetDataSource(ds);
        }

        public static void InitComboReport(FACombo combo, string sysid)
        {
            dtReports = Sql.SQLExecute(Public.syscn, "SELECT * FROM reports WHERE sysid = @p0 ORDER BY ord", sysid);
            FAList[] list = new FAList[dtReports.Rows.Count];
            for (int i = 0; i < list.Length; i++)
                list[i] = new FAList(Public.Get_String(dtReports.Rows[i][Public.M_LAN == "E" ? "rep_name2" : "rep_name"]), i.ToString());
            combo.List = list;
        }

        public static void InitComboPrinterList(FACombo combo)
        {
            FAList[] list = new FAList[PrinterSettings.InstalledPrinters.Count];
            for (int i = 0; i < list.Length; i++)
                list[i] = new FAList(PrinterSettings.InstalledPrinters[i], PrinterSettings.InstalledPrinters[i]);
            combo.List = list;
        }

        public static void SetReportVar(string name, object value)
        {
            report.SetParameterValue(name, value);
        }

        /// <summary>Adds the module's standard report variables (table reportvars).</summary>
        public static void SetReportVars(string sysid)
        {
            foreach (DataRow row in Sql.SQLExecute(Public.syscn, "SELECT name, val FROM reportvars WHERE sysid = @p0", sysid).Rows)
                SetReportVar(Public.Get_String(row["name"]), row["val"]);
        }

        public static void ShowReport()
        {
            report.Preview(owner);
        }

        /// <summary>Prints the copies: one file each in the print folder of the settings.</summary>
        public static void PrintReport(int copies)
        {
            string name = Path.GetFileNameWithoutExtension(report.FileName);
            if (drReportData != null && drReportData.Table.Columns.Contains("stt_rec")) name += "_" + Public.Get_String(drReportData["stt_rec"]);
            report.PrintToFolder(Public.Print_Path, name, copies);
        }

        private static readonly string[] digits = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
        private static readonly string[] scales = { "", " nghìn", " triệu", " tỷ", " nghìn tỷ", " triệu tỷ" };

        /// <summary>The amount (rounded to whole đồng) in Vietnamese words, e.g. 1,005,000: "Một triệu không
        /// trăm linh năm nghìn đồng".</summary>
        public static string Num2Words(object amount)
        {
            string number = System.Math.Abs(System.Math.Round(Public.Get_Decimal(amount), MidpointRounding.AwayFromZero)).ToString("0");
            number = number.PadLeft((number.Length + 2) / 3 * 3, '0');
            string words = "";
            for (int i = 0; i < number.Length; i += 3)
            {
                int part = int.Parse(number.Substring(i, 3));
                if (part == 0) continue;
                words += " " + Hundreds(part, words != "") + scales[(number.Length - i) / 3 - 1];
            }
            words = (words == "" ? digits[0] : words.Trim()) + " đồng";
            return char.ToUpper(words[0]) + words.Substring(1);
        }

        /// <summary>A group of three digits; full marks the groups after the first ("không trăm", "linh").</summary>
        private static string Hundreds(int n, bool full)
        {
            int h = n / 100, t = n / 10 % 10, u = n % 10;
            string s = h > 0 || full ? digits[h] + " trăm" : "";
            if (t == 0 && u > 0) s += h > 0 || full ? " linh" : "";
            else if (t == 1) s += " mười";
            else if (t > 1) s += " " + digits[t] + " mươi";
            if (u == 1 && t > 1) s += " mốt";
            else if (u == 5 && t > 0) s += " lăm";
            else if (u > 0) s += " " + digits[u];
            return s.Trim();
        }
    }
}
