/*
 * Shows a ticket in a print preview. The caller sets type and ID_PHIEU_HANG before the form loads.
 * Load reads the ticket, its table and its lines that are not deleted into noiDung, and attaches
 * the document to the preview. document_PrintPage draws those lines for both the preview and the
 * printer. Any type but 21 leaves the preview empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GARROLIO
{
    /// <summary>
    /// A ticket ready to print (type 21: a cafe ticket), in a print preview with a print button.
    /// </summary>
    public class frmPrintPhieu : frmGlobal
    {
        public int type = 0;
        public Object ID_PHIEU_HANG = null;

        // The printed lines, each a list of cells: text, then amounts set to the right.
        private List<String[]> noiDung = new List<String[]>();
        private PrintDocument document = new PrintDocument();
        private PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill };
        private SimpleButton btn_In = new SimpleButton { Text = "In" };
        private SimpleButton btn_Dong = new SimpleButton { Text = "Đóng" };

        public frmPrintPhieu()
        {
            Name = "frmPrintPhieu";
            Text = "In phiếu";
            ClientSize = new Size(720, 640);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(preview);
            // taoNut places the buttons from the right, so the close button sits at the right edge
            // with the print button beside it.
            taoNut(btn_Dong, btn_In);
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);
            btn_In.Click += new EventHandler(btn_In_Click);
            btn_Dong.Click += delegate { Close(); };
            Load += new EventHandler(frmPrintPhieu_Load);
        }

        private void frmPrintPhieu_Load(object sender, EventArgs e)
        {
            // Other types keep noiDung empty and the preview without a document.
            if (type != 21) return;
            // The left join still finds a ticket that has no table. Its table name then prints
            // empty.
            DataTable dtPhieu = db.getDataTable("select p.*, b.tenban from CAFE_X_PHIEUHANG p left join CAFE_BAN b on b.id = p.idphong where p.id = @p0", ID_PHIEU_HANG);
            DataTable dtItem = db.getDataTable("select s.tenhang, i.soluong, i.dongia, i.thanhtien from CAFE_X_PHIEUHANGITEM i left join ERP_SANPHAM s on s.id = i.idsp "
                + "where i.isdeleted = 0 and i.idphieu = @p0", ID_PHIEU_HANG);
            // A failed query or a missing ticket leaves the form empty. A ticket with no lines
            // still prints its header and totals.
            if (dtPhieu == null || dtPhieu.Rows.Count == 0 || dtItem == null) return;
            DataRow phieu = dtPhieu.Rows[0];
            noiDung.Add(new[] { "PHIẾU TÍNH TIỀN" });
            noiDung.Add(new[] { "Bàn: " + phieu["tenban"] });
            noiDung.Add(new[] { "Giờ vào: " + String.Format("{0:dd/MM/yyyy HH:mm}", phieu["ngaygiovao"]) });
            noiDung.Add(new[] { "Giờ ra: " + String.Format("{0:dd/MM/yyyy HH:mm}", phieu["ngaygioden"]) });
            noiDung.Add(new[] { "Sản phẩm", "SL", "Đơn giá", "Thành tiền" });
            foreach (DataRow row in dtItem.Rows)
                noiDung.Add(new[] { row["tenhang"] + "", So(row["soluong"]), So(row["dongia"]), So(row["thanhtien"]) });
            // The totals are the amounts stored on the ticket. Nothing here sums the lines.
            noiDung.Add(new[] { "Tổng tiền", "", "", So(phieu["tongtien"]) });
            noiDung.Add(new[] { "Giảm giá", "", "", So(phieu["thueck"]) });
            noiDung.Add(new[] { "Thuế VAT", "", "", So(phieu["thuevat"]) });
            noiDung.Add(new[] { "Tổng cộng", "", "", So(phieu["tongcong"]) });
            preview.Document = document;
        }

        private static String So(Object value)
        {
            // Null or DBNull gives "". Other values are grouped in thousands with at most two
            // decimals, so 1234.5 gives "1,234.5" in a culture that uses a comma separator.
            return value + "" == "" ? "" : Convert.ToDecimal(value).ToString("#,##0.##");
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle page = e.MarginBounds;
            // These are the right edges of the amount columns, at 55%, 78% and 100% of the width.
            // For a width of 650 they are 357, 507 and 650. Index 0 is unused because the first
            // cell is left-aligned.
            int[] right = { 0, page.Width * 55 / 100, page.Width * 78 / 100, page.Width };
            StringFormat alignRight = new StringFormat { Alignment = StringAlignment.Far };
            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
            {
                float y = page.Top;
                foreach (String[] cells in noiDung)
                {
                    e.Graphics.DrawString(cells[0], font, Brushes.Black, page.Left, y);
                    // With Far alignment at a point, each amount ends at its column's right edge.
                    for (int i = 1; i < cells.Length; i++)
                        e.Graphics.DrawString(cells[i], font, Brushes.Black, page.Left + right[i], y, alignRight);
                    // Every line goes on the same page, 4 units apart beyond the font height.
                    y += font.GetHeight(e.Graphics) + 4;
                }
            }
        }

        private void btn_In_Click(object sender, EventArgs e)
        {
            // The document is printed only when the user confirms the printer dialog.
            using (PrintDialog dialog = new PrintDialog { Document = document })
                if (dialog.ShowDialog() == DialogResult.OK) document.Print();
        }
    }
}
