using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace DataAccess
{
    /// <summary>
    /// The data layer: runs statements on the SQLite database that the connection string names.
    /// </summary>
    public class common
    {
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(common));

        public static String ConnectionString = ConfigurationManager.ConnectionStrings["GARROLIO"] == null ? null : ConfigurationManager.ConnectionStrings["GARROLIO"].ConnectionString;

        // The given SQL was written for SQL Server: isnull(a,b) is ifnull(a,b) here, and SQLite has
        // no "top N", which limits nothing inside exists(...).
        private static String ToSqlite(String sql)
        {
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\(\s*select\s+top\s+\d+\s", "(select ", RegexOptions.IgnoreCase);
        }

        // Values are handed in as @p0, @p1, ... in the order given.
        private static SqliteCommand Command(SqliteConnection cn, String sql, Object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(ToSqlite(sql), cn);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        private static SqliteConnection Open()
        {
            SqliteConnection cn = new SqliteConnection(ConnectionString);
            cn.Open();
            return cn;
        }

        /// <summary>One table for each result set; null when the statement fails (the error is logged).</summary>
        public DataSet getDataSet(String sql, params Object[] values)
        {
            try
            {
                using (SqliteConnection cn = Open())
                using (SqliteDataAdapter da = new SqliteDataAdapter(Command(cn, sql, values)))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                logger.Error(sql, ex);
                return null;
            }
        }

        /// <summary>The first result set; null when the statement fails (the error is logged).</summary>
        public DataTable getDataTable(String sql, params Object[] values)
        {
            DataSet ds = getDataSet(sql, values);
            return ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }

        public DateTime GetServerDateTime()
        {
            DataTable dt = getDataTable("select datetime('now', 'localtime')");
            return dt == null ? DateTime.Now : Convert.ToDateTime(dt.Rows[0][0]);
        }

        /// <summary>Writes the table's added, changed and deleted rows to the table that selectSql reads.</summary>
        public int UpdateDataset(ref DataTable dt, String selectSql)
        {
            using (SqliteConnection cn = Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter())
            using (SqliteCommandBuilder cb = new SqliteCommandBuilder(da))
            {
                // Only the columns that the DataTable holds are written; the others keep their values.
                DataTable schema;
                using (SqliteCommand cmd = new SqliteCommand(ToSqlite(selectSql), cn))
                using (SqliteDataReader reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                    schema = reader.GetSchemaTable();
                String columns = "";
                foreach (DataRow column in schema.Rows)
                    if (dt.Columns.Contains(column["ColumnName"] + "")) columns += (columns == "" ? "" : ", ") + column["ColumnName"];
                da.SelectCommand = new SqliteCommand("select " + columns + " from " + schema.Rows[0]["BaseTableName"], cn);
                // Rows are found by their key alone.
                cb.ConflictOption = ConflictOption.OverwriteChanges;
                return da.Update(dt);
            }
        }

        /// <summary>Runs one or more statements, all in one transaction when asked; gives the rows changed.</summary>
        public int executeNonQuery(String sql, Boolean inTransaction, params Object[] values)
        {
            using (SqliteConnection cn = Open())
            using (SqliteTransaction tr = inTransaction ? cn.BeginTransaction() : null)
            using (SqliteCommand cmd = Command(cn, sql, values))
            {
                int n = cmd.ExecuteNonQuery();
                if (tr != null) tr.Commit();
                return n;
            }
        }
    }
}
