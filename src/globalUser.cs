using System;
using System.Data;
using DataAccess;

namespace GARROLIO
{
    /// <summary>
    /// The user the program runs for.
    /// </summary>
    public static class globalUser
    {
        public static String userID = "";
        public static String userName = "";
        // "-1" when the user has no staff link.
        public static String nhanvienID = "-1";
        public static Boolean isAdmin = false;

        /// <summary>Makes the named user the current one; false when no such user exists.</summary>
        public static Boolean load(String username)
        {
            DataTable dt = new common().getDataTable("select id, username, idnhanvien, isadmin from SYS_USER where username = @p0", username);
            if (dt == null || dt.Rows.Count == 0) return false;
            userID = dt.Rows[0]["id"] + "";
            userName = dt.Rows[0]["username"] + "";
            nhanvienID = dt.Rows[0]["idnhanvien"] + "" == "" ? "-1" : dt.Rows[0]["idnhanvien"] + "";
            isAdmin = Convert.ToInt32(dt.Rows[0]["isadmin"]) != 0;
            return true;
        }
    }
}
