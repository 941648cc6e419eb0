/*
 * Checks how a user's rights decide what the cafe screen and the start do, and how UpdateDataset
 * writes a table's changes back. User from TestBase writes the rights row and makes that user
 * current. The screen tests then look at the price list cache, the logged errors and which spin
 * editors are enabled. The last test calls the program's private Main through reflection and
 * catches the first form it shows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using DevExpress.XtraEditors;
using Xunit;

namespace GARROLIO.Tests
{
    public class AccessTests : TestBase
    {
        [Fact]
        public void RightsComeFromTheUsersRowAndAnAdminHasAll()
        {
            // The role row is keyed by the same form name that getRoleForm is asked for, so rf_id
            // names that row; only is_add and is_print are set, which is why edit comes back
            // false.
            User("thungan", false, "is_add", "is_print");
            String rf_id = globalFunction.getRoleForm("269056");
            Assert.True(globalFunction.checkRole(rf_id, (int)globalVariable.role.add));
            Assert.True(globalFunction.checkRole(rf_id, (int)globalVariable.role.print));
            Assert.False(globalFunction.checkRole(rf_id, (int)globalVariable.role.edit));
            // A form name with no row gives an empty id, and an empty id grants nothing to a user
            // who is not an admin; once an admin is current, the same empty id grants approve.
            Assert.Equal("", globalFunction.getRoleForm("frmOther"));
            Assert.False(globalFunction.checkRole("", (int)globalVariable.role.view));
            User("quanly", true);
            Assert.True(globalFunction.checkRole("", (int)globalVariable.role.approve));
        }

        [Fact]
        public void WithTheAddRightTheScreenLoadsAndLogsTheHiddenStatements()
        {
            db.executeNonQuery("insert into CAFE_X_BANGGIA (idsp, dongia, ngayapdung) values (1, 123000, '2020-01-01 00:00:00')", false);
            // With only the add right the screen loads, so the price list picks up the row
            // inserted just before. sdVAT set to false leaves the VAT percent editor disabled,
            // while the discount editor stays enabled because TestBase turns sdCK on.
            User("thungan", false, "is_add");
            globalSetting.sdVAT = false;
            frm_BAN_CAFE screen = OpenScreen();
            Assert.Equal(123000m, clsBangGia.getGia(1L));
            Assert.Contains(log.GetEvents(), e => e.Level == log4net.Core.Level.Error && e.RenderedMessage == "145500");
            Assert.False(Get<SpinEdit>(screen, "spinEdit_pt_vat").Enabled);
            Assert.True(Get<SpinEdit>(screen, "spinEdit_pt_gg").Enabled);
        }

        [Fact]
        public void WithoutAddOrEditTheScreenLoadsNothing()
        {
            db.executeNonQuery("insert into CAFE_X_BANGGIA (idsp, dongia, ngayapdung) values (1, 123000, '2020-01-01 00:00:00')", false);
            // View and print alone do not let the screen load: the price list never sees the
            // 123000 row, and not a single event is logged.
            User("khach", false, "is_view", "is_print");
            OpenScreen();
            Assert.NotEqual(123000m, clsBangGia.getGia(1L));
            Assert.Empty(log.GetEvents());
        }

        [Fact]
        public void UpdateDatasetWritesInsertsUpdatesAndDeletesOfTheTablesColumns()
        {
            DataTable dt = db.getDataTable("select * from ERP_SANPHAM");
            // The id cell is left null. The table is read again before the edit so that the row
            // edited and then deleted is the stored one, with its key.
            dt.Rows.Add(null, "Cà phê");
            db.UpdateDataset(ref dt, "select * from ERP_SANPHAM");
            dt = db.getDataTable("select * from ERP_SANPHAM");
            dt.Rows[0]["tenhang"] = "Cà phê sữa";
            db.UpdateDataset(ref dt, "select * from ERP_SANPHAM");
            Assert.Equal("Cà phê sữa", Scalar("select tenhang from ERP_SANPHAM"));
            dt.Rows[0].Delete();
            db.UpdateDataset(ref dt, "select * from ERP_SANPHAM");
            Assert.Equal(0L, Scalar("select count(*) from ERP_SANPHAM"));

            // A column that the DataTable lacks keeps its default on insert.
            DataTable lines = db.getDataTable("select id, idphieu, soluong from CAFE_X_PHIEUHANGITEM");
            lines.Rows.Add(null, 5L, 2m);
            db.UpdateDataset(ref lines, "select * from CAFE_X_PHIEUHANGITEM");
            Assert.Equal(0L, Scalar("select isdeleted from CAFE_X_PHIEUHANGITEM"));
        }

        [Fact]
        public void TheStartRefusesAnUnknownUser()
        {
            // Main is private and static, so it is found by reflection; the argument names a user
            // the test never creates.
            MethodInfo main = typeof(frm_BAN_CAFE).Assembly.GetType("GARROLIO.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Form shown = null;
            // Modal takes whatever Form becomes visible first, records it and closes it, which
            // lets Main go on and return.
            Modal<Form>(() => main.Invoke(null, new Object[] { new[] { "nobody" } }), f => shown = f);
            Assert.Contains("MessageBox", shown.GetType().Name);
            Assert.Empty(Application.OpenForms.OfType<frm_BAN_CAFE>());
        }
    }
}
