using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
            Assert.Equal(50, panel.Height);
            Click(Get<Control>(screen, "btn_ex"));
            Assert.Equal(90, panel.Height);
            Click(Get<Control>(screen, "btn_ex"));
            Assert.Equal(50, panel.Height);
        }

        [Fact]
        public void AddingAProductMakesATicketAndALineAtThePriceListPrice()
        {
            User("thungan", false, "is_add");
            frm_BAN_CAFE screen = OpenScreen();
            Fill(screen);
            AddProducts(screen, "Bàn 2", 0, 0);
            Assert.Equal("Bàn 2", Get<TextEdit>(screen, "txt_Ban").Text);
            Assert.Equal(2L, Scalar("select idphong from CAFE_X_PHIEUHANG where isdeleted = 0"));
            var line = Lines(screen).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(2m, Convert.ToDecimal(line["soluong"]));
            Assert.Equal(200000m, Convert.ToDecimal(line["dongia"]));
            Assert.Equal(400000m, Convert.ToDecimal(Scalar("select thanhtien from CAFE_X_PHIEUHANGITEM")));
        }
    }
}
