using System;
using System.Data;
using DataAccess;

namespace GARROLIO
{
    /// <summary>
    /// Tickets (phieu hang) of the sales screens.
    /// </summary>
    public class clsSanPham
    {
        private common db = new common();

        /// <summary>Makes a new open ticket of the type and date, with no kyhieu_phieu yet; gives its id.</summary>
        public String createPhieuHang(int loai, DateTime ngay)
        {
            DataTable dt = db.getDataTable("insert into CAFE_X_PHIEUHANG (loai, ngaylap, isdeleted) values (@p0, @p1, 0); select last_insert_rowid()", loai, ngay);
            return dt.Rows[0][0] + "";
        }
    }
}
