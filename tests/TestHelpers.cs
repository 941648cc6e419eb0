/*
 * Gives each test a database of its own and the means to drive WinForms screens without a user.
 * TestBase points the static connection string at a new temporary file built from schema.sql and
 * routes log4net into a memory appender. On Dispose it closes every open form and deletes the
 * file. Private fields and handlers are reached through reflection, Modal runs a timer beside a
 * modal dialog to act on it, and Fill and AddProducts put areas, tables, products and prices both
 * in the database and on the screen. Tests run one at a time because the connection string, the
 * current user, the log configuration and the open forms are shared by the whole process.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using DevExpress.XtraBars.Ribbon;
using log4net.Appender;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARROLIO.Tests
{
    /// <summary>A fresh database from schema.sql for each test, the errors logged meanwhile, and ways to drive forms.</summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>
        /// Once the constructor has configured it, this collects every event logged through the
        /// root logger, so tests can look for errors and logged statements.
        /// </summary>
        protected readonly MemoryAppender log = new MemoryAppender();

        protected readonly common db = new common();
        /// <summary>
        /// A new file name per instance keeps each test's database apart.
        /// </summary>
        private readonly String file = Path.Combine(Path.GetTempPath(), "garrolio-test-" + Guid.NewGuid().ToString("N") + ".db");

        protected TestBase()
        {
            // The connection string is static, so it applies to every common object, including any
            // the program creates.
            common.ConnectionString = "Data Source=" + file;
            db.executeNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), true);
            // The start's own log4net configuration may have replaced this one.
            log4net.LogManager.ResetConfiguration();
            log4net.Config.BasicConfigurator.Configure(log);
            // Events from running the schema are cleared, and VAT and discount are switched on so
            // every test starts alike; a test may change them afterwards.
            log.Clear();
            globalSetting.sdVAT = globalSetting.sdCK = true;
        }

        public void Dispose()
        {
            // The open forms are copied to a list first because disposing a form takes it out of
            // Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            File.Delete(file);
        }

        protected Object Scalar(String sql, params Object[] values) { return db.getDataTable(sql, values).Rows[0][0]; }

        /// <summary>Makes a user with the given rights on the cafe screen the current one.</summary>
        protected void User(String name, Boolean admin, params String[] rights)
        {
            db.executeNonQuery("insert into SYS_USER (username, isadmin) values (@p0, @p1)", false, name, admin ? 1 : 0);
            // Each right names a column set to 1. For is_add and is_print the statement reads
            // "insert into SYS_ROLEFORM (iduser, formname, is_add, is_print) select id, '269056',
            // 1, 1 from SYS_USER where username = @p0". With no rights, no role row is written.
            if (rights.Length > 0)
                db.executeNonQuery("insert into SYS_ROLEFORM (iduser, formname, " + String.Join(", ", rights) + ") select id, '269056'"
                    + String.Concat(rights.Select(r => ", 1")) + " from SYS_USER where username = @p0", false, name);
            Assert.True(globalUser.load(name));
        }

        protected static T Get<T>(Object o, String field)
        {
            // Only fields declared on the runtime type itself are found, so asking for a private
            // field of a base class gives null and then a NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
        protected static void Set(Object o, String field, Object value)
        {
            o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }
        protected static void Call(Object o, String method, params Object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }
        /// <summary>
        /// Calling the protected OnClick runs the control's click handling without any mouse event.
        /// </summary>
        protected static void Click(Control c) { Call(c, "OnClick", EventArgs.Empty); }

        protected static void ClickItem(GalleryControl gallery, String caption)
        {
            // Each gallery item is shown as a CheckBox inside the single GalleryControlClient;
            // Single throws if the caption is missing or appears twice.
            Click(gallery.Controls.OfType<GalleryControlClient>().Single().Controls.OfType<CheckBox>().Single(c => c.Text == caption));
        }

        /// <summary>Runs open, which shows a T modally, and act on that T once it is shown; the T is closed after act.</summary>
        protected static void Modal<T>(Action open, Action<T> act) where T : Form
        {
            Exception error = null;
            Boolean seen = false;
            // A WinForms timer ticks on the UI thread, so it fires while the ShowDialog inside
            // open pumps messages. If open never pumps messages, no tick comes and the final
            // assert fails.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    // Stopping the timer first makes act run only once, even if act shows another
                    // dialog.
                    timer.Stop();
                    seen = true;
                    // An exception from act is kept and rethrown after open returns. The form is
                    // closed if act left it visible, so that ShowDialog returns and open can
                    // finish.
                    try { act(form); }
                    catch (Exception ex) { error = ex; }
                    finally { if (form.Visible) form.Close(); }
                };
                timer.Start();
                open();
            }
            if (error != null) throw new Exception("in " + typeof(T).Name, error);
            Assert.True(seen, typeof(T).Name + " was not shown");
        }

        /// <summary>The cafe screen opened as the start opens it.</summary>
        protected frm_BAN_CAFE OpenScreen()
        {
            frm_BAN_CAFE screen = new frm_BAN_CAFE();
            screen.Show();
            // DoEvents lets the messages queued by Show run before the test goes on.
            Application.DoEvents();
            return screen;
        }

        /// <summary>The screen opened for the admin, with the data of Fill.</summary>
        protected frm_BAN_CAFE AdminScreen()
        {
            Assert.True(globalUser.load("admin"));
            frm_BAN_CAFE screen = OpenScreen();
            Fill(screen);
            return screen;
        }

        /// <summary>Areas, tables and products in the database, and what the hidden statements would have
        /// put on the screen: the tables' gallery items, the product list and the warehouse.</summary>
        protected void Fill(frm_BAN_CAFE screen)
        {
            // Three tables in one area and two products priced 200000 and 30000; loadBangGia then
            // reloads the price list so getGia sees the new prices.
            db.executeNonQuery("insert into CAFE_KHUVUC (tenkhuvuc) values ('Tầng 1');"
                + "insert into CAFE_BAN (idkhuvuc, madk, tenban) values (1, 1, 'Bàn 1'), (1, 2, 'Bàn 2'), (1, 3, 'Bàn 3');"
                + "insert into ERP_SANPHAM (tenhang) values ('Cà phê'), ('Trà');"
                + "insert into CAFE_X_BANGGIA (idsp, dongia, ngayapdung) values (1, 200000, '2020-01-01 00:00:00'), (2, 30000, '2020-01-01 00:00:00');", false);
            clsBangGia.loadBangGia();
            GalleryItemGroup group = new GalleryItemGroup { Caption = "Tầng 1" };
            // The tags are the table ids as Int64, and the screen uses them as the ticket's
            // idphong, as Bàn 2 giving idphong 2 shows.
            for (int i = 1; i <= 3; i++) group.Items.Add(new GalleryItem { Caption = "Bàn " + i, Tag = (Int64)i });
            Get<GalleryControl>(screen, "galleryControl_Ban").Gallery.Groups.Add(group);
            DataTable products = new DataTable();
            products.Columns.Add("id", typeof(Int64));
            products.Columns.Add("tenhang");
            products.Columns.Add("ordinal", typeof(Int64));
            products.Columns.Add("congthuc", typeof(Int64));
            products.Rows.Add(1L, "Cà phê", 1L, 0L);
            products.Rows.Add(2L, "Trà", 2L, 0L);
            // dtSanPham is replaced by a table where row 0 is the coffee and row 1 the tea, and
            // the warehouse is set to 1.
            Set(screen, "dtSanPham", products);
            Get<DevExpress.XtraEditors.LookUpEdit>(screen, "lookUpEdit_kho").EditValue = 1L;
        }

        /// <summary>Chooses the table, then adds the products through the picker (F11), one choice each.</summary>
        protected void AddProducts(frm_BAN_CAFE screen, String table, params int[] rows)
        {
            ClickItem(Get<GalleryControl>(screen, "galleryControl_Ban"), table);
            // Each index focuses that picker row and clicks btn_Chon once, so a repeated index
            // adds the product again; Modal closes the picker after the last choice.
            Modal<frm_BAN_CAFE_themsp>(() => Key(screen, Keys.F11), picker =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "gridView_sp");
                foreach (int row in rows)
                {
                    view.FocusedRowHandle = row;
                    Click(Get<Control>(picker, "btn_Chon"));
                }
            });
        }

        protected static void Key(frm_BAN_CAFE screen, Keys keys)
        {
            // The keys go straight to the screen's KeyDown handler, so no control needs focus.
            Call(screen, "frm_BANCAFE_KeyDown", screen, new KeyEventArgs(keys));
        }

        protected static DataTable Lines(frm_BAN_CAFE screen)
        {
            return (DataTable)Get<DevExpress.XtraGrid.GridControl>(screen, "gridControl_sd").DataSource;
        }
    }
}
