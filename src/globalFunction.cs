using System;
using System.Data;
using DataAccess;

namespace GARROLIO
{
    public static class globalFunction
    {
        // The SYS_ROLEFORM column of each globalVariable.role, in the enum's order.
        private static readonly String[] roleColumns = { "is_view", "is_add", "is_edit", "is_delete", "is_print", "is_approve" };

        /// <summary>The id of the current user's rights row for the screen, "" where there is none.</summary>
        public static String getRoleForm(String screenName)
        {
            DataTable dt = new common().getDataTable("select id from SYS_ROLEFORM where iduser = @p0 and formname = @p1", globalUser.userID, screenName);
            return dt == null || dt.Rows.Count == 0 ? "" : dt.Rows[0]["id"] + "";
        }

        /// <summary>Whether the rights row grants the right; an admin has every right.</summary>
        public static Boolean checkRole(String rf_id, int role)
        {
            if (globalUser.isAdmin) return true;
            if (rf_id == "") return false;
            DataTable dt = new common().getDataTable("select " + roleColumns[role] + " from SYS_ROLEFORM where id = @p0", rf_id);
            return dt != null && dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) != 0;
        }
    }
}
