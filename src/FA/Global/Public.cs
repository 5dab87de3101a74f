using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Npgsql;

namespace FA.Global
{
    /// <summary>The program's settings, its open connections and the conversions every screen uses.</summary>
    public static class Public
    {
        public static NpgsqlConnection cn;
        public static NpgsqlConnection syscn;
        public static string SysID = "";
        public static string M_LAN = "V";
        public static string Rpts_Path = "";
        public static string Print_Path = "";

        /// <summary>The program's folder, with a trailing separator.</summary>
        public static string AppPath
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                return dir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? dir : dir + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>Reads the settings and opens the connections (the system database may be the same).</summary>
        public static void Open(NameValueCollection settings)
        {
            SysID = settings["SysID"] ?? "";
            M_LAN = settings["M_LAN"] ?? "V";
            Rpts_Path = Path.Combine(AppPath, settings["Rpts_Path"] ?? "") + Path.DirectorySeparatorChar;
            Print_Path = Path.Combine(AppPath, settings["Print_Path"] ?? "");
            cn = new NpgsqlConnection(settings["ConnectionString"]);
            cn.Open();
            string sys = settings["SysConnectionString"];
            if (string.IsNullOrEmpty(sys)) syscn = cn;
            else
            {
                syscn = new NpgsqlConnection(sys);
                syscn.Open();
            }
        }

        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || (value is string && ((string)value).Trim() == "");
        }

        public static string Get_String(object value)
        {
            return IsEmpty(value) ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static int Get_Int(object value)
        {
            return (int)System.Math.Round(Get_Decimal(value), MidpointRounding.AwayFromZero);
        }

        public static decimal Get_Decimal(object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string)
            {
                decimal d;
                return decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public static float Get_Single(object value)
        {
            return (float)Get_Decimal(value);
        }

        public static DateTime Get_DateTime(object value)
        {
            if (IsEmpty(value)) return GetEmptyDate();
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            return DateTime.TryParse(Convert.ToString(value), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : GetEmptyDate();
        }

        /// <summary>The empty date, 1900-01-01.</summary>
        public static DateTime GetEmptyDate() { return new DateTime(1900, 1, 1); }
        public static string GetEmptyString() { return ""; }

        /// <summary>The date as yyyy-MM-dd, as SQL literals and program arguments take it.</summary>
        public static string Convert_to_en_US(object date)
        {
            return Get_DateTime(date).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static DateTime FirstDayOfMonth(DateTime date) { return new DateTime(date.Year, date.Month, 1); }
        public static DateTime LastDayOfMonth(DateTime date) { return FirstDayOfMonth(date).AddMonths(1).AddDays(-1); }
        public static bool FileExists(string path) { return File.Exists(path); }

        /// <summary>The hours a delivery-time formula stands for: a number of hours ("36"), or numbers
        /// with units d (days) and h (hours), e.g. "1d12h". Empty is 0; null when the text is no formula.</summary>
        public static decimal? FormulaHours(string formula)
        {
            string f = (formula ?? "").Trim().ToLowerInvariant();
            if (!Regex.IsMatch(f, @"^(\s*\d+(\.\d+)?\s*[dh]?)*\s*$")) return null;
            decimal hours = 0;
            foreach (Match m in Regex.Matches(f, @"(\d+(?:\.\d+)?)\s*([dh]?)"))
                hours += decimal.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) * (m.Groups[2].Value == "d" ? 24 : 1);
            return hours;
        }

        /// <summary>Moves the date by the formula's hours: forward, or backward when backward is true.</summary>
        public static void Get_DateTimeFromFormula(string formula, ref DateTime date, bool backward)
        {
            double hours = (double)(FormulaHours(formula) ?? 0);
            date = date.AddHours(backward ? -hours : hours);
        }
    }
}
