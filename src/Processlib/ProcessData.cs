using System;
using System.Data;
using System.Windows.Forms;
using FA.Form;
using FA.Form.Control;
using FA.Global;

namespace Processlib
{
    /// <summary>Takes lines from earlier documents (source slips) into a voucher: lists the source slips
    /// and what is left of their lines, and lets the user tick what to take.</summary>
    public static class ProcessData
    {
        public static string SysID = "";
        public static DateTime DfDFrom;
        public static DateTime DfDTo;
        /// <summary>The source headers and lines listed (null when the user cancelled).</summary>
        public static DataSet dsImp;
        public static DataView dvImp;
        public static DataView dvImp1;

        /// <summary>Lists the source slips (srcPh passing phFilter, dated DfDFrom to DfDTo, asked first) and,
        /// under the current one, its lines (srcCt, alias a, passing ctFilter) with, as dstQty, what is left
        /// of srcQty after the lines of other vouchers (dstPh/dstCt passing dstPhFilter/dstCtFilter) that link
        /// to it through linkStt and linkLn; mode 1 lists only lines with something left. linkSoCt is the
        /// target's column for the slip's number; phColumns adds header columns (none when empty), ctOrder
        /// orders the lines (by ln when empty); extraColumns come from extraJoin.</summary>
        public static void GetDataFromPrevious(int mode, string srcPh, string srcCt, string phFilter, string ctFilter, string srcQty,
            string dstPh, string dstCt, string dstPhFilter, string dstCtFilter, string dstQty, string linkStt, string linkLn,
            string linkSoCt, string phColumns, string ctOrder, string extraColumns, string extraJoin)
        {
            dsImp = null;
            if (!AskDates()) return;
            string cur = voucherlib.voucherlib.curVoucherID;
            string left = "a." + srcQty + " - COALESCE((SELECT SUM(c." + dstQty + ") FROM (SELECT * FROM " + dstCt + " WHERE " + dstCtFilter + ") c"
                + " WHERE c." + linkStt + " = a.stt_rec AND c." + linkLn + " = a.ln AND c.stt_rec <> @p2"
                + " AND c.stt_rec IN (SELECT stt_rec FROM " + dstPh + " WHERE " + dstPhFilter + ")), 0)";
            string lines = "SELECT false AS tag, a.stt_rec, a.ln, a.ma_vt, v.ten_vt, a.dvt, a.he_so, " + left + " AS " + dstQty
                + (extraColumns.Trim() == "" ? "" : ", " + extraColumns)
                + " FROM (SELECT * FROM " + srcCt + " WHERE " + ctFilter + ") a " + extraJoin + " LEFT JOIN dmvt v ON v.ma_vt = a.ma_vt"
                + " WHERE a.stt_rec IN (SELECT stt_rec FROM " + srcPh + " WHERE (" + phFilter + ") AND ngay_ct BETWEEN @p0 AND @p1)";
            if (mode == 1) lines += " AND " + left + " > 0";
            lines += " ORDER BY a.stt_rec, " + (ctOrder == "" ? "a.ln" : ctOrder);
            string headers = "SELECT false AS tag, stt_rec, so_ct, ngay_ct, dien_giai" + (phColumns == "" ? "" : ", " + phColumns)
                + " FROM " + srcPh + " h WHERE stt_rec IN (SELECT stt_rec FROM (" + lines + ") l) ORDER BY ngay_ct, so_ct";

            DataSet ds = new DataSet();
            ds.Tables.Add(Sql.SQLExecute(Public.cn, headers, DfDFrom.Date, DfDTo.Date, cur));
            ds.Tables.Add(Sql.SQLExecute(Public.cn, lines, DfDFrom.Date, DfDTo.Date, cur));
            DataView header = new DataView(ds.Tables[0]);
            DataView detail = new DataView(ds.Tables[1]);
            using (frmList f = new frmList(SysID, header, detail, "stt_rec"))
            {
                if (f.ShowDialog() != DialogResult.OK) return;
            }
            dsImp = ds;
            dvImp = header;
            dvImp1 = detail;
        }

        /// <summary>Lets the user change the date range before the slips are read.</summary>
        private static bool AskDates()
        {
            using (FAForm f = new FAForm())
            {
                FADateTime from = new FADateTime { Value = DfDFrom, Location = new System.Drawing.Point(10, 10), Name = "txtDFrom" };
                FADateTime to = new FADateTime { Value = DfDTo, Location = new System.Drawing.Point(120, 10), Name = "txtDTo" };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(10, 40) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(120, 40) };
                f.Text = SysMessage.Str("M03");
                f.ClientSize = new System.Drawing.Size(240, 75);
                f.StartPosition = FormStartPosition.CenterParent;
                f.Controls.AddRange(new System.Windows.Forms.Control[] { from, to, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return false;
                DfDFrom = Public.Get_DateTime(from.Value);
                DfDTo = Public.Get_DateTime(to.Value);
                return true;
            }
        }
    }
}
