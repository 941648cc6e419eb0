/*
 * Checks the two ways the program prints. Ctrl+P on the cafe screen opens frmPrintPhieu with the
 * ticket's lines and then locks the ticket. ucGlobal.Print either writes a grid's visible columns
 * to an xls file or opens a print preview. The ticket's page is read from the dialog's private
 * noiDung list while Modal holds the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace GARROLIO.Tests
{
    public class PrintTests : TestBase
    {
        [Fact]
        public void CtrlPShowsTheTicketAndLocksIt()
        {
            User("thungan", false, "is_add", "is_print");
            frm_BAN_CAFE screen = OpenScreen();
            Fill(screen);
            // Rows 0 and 1 add one coffee at 200000 and one tea at 30000 to table 1, so the total
            // line reads 230000. Amounts are compared as text in the current culture's "#,##0.##"
            // format, and the fourth cell of a line holds its amount.
            AddProducts(screen, "Bàn 1", 0, 1);
            List<String[]> page = null;
            Modal<frmPrintPhieu>(() => Key(screen, Keys.Control | Keys.P), f => page = Get<List<String[]>>(f, "noiDung"));
            Assert.Equal("Bàn: Bàn 1", page[1][0]);
            Assert.Contains(page, l => l[0] == "Cà phê" && l[3] == 200000m.ToString("#,##0.##"));
            Assert.Contains(page, l => l[0] == "Trà" && l[3] == 30000m.ToString("#,##0.##"));
            Assert.Equal(new[] { "Tổng cộng", "", "", 230000m.ToString("#,##0.##") }, page.Last());
            Assert.Equal("X", Scalar("select LOKHOA from CAFE_X_PHIEUHANG"));
        }

        [Fact]
        public void AScreensGridIsWrittenToXlsOrShownInAPrintPreview()
        {
            Form host = new Form { Text = "Doanh thu" };
            ucGlobal screen = new ucGlobal();
            host.Controls.Add(screen);
            host.Show();
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.Columns.Add(new GridColumn { FieldName = "tenhang", Caption = "Sản phẩm", Visible = true });
            view.Columns.Add(new GridColumn { FieldName = "ghichu", Caption = "Ghi chú", Visible = false });
            grid.EndInit();
            DataTable rows = new DataTable();
            rows.Columns.Add("tenhang");
            rows.Columns.Add("ghichu");
            rows.Rows.Add("Cà phê", "ẩn");
            rows.Rows.Add("Trà", "ẩn");
            grid.DataSource = rows;

            // XlsFile of a clsPrint titled DOANH THU names the file the export must write; it is
            // deleted first so the read below proves a fresh write.
            String file = new clsPrint { title1 = "DOANH THU" }.XlsFile;
            File.Delete(file);
            screen.Print(grid, "", "Tháng 12", "", 1, true);
            // HTML entities are decoded before searching. The hidden ghichu column's text must not
            // appear, so only visible columns are written.
            String xls = System.Net.WebUtility.HtmlDecode(File.ReadAllText(file));
            Assert.True(new[] { "DOANH THU", "Tháng 12", "Sản phẩm", "Cà phê", "Trà" }.All(xls.Contains));
            Assert.DoesNotContain("ẩn", xls);

            Modal<PrintPreviewDialog>(() => screen.Print(grid, "Doanh thu", "", "", 1, false, true), d => Assert.True(d.Document.DefaultPageSettings.Landscape));
        }
    }
}
