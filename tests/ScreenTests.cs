/*
 * Drives the cafe screen's private handlers and editors, then reads both the editors and the
 * stored tickets and lines, so each test checks what the user sees and what was saved. Most tests
 * start from AdminScreen, or from User plus Fill, which give three tables, a coffee at 200000 and
 * a tea at 30000. They add products through AddProducts, where row 0 is the coffee and row 1 the
 * tea.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace GARROLIO.Tests
{
    public class ScreenTests : TestBase
    {
        [Fact]
        public void ExpandButtonShowsAndHidesTheSecondRow()
        {
            Assert.True(globalUser.load("admin"));
            frm_BAN_CAFE screen = OpenScreen();
            PanelControl panel = Get<PanelControl>(screen, "panelControl_button");
            // The button panel starts one row high at 50, and each click of btn_ex toggles it
            // between 90 and 50.
            Assert.Equal(50, panel.Height);
            Click(Get<Control>(screen, "btn_ex"));
            Assert.Equal(90, panel.Height);
            Click(Get<Control>(screen, "btn_ex"));
            Assert.Equal(50, panel.Height);
        }

        [Fact]
        public void AnAreaFiltersTheTablesAndTheFirstEntryShowsAll()
        {
            Assert.True(globalUser.load("admin"));
            frm_BAN_CAFE screen = OpenScreen();
            GalleryControl areas = Get<GalleryControl>(screen, "galleryControl_khuvuc");
            areas.Gallery.Groups[0].Items.Add(new GalleryItem { Caption = "Tất cả", Tag = 0 });
            areas.Gallery.Groups[0].Items.Add(new GalleryItem { Caption = "Tầng 1", Tag = 7L });
            // The items are added after the screen has loaded. The log is cleared so that each
            // click leaves exactly one DataAccess.common event: the statement that refills the
            // tables.
            log.Clear();
            ClickItem(areas, "Tầng 1");
            Assert.True(areas.Gallery.GetAllItems()[1].Checked);
            // Choosing Tầng 1 checks its item and puts the area id 7 from its tag into the
            // statement; choosing the first entry checks that entry and leaves the area condition
            // out.
            Assert.Contains(" and idkhuvuc = 7 ", log.GetEvents().Single(e => e.LoggerName == "DataAccess.common").RenderedMessage);
            log.Clear();
            ClickItem(areas, "Tất cả");
            Assert.True(areas.Gallery.GetAllItems()[0].Checked);
            Assert.DoesNotContain("idkhuvuc =", log.GetEvents().Single(e => e.LoggerName == "DataAccess.common").RenderedMessage);
        }

        [Fact]
        public void AddingAProductMakesATicketAndALineAtThePriceListPrice()
        {
            User("thungan", false, "is_add");
            frm_BAN_CAFE screen = OpenScreen();
            Fill(screen);
            // Row 0 is chosen twice on Bàn 2. The second choice raises the one line's quantity to
            // 2 instead of adding a line, so thanhtien is 2 × 200000 = 400000. The ticket's
            // idphong is 2, the tag of Bàn 2 in Fill.
            AddProducts(screen, "Bàn 2", 0, 0);
            Assert.Equal("Bàn 2", Get<TextEdit>(screen, "txt_Ban").Text);
            Assert.Equal(2L, Scalar("select idphong from CAFE_X_PHIEUHANG where isdeleted = 0"));
            DataRow line = Lines(screen).Rows.Cast<DataRow>().Single();
            Assert.Equal(2m, Convert.ToDecimal(line["soluong"]));
            Assert.Equal(200000m, Convert.ToDecimal(line["dongia"]));
            Assert.Equal(400000m, Convert.ToDecimal(Scalar("select thanhtien from CAFE_X_PHIEUHANGITEM")));
        }

        [Fact]
        public void PlusAndMinusChangeTheQuantityAndZeroRemovesTheLine()
        {
            frm_BAN_CAFE screen = AdminScreen();
            AddProducts(screen, "Bàn 1", 1);
            RepositoryItemButtonEdit buttons = Get<RepositoryItemButtonEdit>(screen, "repositoryItemButtonEdit_TG");
            // The handler is called by name with the repository item as sender. Button 0 adds one
            // and button 1 takes one away, as the results below show.
            Action<int> press = i => Call(screen, "repositoryItemButtonEdit_TG_ButtonClick", buttons, new ButtonPressedEventArgs(buttons.Buttons[i]));
            // Starting from 1 tea, plus gives 2 and 60000. Two minuses give 1, then 0, and at 0
            // the line is deleted both from the table and from the screen's grid.
            press(0);
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select soluong from CAFE_X_PHIEUHANGITEM")));
            Assert.Equal(60000m, Convert.ToDecimal(Scalar("select thanhtien from CAFE_X_PHIEUHANGITEM")));
            press(1);
            press(1);
            Assert.Equal(0L, Scalar("select count(*) from CAFE_X_PHIEUHANGITEM"));
            Assert.Empty(Lines(screen).Rows);
        }

        [Fact]
        public void DiscountAndVatAreWorkedOutAndSaved()
        {
            frm_BAN_CAFE screen = AdminScreen();
            AddProducts(screen, "Bàn 1", 0);
            // Worked on one coffee: 10% of 200000 is 20000 off, VAT at 8% of the remaining 180000
            // is 14400, and the total is 180000 + 14400 = 194400. The same figures land on the
            // ticket and, with the percents, on its line.
            Get<SpinEdit>(screen, "spinEdit_pt_gg").EditValue = 10m;
            Get<SpinEdit>(screen, "spinEdit_pt_vat").EditValue = 8m;
            Assert.Equal(20000m, Get<SpinEdit>(screen, "spinEdit_giamgia").Value);
            Assert.Equal(14400m, Get<SpinEdit>(screen, "spinEdit_vat").Value);
            Assert.Equal(194400m, Get<SpinEdit>(screen, "spinEdit_tongcong").Value);
            DataRow ticket = db.getDataTable("select * from CAFE_X_PHIEUHANG").Rows[0];
            Assert.Equal(new[] { 200000m, 20000m, 14400m, 194400m }, new[] { "tongtien", "thueck", "thuevat", "tongcong" }.Select(c => Convert.ToDecimal(ticket[c])));
            DataRow line = db.getDataTable("select * from CAFE_X_PHIEUHANGITEM").Rows[0];
            Assert.Equal(new[] { 10m, 20000m, 8m, 14400m }, new[] { "ptgg", "tiengiamgia", "ptthuevat", "tienthuevat" }.Select(c => Convert.ToDecimal(line[c])));
        }

        [Fact]
        public void CtrlSSavesCustomerAndLeaveTime()
        {
            frm_BAN_CAFE screen = AdminScreen();
            AddProducts(screen, "Bàn 1", 0);
            Get<LookUpEdit>(screen, "lookUpEdit_khachhang").EditValue = 7L;
            // The date comes from dateEdit_ra and the time of day from timeEdit_ra; Ctrl+S stores
            // them combined as ngaygioden, together with the customer id.
            Get<DateEdit>(screen, "dateEdit_ra").EditValue = new DateTime(2026, 12, 15);
            Get<TimeEdit>(screen, "timeEdit_ra").EditValue = new DateTime(2026, 12, 15, 22, 30, 0);
            Key(screen, Keys.Control | Keys.S);
            DataRow ticket = db.getDataTable("select * from CAFE_X_PHIEUHANG").Rows[0];
            Assert.Equal(7L, ticket["idkhachhang"]);
            Assert.Equal(new DateTime(2026, 12, 15, 22, 30, 0), ticket["ngaygioden"]);
        }

        [Fact]
        public void ThePickerRaisesDataChangeForEachChoiceAndStaysOpen()
        {
            DataTable products = new DataTable();
            products.Columns.Add("id", typeof(Int64));
            products.Columns.Add("tenhang");
            products.Rows.Add(4L, "Cà phê");
            products.Rows.Add(9L, "Trà");
            frm_BAN_CAFE_themsp picker = new frm_BAN_CAFE_themsp { dtSP = products };
            List<Object> chosen = new List<Object>();
            // DataChange is raised once per click of btn_Chon and carries the chosen id through
            // idSP, which is read here at the moment of the event.
            picker.DataChange += (s, e) => chosen.Add(((frm_BAN_CAFE_themsp)s).idSP);
            picker.Show();
            DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "gridView_sp");
            view.FocusedRowHandle = 1;
            Click(Get<Control>(picker, "btn_Chon"));
            view.FocusedRowHandle = 0;
            Click(Get<Control>(picker, "btn_Chon"));
            // Choices arrive in click order, 9 then 4, and the picker stays visible until btn_Dong
            // hides it.
            Assert.Equal(new Object[] { 9L, 4L }, chosen);
            Assert.True(picker.Visible);
            Click(Get<Control>(picker, "btn_Dong"));
            Assert.False(picker.Visible);
        }
    }
}
