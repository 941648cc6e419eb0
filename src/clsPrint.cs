/*
 * Prints a report or writes it to a file. With isXls the grid alone becomes an HTML table saved
 * under an .xls name in the temp folder, with no preview. Otherwise a PrintDocument is shown in a
 * preview, and document_PrintPage draws each page. The nextRow field carries the grid position
 * from one page to the next and is reset when each print run begins. Columns, Rows and Cell are
 * shared by the file and the printout, so both show the same columns in the same order. When
 * gridControl is set it wins over treeList, and treeList wins over chartControl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GARROLIO
{
    /// <summary>
    /// Prints the one control that is set (a grid, a tree list or a chart) under three titles, with the
    /// signature lines of loainguoiky under it; or writes the grid to an .xls file.
    /// </summary>
    public class clsPrint
    {
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(clsPrint));
        // loainguoiky is how many of these sign under the report.
        private static readonly String[] nguoiKy = { "Người lập biểu", "Kế toán trưởng", "Giám đốc" };

        public DevExpress.XtraGrid.GridControl gridControl = null;
        public DevExpress.XtraTreeList.TreeList treeList = null;
        public DevExpress.XtraCharts.ChartControl chartControl = null;
        public String title1 = "", title2 = "", title3 = "";
        /// <summary>
        /// Clamped to 0 through 3 at print time.
        /// </summary>
        public Int32 loainguoiky = 0;

        /// <summary>
        /// The index of the first grid row that is not yet printed.
        /// </summary>
        private int nextRow;

        public void Print(Boolean isXls, Boolean isLandscape)
        {
            if (isXls)
            {
                if (gridControl != null) WriteXls();
                return;
            }
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
            {
                document.DefaultPageSettings.Landscape = isLandscape;
                // The preview renders the document, and printing from the preview runs it again.
                // Without this reset the second run would start past the last row and print no
                // rows.
                document.BeginPrint += delegate { nextRow = 0; };
                document.PrintPage += new PrintPageEventHandler(document_PrintPage);
                dialog.ShowDialog();
            }
        }

        /// <summary>The file that the grid is written to: the first title's name in the temp folder.</summary>
        public String XlsFile
        {
            get
            {
                // Each character that cannot appear in a file name splits the title and comes back
                // as "_", so "Sales A/B" gives "Sales A_B". A null or empty title gives "report".
                // The same title overwrites the earlier file.
                String name = String.Join("_", (title1 ?? "").Split(Path.GetInvalidFileNameChars()));
                return Path.Combine(Path.GetTempPath(), (name == "" ? "report" : name) + ".xls");
            }
        }

        private List<GridColumn> Columns()
        {
            GridView view = gridControl.MainView as GridView;
            // Only visible columns that are bound to a field are used, in their on-screen order. A
            // main view that is not a GridView gives no columns.
            return view == null ? new List<GridColumn>() : view.Columns.Where(c => c.Visible && !String.IsNullOrEmpty(c.FieldName)).OrderBy(c => c.VisibleIndex).ToList();
        }

        private DataView Rows()
        {
            Object source = gridControl.DataSource;
            // A DataTable is read through its DefaultView. Any other source gives null, and then
            // no rows are written or printed.
            return source is DataTable ? ((DataTable)source).DefaultView : source as DataView;
        }

        private static String Cell(DataRowView row, GridColumn column)
        {
            // A column whose field is not in the table gives empty text. Null and DBNull also give
            // "".
            return row.Row.Table.Columns.Contains(column.FieldName) ? row[column.FieldName] + "" : "";
        }

        // An HTML table, which Excel opens as a sheet.
        private void WriteXls()
        {
            List<GridColumn> columns = Columns();
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
            // Empty titles are skipped. Each title cell spans all the columns.
            foreach (String title in new[] { title1, title2, title3 })
                if (!String.IsNullOrEmpty(title)) html.AppendFormat("<tr><td colspan=\"{0}\"><b>{1}</b></td></tr>", columns.Count, WebUtility.HtmlEncode(title));
            html.Append("<tr>");
            foreach (GridColumn column in columns) html.AppendFormat("<th>{0}</th>", WebUtility.HtmlEncode(column.Caption));
            html.Append("</tr>");
            if (Rows() != null)
                foreach (DataRowView row in Rows())
                {
                    html.Append("<tr>");
                    foreach (GridColumn column in columns) html.AppendFormat("<td>{0}</td>", WebUtility.HtmlEncode(Cell(row, column)));
                    html.Append("</tr>");
                }
            html.Append("</table></body></html>");
            File.WriteAllText(XlsFile, html.ToString(), Encoding.UTF8);
            logger.Info("Report written to " + XlsFile);
        }

        // The titles, then the grid's rows page after page (or the tree or chart as a picture), then
        // the signature lines on the last page.
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle page = e.MarginBounds;
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            using (Font bold = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            {
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
                // The line height is the 9-point font's height plus 4. Drawing starts at the top
                // margin.
                float line = font.GetHeight(g) + 4, y = page.Top;
                foreach (String title in new[] { title1, title2, title3 })
                    if (!String.IsNullOrEmpty(title))
                    {
                        // The first title is drawn in 12-point bold, the others in 9-point,
                        // centred in a box two lines high.
                        g.DrawString(title, title == title1 ? bold : font, Brushes.Black, new RectangleF(page.Left, y, page.Width, line * 2), center);
                        y += (title == title1 ? bold.GetHeight(g) : font.GetHeight(g)) + 6;
                    }
                y += line;
                if (gridControl != null)
                {
                    List<GridColumn> columns = Columns();
                    // The page width is split evenly among the columns, so 650 wide with 4 columns
                    // gives 162.5 each. Math.Max keeps zero columns from dividing by zero.
                    float width = page.Width / (float)Math.Max(columns.Count, 1);
                    for (int i = 0; i < columns.Count; i++) g.DrawString(columns[i].Caption, bold, Brushes.Black, page.Left + i * width, y);
                    y += bold.GetHeight(g) + 4;
                    DataView rows = Rows();
                    // The loop stops before a line would cross the bottom margin, and nextRow
                    // keeps its place. If 40 rows fit under the titles and headers, 100 rows print
                    // as 40, 40 and 20, with the titles and headers repeated on each page.
                    for (; rows != null && nextRow < rows.Count && y + line <= page.Bottom; nextRow++, y += line)
                        for (int i = 0; i < columns.Count; i++)
                            g.DrawString(Cell(rows[nextRow], columns[i]), font, Brushes.Black, new RectangleF(page.Left + i * width, y, width, line));
                    e.HasMorePages = rows != null && nextRow < rows.Count;
                }
                else
                {
                    // The cast gives both operands of ?? a common type.
                    Control control = (Control)treeList ?? chartControl;
                    if (control != null && control.Width > 0 && control.Height > 0)
                        using (Bitmap picture = new Bitmap(control.Width, control.Height))
                        {
                            control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                            // The picture is only shrunk, never enlarged. A 1300-pixel-wide chart
                            // on a 650-wide page is drawn at half size.
                            float scale = Math.Min(1f, page.Width / (float)picture.Width);
                            g.DrawImage(picture, page.Left, y, picture.Width * scale, picture.Height * scale);
                            y += picture.Height * scale;
                        }
                }
                // The signatures go only on the last page. For a tree or chart, HasMorePages stays
                // false, so they follow the picture.
                if (e.HasMorePages) return;
                // A loainguoiky of 5 gives 3 and -1 gives 0. A count of 0 skips the loop, so the
                // slot width is never divided by zero.
                int count = Math.Min(Math.Max(loainguoiky, 0), nguoiKy.Length);
                for (int i = 0; i < count; i++)
                    g.DrawString(nguoiKy[i], bold, Brushes.Black, new RectangleF(page.Left + i * page.Width / count, y + line, page.Width / count, line * 2), center);
            }
        }
    }
}
