/*
 * Sets up logging and visual styles, builds the database from schema.sql when its file is absent,
 * then loads the user and opens the cafe screen. Nothing else runs when the user cannot be loaded.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using DataAccess;

namespace GARROLIO
{
    static class Program
    {
        /// <summary>
        /// Opens the cafe screen for the user named by the first argument, else the one App.config names.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder { ConnectionString = common.ConnectionString };
            // Data Source is read from the same connection string that common uses, so the schema
            // script runs only when that file is missing. The whole script runs in one
            // transaction.
            if (!File.Exists(cs["Data Source"] + ""))
                new common().executeNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), true);

            String user = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["user"];
            // An unknown or empty user shows the error and ends the program before any screen
            // opens.
            if (!globalUser.load(user))
            {
                MessageBox.Show("Không có người dùng " + user + ".", "GARROLIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new frm_BAN_CAFE());
        }
    }
}
