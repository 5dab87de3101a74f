/*
 * Lays out a fixed-size print dialog in code, with captions in English when M_LAN is "E" and in
 * Vietnamese otherwise. Each input is placed by Row and each button by Button. The five inputs are
 * public fields, so code outside the dialog can fill and read them.
 */
using System.Windows.Forms;
using FA.Form.Control;

namespace voucher
{
    /// <summary>The print dialog: title, copies, template, printer and the number of source documents.
    /// Preview closes it with Yes, Print with OK, Cancel with Cancel.</summary>
    public class print : FAForm
    {
        public FATextBox txtTitle = new FATextBox();
        public FANumeric txtSo_Lien = new FANumeric();
        public FACombo cboMau_Bao_Cao = new FACombo();
        public FACombo cboPrinterList = new FACombo();
        public FANumeric txtSo_Ct_Goc = new FANumeric();

        public print()
        {
            bool e = FA.Global.Public.M_LAN == "E";
            Text = e ? "Print" : "In chứng từ";
            ClientSize = new System.Drawing.Size(430, 190);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Row(0, e ? "Title" : "Tiêu đề", txtTitle);
            Row(1, e ? "Copies" : "Số liên", txtSo_Lien);
            Row(2, e ? "Template" : "Mẫu báo cáo", cboMau_Bao_Cao);
            Row(3, e ? "Printer" : "Máy in", cboPrinterList);
            Row(4, e ? "Source documents" : "Số chứng từ gốc", txtSo_Ct_Goc);
            Button(0, e ? "Preview" : "Xem", DialogResult.Yes);
            Button(1, e ? "Print" : "In", DialogResult.OK);
            CancelButton = Button(2, e ? "Cancel" : "Hủy", DialogResult.Cancel);
        }

        /// <summary>
        /// Stacks rows 28 pixels apart, with each box 4 pixels above its label: row 4 puts the
        /// label at y 126 and the box at y 122, from x 130 to 420, inside the 430-wide client area.
        /// </summary>
        private void Row(int i, string caption, System.Windows.Forms.Control box)
        {
            Controls.Add(new FALabel { Value = caption, Location = new System.Drawing.Point(10, 14 + i * 28), AutoSize = true });
            box.Location = new System.Drawing.Point(130, 10 + i * 28);
            box.Width = 290;
            Controls.Add(box);
        }

        /// <summary>
        /// Places the buttons 100 pixels apart at y 155. The button is returned so the constructor
        /// can make the third one CancelButton, which lets Escape close the dialog with Cancel.
        /// </summary>
        private Button Button(int i, string text, DialogResult result)
        {
            Button b = new FAButton { Text = text, DialogResult = result, Location = new System.Drawing.Point(130 + i * 100, 155) };
            Controls.Add(b);
            return b;
        }
    }
}
