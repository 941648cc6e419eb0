/*
 * Moves, merges or splits a table's open ticket. The caller sets ID_PHIEU_HANG, ID_BAN_PHONG and
 * OPTION before the form loads. Load lists the tables that can receive the ticket. For a split it
 * also lists the ticket's lines with an editable quantity to split. On confirm, btn_DongY_Click
 * writes the change for the option and recomputes totals with TINH_TONG after a merge or split.
 * Only after a successful change does it fill ID_PHONG_new and MA_PHONG_new and return OK. If
 * nothing is changed, the form stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace GARROLIO
{
    /// <summary>
    /// Moves (OPTION 1), merges (2) or splits (3) the open ticket of a table, and gives back the
    /// table the user chose. The change is saved before the form returns OK.
    /// </summary>
    public class frm_BAN_CAFE_chuyendoiban : frmGlobal
    {
        public Object ID_PHIEU_HANG = null;
        public Object ID_BAN_PHONG = null;
        public int OPTION = 1;
        /// <summary>
        /// Filled only when the form returns OK.
        /// </summary>
        public Object ID_PHONG_new = null;
        public Object MA_PHONG_new = null;

        // An open ticket is neither cancelled nor paid.
        private const String PHIEU_MO = "isdeleted = 0 and dathanhtoan = 0";
        // Line amounts and ticket totals of ticket @p0, by TinhThue's rule.
        private const String TINH_TONG =
            "update CAFE_X_PHIEUHANGITEM set thanhtien = soluong * dongia, tiengiamgia = soluong * dongia * ifnull(ptgg, 0) / 100.0 where idphieu = @p0;"
            + "update CAFE_X_PHIEUHANGITEM set tienthuevat = (thanhtien - tiengiamgia) * ifnull(ptthuevat, 0) / 100.0 where idphieu = @p0;"
            + "update CAFE_X_PHIEUHANG set tongtien = (select ifnull(sum(thanhtien), 0) from CAFE_X_PHIEUHANGITEM where idphieu = @p0 and isdeleted = 0),"
            + " thueck = (select ifnull(sum(tiengiamgia), 0) from CAFE_X_PHIEUHANGITEM where idphieu = @p0 and isdeleted = 0),"
            + " thuevat = (select ifnull(sum(tienthuevat), 0) from CAFE_X_PHIEUHANGITEM where idphieu = @p0 and isdeleted = 0) where id = @p0;"
            + "update CAFE_X_PHIEUHANG set tongcong = max(tongtien + thuevat - thueck, 0) where id = @p0;";

        private clsSanPham clsSP = new clsSanPham();
        private GridControl gridControl_ban = new GridControl();
        private GridView gridView_ban;
        private GridControl gridControl_sp = new GridControl();
        private GridView gridView_sp;
        private DataTable dtItem = null;
        private SimpleButton btn_DongY = new SimpleButton { Text = "Đồng ý" };
        /// <summary>
        /// Set as CancelButton below, so Esc also closes the form as Cancel.
        /// </summary>
        private SimpleButton btn_Huy = new SimpleButton { Text = "Hủy", DialogResult = DialogResult.Cancel };

        public frm_BAN_CAFE_chuyendoiban()
        {
            Name = "frm_BAN_CAFE_chuyendoiban";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            gridView_ban = taoLuoi(gridControl_ban, "tenkhuvuc", "Khu vực", "tenban", "Bàn");
            gridView_sp = taoLuoi(gridControl_sp, "tenhang", "Sản phẩm", "soluong", "Số lượng", "sl_tach", "Số lượng tách");
            gridView_sp.OptionsBehavior.Editable = true;
            // Product and quantity stay read-only, so only the split quantity can be typed.
            gridView_sp.Columns[0].OptionsColumn.AllowEdit = gridView_sp.Columns[1].OptionsColumn.AllowEdit = false;
            gridControl_sp.EndInit();
            gridControl_sp.Dock = DockStyle.Right;
            gridControl_sp.Width = 330;
            Controls.Add(gridControl_ban);
            Controls.Add(gridControl_sp);
            taoNut(btn_Huy, btn_DongY);
            CancelButton = btn_Huy;
            btn_DongY.Click += new EventHandler(btn_DongY_Click);
            Load += new EventHandler(frm_BAN_CAFE_chuyendoiban_Load);
        }

        private void frm_BAN_CAFE_chuyendoiban_Load(object sender, EventArgs e)
        {
            // Any OPTION other than 1 or 2 is treated as a split. The current table is left out of
            // the list, and tables are ordered by area, then madk.
            Text = OPTION == 1 ? "Chuyển bàn" : OPTION == 2 ? "Gộp bàn" : "Tách bàn";
            // Merging goes onto a table with an open ticket; moving and splitting onto a free one.
            gridControl_ban.DataSource = db.getDataTable("select b.id, b.tenban, k.tenkhuvuc from CAFE_BAN b left join CAFE_KHUVUC k on k.id = b.idkhuvuc "
                + "where b.id <> @p0 and " + (OPTION == 2 ? "" : "not ") + "exists (select 1 from CAFE_X_PHIEUHANG p where p.idphong = b.id and " + PHIEU_MO + ") "
                + "order by b.idkhuvuc, b.madk", ID_BAN_PHONG);
            // The line grid is shown only when splitting.
            gridControl_sp.Visible = OPTION == 3;
            if (OPTION != 3) return;
            dtItem = db.getDataTable("select i.id, s.tenhang, i.soluong from CAFE_X_PHIEUHANGITEM i left join ERP_SANPHAM s on s.id = i.idsp "
                + "where i.isdeleted = 0 and i.idphieu = @p0", ID_PHIEU_HANG);
            // sl_tach exists only in this DataTable. DefaultValue applies only to rows added
            // later, so the loop sets the rows already loaded.
            dtItem.Columns.Add("sl_tach", typeof(Decimal)).DefaultValue = 0m;
            foreach (DataRow row in dtItem.Rows) row["sl_tach"] = 0m;
            gridControl_sp.DataSource = dtItem;
        }

        private void btn_DongY_Click(object sender, EventArgs e)
        {
            DataRow ban = gridView_ban.GetDataRow(gridView_ban.FocusedRowHandle);
            // With no focused table, nothing is saved and the form stays open.
            if (ban == null) return;
            if (OPTION == 1)
                db.executeNonQuery("update CAFE_X_PHIEUHANG set idphong = @p1 where id = @p0", false, ID_PHIEU_HANG, ban["id"]);
            else if (OPTION == 2)
            {
                // If the target table has several open tickets, the one with the lowest id
                // receives the lines.
                DataTable dt = db.getDataTable("select id from CAFE_X_PHIEUHANG where idphong = @p0 and " + PHIEU_MO + " order by id limit 1", ban["id"]);
                // If the target no longer has an open ticket, nothing changes.
                if (dt == null || dt.Rows.Count == 0) return;
                // In one transaction, the source's lines that are not deleted move to the target
                // (@p1), and the source (@p0) is marked deleted.
                db.executeNonQuery("update CAFE_X_PHIEUHANGITEM set idphieu = @p1 where idphieu = @p0 and isdeleted = 0;"
                    + "update CAFE_X_PHIEUHANG set isdeleted = 1 where id = @p0;", true, ID_PHIEU_HANG, dt.Rows[0]["id"]);
                // Recomputes the target. A line of 2 at 30,000 with a 10% discount and 8% VAT
                // gives thanhtien 60,000, tiengiamgia 6,000, tienthuevat (60,000 - 6,000) × 8% =
                // 4,320, and tongcong 60,000 + 4,320 - 6,000 = 58,320.
                db.executeNonQuery(TINH_TONG, true, dt.Rows[0]["id"]);
            }
            else if (!Tach(ban["id"])) return;
            ID_PHONG_new = ban["id"];
            MA_PHONG_new = ban["tenban"];
            DialogResult = DialogResult.OK;
        }

        // The chosen quantities of the lines go onto a new ticket at the table; false when none is chosen.
        private Boolean Tach(Object idBan)
        {
            // idMoi stays null until the first line with a positive quantity, so no empty ticket
            // is created.
            String idMoi = null;
            foreach (DataRow row in dtItem.Rows)
            {
                // The split is capped at the line's quantity. For a line of 3, a sl_tach of 5
                // moves all 3. Zero or negative values skip the line.
                Decimal sl = Math.Min(Convert.ToDecimal(row["sl_tach"]), Convert.ToDecimal(row["soluong"]));
                if (sl <= 0) continue;
                if (idMoi == null)
                {
                    // The new ticket copies staff, customer, store, creator, status and dukiemdem
                    // from the source ticket. Its table is the chosen one and its entry time is
                    // now.
                    idMoi = clsSP.createPhieuHang(211, DateTime.Now);
                    db.executeNonQuery("update CAFE_X_PHIEUHANG set idphong = @p1, ngaygiovao = @p2, idnhanvien = s.idnhanvien, idkhachhang = s.idkhachhang,"
                        + " idkho = s.idkho, idnguoitao = s.idnguoitao, idtrangthai = s.idtrangthai, dukiemdem = s.dukiemdem"
                        + " from (select * from CAFE_X_PHIEUHANG where id = @p0) as s where CAFE_X_PHIEUHANG.id = @p3", false, ID_PHIEU_HANG, idBan, DateTime.Now, idMoi);
                }
                // In one transaction, the line is copied to the new ticket with quantity sl and
                // the same price, discount and VAT rates. The source loses sl, and a source line
                // that reaches zero is deleted. Splitting 1 of 3 leaves 2; splitting all 3 removes
                // the line.
                db.executeNonQuery("insert into CAFE_X_PHIEUHANGITEM (LocThem, idphieu, idsp, ordinal, soluong, dongia, ptgg, ptthuevat, thay_doi_gia)"
                    + " select LocThem, @p1, idsp, ordinal, @p2, dongia, ptgg, ptthuevat, thay_doi_gia from CAFE_X_PHIEUHANGITEM where id = @p0;"
                    + "update CAFE_X_PHIEUHANGITEM set soluong = soluong - @p2 where id = @p0;"
                    + "delete from CAFE_X_PHIEUHANGITEM where id = @p0 and soluong <= 0;", true, row["id"], idMoi, sl);
            }
            // When no quantity was chosen, nothing is saved and the form stays open.
            if (idMoi == null) return false;
            // Both tickets lost or gained lines, so both are recomputed.
            db.executeNonQuery(TINH_TONG, true, ID_PHIEU_HANG);
            db.executeNonQuery(TINH_TONG, true, idMoi);
            return true;
        }
    }
}
