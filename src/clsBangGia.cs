using System;
using System.Data;
using DataAccess;

namespace GARROLIO
{
    /// <summary>
    /// The current price list (bang gia): each product's price of the latest date that has come.
    /// </summary>
    public static class clsBangGia
    {
        private static DataTable dtGia = null;

        public static void loadBangGia()
        {
            dtGia = new common().getDataTable("select idsp, dongia from CAFE_X_BANGGIA b where ngayapdung = "
                + "(select max(ngayapdung) from CAFE_X_BANGGIA where idsp = b.idsp and ngayapdung <= @p0)", DateTime.Now);
        }

        /// <summary>The product's price, 0 where the list has none.</summary>
        public static Decimal getGia(Object idsp)
        {
            if (dtGia == null) return 0;
            foreach (DataRow row in dtGia.Rows)
                if (row["idsp"] + "" == idsp + "") return Convert.ToDecimal(row["dongia"]);
            return 0;
        }
    }
}
