/*
 * Checks the table commands on the cafe screen: F7 moves a table's open ticket, F8 merges it into
 * another table's ticket, F9 splits part of it off and F12 takes payment. xUnit builds a new
 * instance for each test, so each test gets its own admin screen filled by Fill. Choose answers
 * the table dialog that the shortcut opens, and Open reads a table's open ticket from the
 * database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace GARROLIO.Tests
{
    public class TableTests : TestBase
    {
        private frm_BAN_CAFE screen;

        public TableTests()
        {
            screen = AdminScreen();
        }

        // Runs the shortcut's form on the table named, after act on the form.
        private void Choose(Keys key, String table, Action<frm_BAN_CAFE_chuyendoiban> act = null)
        {
            Modal<frm_BAN_CAFE_chuyendoiban>(() => Key(screen, key), f =>
            {
                if (act != null) act(f);
                GridView view = Get<GridView>(f, "gridView_ban");
                // Only the first three grid rows are searched, which covers the three tables of
                // Fill; First throws if the name is not among them.
                view.FocusedRowHandle = Enumerable.Range(0, 3).First(i => view.GetDataRow(i)["tenban"] + "" == table);
                Click(Get<Control>(f, "btn_DongY"));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            });
            // After OK the screen has switched to the chosen table.
            Assert.Equal(table, Get<TextEdit>(screen, "txt_Ban").Text);
        }

        private Object Open(int table, String column)
        {
            // An open ticket is one that is neither deleted nor paid; null means the table has
            // none.
            DataTable dt = db.getDataTable("select * from CAFE_X_PHIEUHANG where idphong = @p0 and isdeleted = 0 and dathanhtoan = 0", table);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][column];
        }

        [Fact]
        public void F7MovesTheTicketToAFreeTable()
        {
            AddProducts(screen, "Bàn 1", 0);
            Object id = Open(1, "id");
            Choose(Keys.F7, "Bàn 3");
            Assert.Equal(id, Open(3, "id"));
            Assert.Null(Open(1, "id"));
        }

        [Fact]
        public void F8MergesTheLinesOntoTheOtherTablesTicket()
        {
            AddProducts(screen, "Bàn 1", 0);
            AddProducts(screen, "Bàn 2", 1);
            Choose(Keys.F8, "Bàn 1");
            Assert.Null(Open(2, "id"));
            // Coffee on Bàn 1 and tea on Bàn 2 end up on one ticket with both lines, totalling
            // 200000 + 30000 = 230000, and Bàn 2 is left with no open ticket.
            Assert.Equal(2L, Scalar("select count(*) from CAFE_X_PHIEUHANGITEM where idphieu = @p0", Open(1, "id")));
            Assert.Equal(230000m, Convert.ToDecimal(Open(1, "tongcong")));
        }

        [Fact]
        public void F9SplitsTheChosenQuantityOntoANewTicket()
        {
            AddProducts(screen, "Bàn 1", 0, 0, 0);
            // Three coffees make one line of 3 at 600000. An sl_tach of 1 on that line moves 1
            // onto a new Bàn 2 ticket at 200000 and leaves 400000 on Bàn 1.
            Choose(Keys.F9, "Bàn 2", f => ((DataTable)Get<GridControl>(f, "gridControl_sp").DataSource).Rows[0]["sl_tach"] = 1m);
            Assert.Equal(400000m, Convert.ToDecimal(Open(1, "tongcong")));
            Assert.Equal(200000m, Convert.ToDecimal(Open(2, "tongcong")));
            Assert.Equal(1m, Convert.ToDecimal(Scalar("select soluong from CAFE_X_PHIEUHANGITEM where idphieu = @p0", Open(2, "id"))));
        }

        [Fact]
        public void F12TakesThePaymentAndFreesTheTable()
        {
            AddProducts(screen, "Bàn 1", 1);
            Modal<frm_BAN_CAFE_thanhtoan>(() => Key(screen, Keys.F12), f =>
            {
                Assert.Equal(30000m, Get<SpinEdit>(f, "spinEdit_tongcong").Value);
                // 20000 is short of the 30000 due, so paying leaves the dialog open and the ticket
                // unpaid. 50000 gives 20000 in change, and paying then closes the dialog with OK
                // and frees the table.
                Get<SpinEdit>(f, "spinEdit_khachdua").Value = 20000m;
                Click(Get<Control>(f, "btn_ThanhToan"));
                Assert.True(f.Visible);
                Assert.Equal(0L, Open(1, "dathanhtoan"));
                Get<SpinEdit>(f, "spinEdit_khachdua").Value = 50000m;
                Assert.Equal(20000m, Get<SpinEdit>(f, "spinEdit_tralai").Value);
                Click(Get<Control>(f, "btn_ThanhToan"));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            });
            Assert.Null(Open(1, "id"));
        }
    }
}
