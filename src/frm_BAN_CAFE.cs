/*
 * Runs a table-service sales screen: pick an area and a table from two galleries, load that
 * table's open ticket and its item lines, change quantities or add products, and keep the totals
 * in step with the database. Selection state lives in control Tags: galleryControl_khuvuc.Tag
 * holds the chosen area id (0 means all areas), txt_Ban.Tag holds the chosen table id,
 * groupControl_Ban.Tag holds the loaded ticket id, and txt_SoPhieu.Tag holds a flag that makes the
 * ticket read-only. Most actions check these Tags first and return when they are empty. Every
 * quantity or percentage change goes through TinhThue, which recomputes the lines, writes items
 * and header to the database and rebinds the grid. Child dialogs handle payment, printing, table
 * moves and product picking; after they close, this form refreshes the table images and reloads
 * the ticket.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
namespace GARROLIO
{
    public partial class frm_BAN_CAFE : frmGlobal
    {
        /// <summary>
        /// Product list loaded once in loadCombo; handed to the product picker and searched by id
        /// in child_DataChange to copy ordinal and congthuc onto new lines.
        /// </summary>
        DataTable dtSanPham = null;
        /// <summary>
        /// Used only by TaoPhieu to allocate a new ticket id.
        /// </summary>
        clsSanPham clsSP = new clsSanPham();
        public frm_BAN_CAFE()
        {
            InitializeComponent();
            // The grid editor masks come from globalSetting, so quantity and amount columns follow
            // the configured decimal places rather than the designer defaults.
            repositoryItemSpinEdit_SL.EditMask = globalSetting.sothapphanSL;
            repositoryItemSpinEdit_ST.EditMask = globalSetting.sothapphanST;
        }

        private void frm_BANCAFE_Load(object sender, EventArgs e)
        {
            // The form loads no data unless the inherited _is_add or _is_edit permission is set,
            // which leaves the galleries empty.
            if (!_is_add && !_is_edit) return;
            // Prices are loaded first because child_DataChange reads unit prices from
            // clsBangGia.getGia when it adds a line.
            clsBangGia.loadBangGia();
            loadCombo();
            // loadKhuVuc must run before loadBan, because loadBan filters by the area id that
            // loadKhuVuc puts in galleryControl_khuvuc.Tag.
            loadKhuVuc();
            loadBan();
            // The percentage editors are enabled only when the matching global switch is on;
            // loadPhieu later narrows this again for read-only tickets.
            spinEdit_pt_vat.Enabled = globalSetting.sdVAT;
            spinEdit_pt_gg.Enabled = globalSetting.sdCK;
        }
        /// <summary>
        /// Fills the customer, staff and warehouse lookups from one DataSet, which must hold them
        /// as tables 0, 1 and 2, and caches the product table. A wait dialog stays up during the
        /// queries, and any failure is only logged.
        /// </summary>
        private void loadCombo()
        {
            // Any wait dialog still held in the shared wd field is closed first, so only one is
            // shown at a time.
            if (wd != null) wd.Dispose();
            wd = new DevExpress.Utils.WaitDialogForm(StringTable.StringLookup.GetString(112), StringTable.StringLookup.GetString(152));
            this.TopMost = false;
            try
            {
                DataSet ds = db.getDataSet(StringTable.StringLookup.GetString(145500));
                lookUpEdit_khachhang.Properties.DataSource = ds.Tables[0];
                // The customer defaults to a fixed id of 2; clear() applies the same default when
                // no ticket is loaded.
                lookUpEdit_khachhang.EditValue = Convert.ToDecimal(2);
                lookUpEdit_nhanvien.Properties.DataSource = ds.Tables[1];
                // The value "-1" means the user has no staff record, so the staff lookup is left
                // empty in that case.
                if (globalUser.nhanvienID != "-1")     lookUpEdit_nhanvien.EditValue = Convert.ToDecimal(globalUser.nhanvienID);
                // Only admins can change the staff member on a ticket.
                lookUpEdit_nhanvien.Enabled = globalUser.isAdmin;
                // When the user's staff id was not set or is not in the list, the first staff row
                // becomes the default; with an empty staff table the lookup stays empty.
                if ((lookUpEdit_nhanvien.EditValue + "") == "" && ds.Tables[1].Rows.Count > 0)
                    lookUpEdit_nhanvien.EditValue = ds.Tables[1].Rows[0]["idnhanvien"];
                lookUpEdit_kho.Properties.DataSource = ds.Tables[2];
                // The warehouse lookup is hidden in the designer, so its value comes only from
                // this first-row default or from a loaded ticket.
                if (ds.Tables[2] != null && ds.Tables[2].Rows.Count > 0) lookUpEdit_kho.EditValue = ds.Tables[2].Rows[0]["idkho"];
                dtSanPham = db.getDataTable(StringTable.StringLookup.GetString(269104));
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
            finally
            {
                // The dialog is closed in finally, so it disappears even when a query throws.
                if (wd != null) wd.Dispose();
            }
        }
        /// <summary>
        /// Builds the area gallery with a synthetic first entry of id 0 in front of the database
        /// rows, then selects that entry so all tables show.
        /// </summary>
        private void loadKhuVuc()
        {
            try
            {
                DataTable dtKhuVuc = db.getDataTable(StringTable.StringLookup.GetString(182390));
                DataRow newRow = dtKhuVuc.NewRow();
                // Id 0 is the value loadBan reads as "no area filter", so this row acts as the
                // all-areas choice.
                newRow["id"] = 0;
                newRow["tenkhuvuc"] = StringTable.StringLookup.GetString(270518);
                dtKhuVuc.Rows.InsertAt(newRow, 0);
                // The designer creates exactly one group in this gallery, and Groups[0] relies on
                // it; items are cleared so a reload does not duplicate them.
                galleryControl_khuvuc.Gallery.Groups[0].Items.Clear();
                for (int i = 0; i < dtKhuVuc.Rows.Count; i++)
                {
                    GalleryItem item = new GalleryItem();
                    item.Caption = dtKhuVuc.Rows[i]["tenkhuvuc"] + "";
                    item.Tag = dtKhuVuc.Rows[i]["id"];
                    galleryControl_khuvuc.Gallery.Groups[0].Items.Add(item);
                }
                // Starting on id 0 means the first loadBan call lists every area.
                galleryControl_khuvuc.Tag = 0;
                activeKhuVuc();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Marks the area whose id matches galleryControl_khuvuc.Tag as checked with the enabled
        /// image and every other area as unchecked with the disabled image.
        /// </summary>
        private void activeKhuVuc()
        {
            List<GalleryItem> lstItem = galleryControl_khuvuc.Gallery.GetAllItems();

            for (int i = 0; i < lstItem.Count; i++)
                if (lstItem[i].Tag + "" == galleryControl_khuvuc.Tag + "")
                {
                    lstItem[i].Checked = true;
                    lstItem[i].Image = global::GARROLIO.Properties.Resources.area_enable;
                }
                else
                {
                    lstItem[i].Checked = false;
                    lstItem[i].Image = global::GARROLIO.Properties.Resources.area_disable;
                }
        }
        /// <summary>
        /// A click stores the area id, redraws the highlight and reloads the tables filtered to
        /// that area.
        /// </summary>
        private void galleryControlGallery_khuvuc_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            galleryControl_khuvuc.Tag = e.Item.Tag;
            activeKhuVuc();
            loadBan();
        }
        /// <summary>
        /// Rebuilds the table gallery with one group per area for the selected area, or for all
        /// areas, and drops the current table selection when the filter no longer includes it.
        /// </summary>
        private void loadBan()
        {
            try
            {
                // An empty Tag or "0" adds no filter; any other id adds an idkhuvuc condition to
                // the query.
                String tmpLoc = (galleryControl_khuvuc.Tag + "" != "" && galleryControl_khuvuc.Tag + "" != "0") ? " and idkhuvuc = " + galleryControl_khuvuc.Tag : "";
                // The query is sorted by idkhuvuc, so each area's tables come back next to each
                // other, which the grouping loop below depends on.
                String sql = StringTable.StringLookup.GetString(182608) + tmpLoc + " order by idkhuvuc,madk ";
                DataTable dt = db.getDataTable(sql);
                galleryControl_Ban.Gallery.Groups.Clear();
                int leng = 0;
                Boolean found = false;

                // The outer loop has no increment of its own: i jumps to leng, the first row the
                // inner while did not consume. For example, rows with tenkhuvuc A, A, B give group
                // A with rows 0–1, then i = 2 starts group B, and the loop ends at 3.
                for (int i = 0; i < dt.Rows.Count; i = leng)
                {
                    leng = i;
                    GalleryItemGroup group = new GalleryItemGroup();
                    group.Caption = dt.Rows[leng]["tenkhuvuc"] + "";
                    String tmpnhomPK = dt.Rows[leng]["tenkhuvuc"] + "";
                    // Rows join the current group as long as their area name equals the group's
                    // first row; the bounds check stops at the end of the table.
                    while (leng < dt.Rows.Count && tmpnhomPK == dt.Rows[leng]["tenkhuvuc"] + "")
                    {
                        GalleryItem item = new GalleryItem();
                        // The active column is compared with a lookup string; a match gives the
                        // enabled table image, anything else (including null) gives the disabled
                        // one.
                        item.Image = dt.Rows[leng]["active"] + "" != StringTable.StringLookup.GetString(183700) ? global::GARROLIO.Properties.Resources.table_disable : global::GARROLIO.Properties.Resources.table_enable;
                        item.Caption = dt.Rows[leng]["tenban"] + "";
                        item.Tag = dt.Rows[leng]["id"];
                        group.Items.Add(item);
                        // Records whether the table currently in txt_Ban.Tag is still among the
                        // listed tables.
                        if (txt_Ban.Tag + "" == dt.Rows[leng]["id"] + "") found = true;
                        leng++;
                    }
                    galleryControl_Ban.Gallery.Groups.Add(group);
                }
                // When the selected table was filtered out (or none was selected), the ticket
                // panel is reset so it cannot show a ticket for a table that is no longer listed.
                if (!found)
                {
                    clear();
                    txt_Ban.Text = "";
                    txt_Ban.Tag = "";
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Resets the ticket panel to the no-ticket state. Dates come from the server clock, the
        /// entry time from the local clock, and the exit time is set one hour later.
        /// </summary>
        private void clear()
        {
            try
            {
                // Clearing groupControl_Ban.Tag marks "no ticket loaded"; TinhThue, the action
                // buttons and Huy all return early on it.
                groupControl_Ban.Tag = "";
                txt_SoPhieu.Text = "";
                txt_SoPhieu.Tag = "";
                dateEdit_vao.EditValue = dateEdit_ra.EditValue = db.GetServerDateTime();
                timeEdit_vao.EditValue = DateTime.Now;
                timeEdit_ra.EditValue = DateTime.Now.AddHours(1);
                lookUpEdit_khachhang.EditValue = Convert.ToDecimal(2);
                // A null DataSource also blocks ThemSanPham until loadPhieu binds an item table
                // again.
                gridControl_sd.DataSource = null;
                spinEdit_tongtien.Value = 0;
                spinEdit_vat.Value = 0;
                spinEdit_giamgia.Value = 0;
                // Setting the percentages to null fires their EditValueChanged handlers; TinhThue
                // returns at once because the ticket Tag was cleared just above.
                spinEdit_pt_vat.EditValue = null;
                spinEdit_pt_gg.EditValue = null;
                spinEdit_tongcong.EditValue = 0;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
        /// <summary>
        /// Loads the open ticket for a table id into the header fields and binds its items to the
        /// grid. With no ticket found, it binds an empty item list, so the product picker still
        /// works and TaoPhieu can create the ticket on the first add.
        /// </summary>
        private void loadPhieu(Object idPhong)
        {
            try
            {
                // Clears first, so when no ticket row comes back none of the previous table's
                // values remain.
                clear();
                if (idPhong + "" == "") return;
                DataTable dtPhieu = db.getDataTable(StringTable.StringLookup.GetString(61344) + idPhong);
                if (dtPhieu != null && dtPhieu.Rows.Count > 0)
                {
                    groupControl_Ban.Tag = dtPhieu.Rows[0]["id"];
                    txt_SoPhieu.Text = dtPhieu.Rows[0]["kyhieu_phieu"] + "";
                    // Only non-admins get the QUANLY value in txt_SoPhieu.Tag; admins keep the
                    // empty Tag from clear() and are never put into read-only mode.
                    if (!globalUser.isAdmin) txt_SoPhieu.Tag = dtPhieu.Rows[0]["QUANLY"] + "";
                    dateEdit_vao.EditValue = dtPhieu.Rows[0]["ngaygiovao"];
                    dateEdit_ra.EditValue = dtPhieu.Rows[0]["ngaygioden"];
                    timeEdit_vao.EditValue = dtPhieu.Rows[0]["ngaygiovao"];
                    timeEdit_ra.EditValue = dtPhieu.Rows[0]["ngaygioden"];
                    lookUpEdit_khachhang.EditValue = dtPhieu.Rows[0]["idkhachhang"];
                    lookUpEdit_nhanvien.EditValue = dtPhieu.Rows[0]["idnhanvien"];
                    lookUpEdit_kho.EditValue = dtPhieu.Rows[0]["idkho"];
                    spinEdit_tongtien.EditValue = dtPhieu.Rows[0]["tongtien"];
                    spinEdit_vat.EditValue = dtPhieu.Rows[0]["thuevat"];
                    spinEdit_giamgia.EditValue = dtPhieu.Rows[0]["thueck"];
                    spinEdit_tongcong.EditValue = dtPhieu.Rows[0]["tongcong"];
                }
                Object tmpPhieu = groupControl_Ban.Tag;
                // With no ticket, -1 is used as the id, so the item query returns an empty but
                // correctly shaped table instead of failing.
                if (tmpPhieu + "" == "") tmpPhieu = -1;
                DataTable dtItem = db.getDataTable("select CAFE_X_PHIEUHANGITEM.id,CAFE_X_PHIEUHANGITEM.LocThem,idphieu,idsp,ERP_SANPHAM.tenhang,(case when exists(select top 1 id from CAFE_X_SANPHAM where idbangdulieu=idsp and locthem=CAFE_X_PHIEUHANGITEM.locthem) then 1 else 0 end) as congthuc,soluong,dongia,ptthuevat,thanhtien,ptgg,tiengiamgia,tienthuevat,ordinal,thay_doi_gia "
                                                 + "from CAFE_X_PHIEUHANGITEM left join ERP_SANPHAM on idsp=ERP_SANPHAM.id where CAFE_X_PHIEUHANGITEM.isdeleted=0 and idphieu = " + tmpPhieu);

                gridControl_sd.DataSource = dtItem;
                Decimal vat = 0, ck = 0;
                // Each pass overwrites vat and ck, so the percentages shown come from the last
                // item row; with no rows both stay 0.
                for (int i = 0; i < dtItem.Rows.Count; i++)
                {
                    vat = dtItem.Rows[i]["ptthuevat"] + "" != "" ? Convert.ToDecimal(dtItem.Rows[i]["ptthuevat"]) : 0;
                    ck = dtItem.Rows[i]["ptgg"] + "" != "" ? Convert.ToDecimal(dtItem.Rows[i]["ptgg"]) : 0;
                }
                // Setting these fires the EditValueChanged handlers, so TinhThue recomputes and
                // saves the just-loaded ticket with these percentages.
                spinEdit_pt_vat.EditValue = vat;
                spinEdit_pt_gg.EditValue = ck;
                // When txt_SoPhieu.Tag equals the lookup string 31274, the grid, the
                // move/merge/split/cancel buttons and both percentage editors are disabled; the
                // same string check guards the edit methods below.
                gridView_sd.OptionsBehavior.Editable = txt_SoPhieu.Tag + "" != StringTable.StringLookup.GetString(31274);
                btn_Chuyen.Enabled = btn_Tach.Enabled = btn_Huy.Enabled = btn_Gop.Enabled = txt_SoPhieu.Tag + "" != StringTable.StringLookup.GetString(31274);
                spinEdit_pt_vat.Enabled = globalSetting.sdVAT && txt_SoPhieu.Tag + "" != StringTable.StringLookup.GetString(31274);
                spinEdit_pt_gg.Enabled = globalSetting.sdCK && txt_SoPhieu.Tag + "" != StringTable.StringLookup.GetString(31274);
                activePhong();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Checks the gallery item whose id matches txt_Ban.Tag and unchecks all others, using
        /// string comparison as in activeKhuVuc.
        /// </summary>
        private void activePhong()
        {
            List<GalleryItem> lstItem = galleryControl_Ban.Gallery.GetAllItems();

            for (int i = 0; i < lstItem.Count; i++)
                if (lstItem[i].Tag + "" == txt_Ban.Tag + "") lstItem[i].Checked = true;
                else lstItem[i].Checked = false;
        }
        private void galleryControlGallery_Ban_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // The table id and caption are stored before loadPhieu, which uses txt_Ban.Tag through
            // activePhong to highlight the clicked item.
            txt_Ban.Tag = e.Item.Tag;
            txt_Ban.Text = e.Item.Caption;
            loadPhieu(e.Item.Tag);
        }

        /// <summary>
        /// Toggles the button panel between 50 and 90 pixels; the taller height shows the second
        /// row of buttons placed at y = 59 in the designer.
        /// </summary>
        private void btn_ex_Click(object sender, EventArgs e)
        {
            if (panelControl_button.Height == 50)
            {
                panelControl_button.Height = 90;
                btn_ex.Text = StringTable.StringLookup.GetString(59834);
            }
            else
            {
                panelControl_button.Height = 50;
                btn_ex.Text = StringTable.StringLookup.GetString(270534);
            }
        }

        /// <summary>
        /// Handles the plus and minus buttons in the grid's last column. The button is found by its
        /// Tag, which the designer set from the same lookup keys compared here. The quantity
        /// changes by one, the line is deleted once it reaches zero, and the line total is
        /// recomputed before TinhThue saves.
        /// </summary>
        private void repositoryItemButtonEdit_TG_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Read-only tickets ignore the buttons.
                if (txt_SoPhieu.Tag + "" == StringTable.StringLookup.GetString(31274)) return;
                DataRow row = gridView_sd.GetDataRow(gridView_sd.FocusedRowHandle);
                if (row != null)
                {
                    DataTable dt = (DataTable)gridControl_sd.DataSource;
                    // All rows are marked unchanged first, so the deletion or new values made
                    // below are the pending changes TinhThue later picks up with GetChanges.
                    dt.AcceptChanges();
                    Decimal _so_luong = row["soluong"] + "" == "" ? 0 : Convert.ToDecimal(row["soluong"]);
                    if (e.Button.Tag + "" == StringTable.StringLookup.GetString(266628)) _so_luong += 1;
                    else if (e.Button.Tag + "" == StringTable.StringLookup.GetString(266640)) _so_luong -= 1;
                    // A quantity of 1 pressed with minus gives 0, so the row is deleted; TinhThue
                    // skips deleted rows in the totals and still sends the delete to the database.
                    if (_so_luong <= 0) gridView_sd.DeleteRow(gridView_sd.FocusedRowHandle);
                    else
                    {
                        // For example, a quantity raised to 3 at a unit price of 25000 gives a
                        // line total of 75000; a null unit price counts as 0.
                        Decimal _thanh_tien = _so_luong * (row["dongia"] + "" == "" ? 0 : Convert.ToDecimal(row["dongia"]));
                        row["soluong"] = _so_luong;
                        row["thanhtien"] = _thanh_tien;
                    }
                    TinhThue();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Recomputes every item line and the ticket totals, saves the item changes and the ticket
        /// header, then reloads the items from the database and refocuses the same row handle. It
        /// does nothing without a loaded ticket or a bound grid.
        /// </summary>
        private void TinhThue()
        {
            try
            {
                if (groupControl_Ban.Tag + "" == "") return;
                if (gridControl_sd.DataSource == null) return;

                DataTable dt = (DataTable)gridControl_sd.DataSource;

                Decimal tongtien = 0, thuevat = 0, thueck = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Deleted rows throw on field access, so they are skipped; they still reach
                    // the database through GetChanges.
                    if (dt.Rows[i].RowState == DataRowState.Deleted) continue;
                    Decimal _thanhtien = dt.Rows[i]["thanhtien"] + "" != "" ? Convert.ToDecimal(dt.Rows[i]["thanhtien"]) : 0;
                    tongtien += _thanhtien;
                    // Every line takes the current percentages from the two editors, so changing
                    // either editor rewrites all lines, not only new ones.
                    dt.Rows[i]["ptgg"] = spinEdit_pt_gg.Value;
                    dt.Rows[i]["tiengiamgia"] = _thanhtien * spinEdit_pt_gg.Value / 100;
                    Decimal _tiengiamgia = dt.Rows[i]["tiengiamgia"] + "" != "" ? Convert.ToDecimal(dt.Rows[i]["tiengiamgia"]) : 0;
                    thueck += _tiengiamgia;
                    dt.Rows[i]["ptthuevat"] = spinEdit_pt_vat.Value;
                    // The percentage is applied after the reduction. For example, a line total of
                    // 100000 with 10 in spinEdit_pt_gg and 8 in spinEdit_pt_vat gives tiengiamgia
                    // 10000 and tienthuevat (100000 − 10000) × 0.08 = 7200.
                    dt.Rows[i]["tienthuevat"] = (_thanhtien - _tiengiamgia) * (spinEdit_pt_vat.Value / 100);
                    thuevat += (dt.Rows[i]["tienthuevat"] + "" != "" ? Convert.ToDecimal(dt.Rows[i]["tienthuevat"]) : 0);
                }

                spinEdit_tongtien.Value = tongtien;
                spinEdit_vat.Value = thuevat;
                spinEdit_giamgia.Value = thueck;
                // Continuing the example, tongcong = 100000 + 7200 − 10000 = 97200; a negative
                // result is shown as 0.
                spinEdit_tongcong.EditValue = tongtien + thuevat - thueck > 0 ? tongtien + thuevat - thueck : 0;

                // GetChanges returns null when nothing changed, so the update call is skipped in
                // that case.
                DataTable tmpDt = dt.GetChanges();
                if (tmpDt != null)
                {
                    db.UpdateDataset(ref tmpDt, "select * from CAFE_X_PHIEUHANGITEM");
                }


                // The header row is read again and only its four total columns are overwritten
                // from the editors before saving.
                DataTable dtPhieu = db.getDataTable("select * from CAFE_X_PHIEUHANG where isdeleted=0 and id =" + groupControl_Ban.Tag);
                if (dtPhieu.Rows.Count > 0)
                {
                    dtPhieu.Rows[0]["tongtien"] = spinEdit_tongtien.EditValue;
                    dtPhieu.Rows[0]["thuevat"] = spinEdit_vat.EditValue;
                    dtPhieu.Rows[0]["thueck"] = spinEdit_giamgia.EditValue;
                    dtPhieu.Rows[0]["tongcong"] = spinEdit_tongcong.EditValue;
                    tmpDt = dtPhieu.GetChanges();
                    if (tmpDt != null)
                    {
                        db.UpdateDataset(ref tmpDt, "select * from CAFE_X_PHIEUHANG where isdeleted=0 and id =" + groupControl_Ban.Tag);
                    }
                }
                // Rebinding to a fresh query gives newly inserted lines their database ids and
                // product names, which the in-memory rows lack.
                DataTable dt2 = db.getDataTable("select CAFE_X_PHIEUHANGITEM.id,CAFE_X_PHIEUHANGITEM.LocThem,idphieu,idsp,ERP_SANPHAM.tenhang,(case when exists(select top 1 id from CAFE_X_SANPHAM where idbangdulieu=idsp and locthem=CAFE_X_PHIEUHANGITEM.locthem) then 1 else 0 end) as congthuc,soluong,dongia,ptthuevat,thanhtien,ptgg,tiengiamgia,tienthuevat,ordinal,thay_doi_gia "
                                                + "from CAFE_X_PHIEUHANGITEM left join ERP_SANPHAM on idsp=ERP_SANPHAM.id where CAFE_X_PHIEUHANGITEM.isdeleted=0 and idphieu = " + groupControl_Ban.Tag);
                int rowhandle = gridView_sd.FocusedRowHandle;
                gridControl_sd.DataSource = dt2;
                gridView_sd.ClearSelection();
                // The saved row handle is reused on the new table, which keeps the focus in place
                // as long as the row order is unchanged.
                gridView_sd.FocusedRowHandle = rowhandle;
                gridView_sd.SelectRow(rowhandle);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        #region Ticket actions
        /// <summary>
        /// Needs the _is_print permission plus a selected table and ticket. The ticket is locked
        /// through lockPhieu after the print dialog closes, whatever happened in the dialog.
        /// </summary>
        private void Print()
        {
            if (!_is_print) return;
            if (txt_Ban.Tag + "" == "" || groupControl_Ban.Tag + "" == "") return;
            frmPrintPhieu frm = new frmPrintPhieu();
            // The type value and the ticket id are passed as-is to the print form.
            frm.type = 21;
            frm.ID_PHIEU_HANG = groupControl_Ban.Tag;
            frm.ShowDialog();
            lockPhieu(txt_Ban.Tag, groupControl_Ban.Tag);
        }
        /// <summary>
        /// Sets LOKHOA on the ticket and reloads the table so the panel shows the updated ticket.
        /// </summary>
        private void lockPhieu(object idPhong, object idPhieu)
        {
            try
            {
                if (idPhong + "" == "" || idPhieu + "" == "") return;
                db.executeNonQuery("UPDATE CAFE_X_PHIEUHANG SET LOKHOA = 'X' WHERE id = " + idPhieu + "", false);
                loadPhieu(idPhong);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Opens the payment dialog for the current ticket; only an OK result turns the table image
        /// to disabled and reloads the table.
        /// </summary>
        private void btn_ThanhToan_Click(object sender, EventArgs e)
        {
            if (txt_Ban.Tag + "" == "" || groupControl_Ban.Tag + "" == "") return;
            frm_BAN_CAFE_thanhtoan frm = new frm_BAN_CAFE_thanhtoan();
            frm.ID_PHIEU_HANG = groupControl_Ban.Tag;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<GalleryItem> lstItem = galleryControl_Ban.Gallery.GetAllItems();

                for (int i = 0; i < lstItem.Count; i++)
                    if (lstItem[i].Tag + "" == txt_Ban.Tag + "")
                    {
                        lstItem[i].Image = global::GARROLIO.Properties.Resources.table_disable;
                        break;
                    }
                loadPhieu(txt_Ban.Tag);
            }
        }

        private void btn_themsp_Click(object sender, EventArgs e)
        {
            ThemSanPham();
        }
        /// <summary>
        /// Creates a ticket for the selected table when none is loaded yet, fills its header from
        /// the form fields and stores the new id in groupControl_Ban.Tag. Called before each
        /// product add, so an empty table gets a ticket on its first item.
        /// </summary>
        private void TaoPhieu()
        {
            try
            {
                // Returns when no table is selected or a ticket already exists, so repeated calls
                // never create a second ticket.
                if (txt_Ban.Tag + "" == "" || groupControl_Ban.Tag + "" != "") return;
                // The numeric argument is passed as-is to clsSP.createPhieuHang, which returns the
                // new row's id.
                String tmpMaPhieu = clsSP.createPhieuHang(211, dateEdit_vao.DateTime);
                // Only a row whose kyhieu_phieu is still empty is taken; when none comes back the
                // method stops with no header data written.
                DataTable dtPhieu = db.getDataTable("select * from CAFE_X_PHIEUHANG where id = " + tmpMaPhieu + " and isnull(kyhieu_phieu,'') = ''");
                if (dtPhieu == null || dtPhieu.Rows.Count == 0) return;
                DataRow newRow = dtPhieu.Rows[0];
                newRow["ngaylap"] = dateEdit_vao.DateTime;
                newRow["idnhanvien"] = lookUpEdit_nhanvien.EditValue + "" != "" ? lookUpEdit_nhanvien.EditValue : DBNull.Value;
                newRow["idkhachhang"] = lookUpEdit_khachhang.EditValue + "" != "" ? lookUpEdit_khachhang.EditValue : DBNull.Value;
                newRow["idkho"] = lookUpEdit_kho.EditValue;
                newRow["idphong"] = txt_Ban.Tag;
                newRow["ngaygiovao"] = dateEdit_vao.DateTime;
                // The exit time joins dateEdit_ra's short date with timeEdit_ra's text and parses
                // the result, so both must form a valid date-time string in the current culture.
                if (dateEdit_ra.EditValue + "" != "") newRow["ngaygioden"] = Convert.ToDateTime(dateEdit_ra.DateTime.ToShortDateString() + " " + timeEdit_ra.Text);
                newRow["idnguoitao"] = StringTable.StringLookup.GetString(61858);
                // The fixed status codes are written as-is.
                newRow["idtrangthai"] = 240;
                newRow["dukiemdem"] = 251;

                DataTable tmpDt = dtPhieu.GetChanges();
                if (tmpDt != null)
                {
                    db.UpdateDataset(ref tmpDt, "select * from CAFE_X_PHIEUHANG");
                    // The Tag is set only after the save succeeds, so a failed save leaves the
                    // form in the no-ticket state.
                    groupControl_Ban.Tag = newRow["id"];
                    txt_SoPhieu.Text = newRow["kyhieu_phieu"] + "";
                    List<GalleryItem> lstItem = galleryControl_Ban.Gallery.GetAllItems();
                    for (int i = 0; i < lstItem.Count; i++)
                        if (lstItem[i].Tag + "" == txt_Ban.Tag + "")
                        {
                            // Gives the table the enabled image at once, without reloading the
                            // gallery.
                            lstItem[i].Image = global::GARROLIO.Properties.Resources.table_enable;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Entry point for adding products (button, grid double-click, F11). Needs a bound item
        /// table, which exists only after a table is clicked, and is blocked on read-only tickets.
        /// TaoPhieu runs first, so the picker's DataChange events always find a ticket id.
        /// </summary>
        private void ThemSanPham()
        {
            try
            {
                if (gridControl_sd.DataSource == null) return;
                if (txt_SoPhieu.Tag + "" == StringTable.StringLookup.GetString(31274)) return;
                TaoPhieu();
                frm_BAN_CAFE_themsp frm = new frm_BAN_CAFE_themsp();
                frm.dtSP = dtSanPham;
                // The picker raises DataChange once per chosen product while it is open;
                // child_DataChange does the actual insert and save.
                frm.DataChange += new EventHandler(child_DataChange);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Adds one unit of the product chosen in the picker: the quantity of an existing line goes
        /// up by one, otherwise a new line is created at the price from clsBangGia; then TinhThue
        /// saves.
        /// </summary>
        private void child_DataChange(object sender, EventArgs e)
        {
            try
            {
                frm_BAN_CAFE_themsp frm = sender as frm_BAN_CAFE_themsp;
                if (frm.idSP + "" == "" || gridControl_sd.DataSource == null) return;
                if (txt_SoPhieu.Tag + "" == StringTable.StringLookup.GetString(31274)) return;
                // Without a ticket id a new line would have no idphieu, so the add is dropped.
                if (groupControl_Ban.Tag + "" == "") return;

                DataTable dt = (DataTable)gridControl_sd.DataSource;

                // The product id is put straight into a DataTable.Select filter; no matching
                // product means no change.
                DataRow[] sanpham = dtSanPham.Select(" id = " + frm.idSP);
                if (sanpham.Length == 0) return;
                Boolean found = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i].RowState == DataRowState.Deleted) continue;
                    if (dt.Rows[i]["idsp"] + "" == sanpham[0]["id"] + "")
                    {
                        found = true;
                        // A null quantity counts as 0, so the line becomes 1; for example, 2
                        // becomes 3, and at a price of 25000 the line total becomes 75000.
                        Decimal _so_luong = dt.Rows[i]["soluong"] + "" == "" ? 1 : Convert.ToDecimal(dt.Rows[i]["soluong"]) + 1;
                        Decimal _don_gia = dt.Rows[i]["dongia"] + "" == "" ? 0 : Convert.ToDecimal(dt.Rows[i]["dongia"]);
                        dt.Rows[i]["soluong"] = _so_luong;
                        dt.Rows[i]["dongia"] = _don_gia;
                        dt.Rows[i]["thanhtien"] = _so_luong * _don_gia;
                        dt.Rows[i]["thay_doi_gia"] = 1;
                        break;
                    }
                }
                if (!found)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["idphieu"] = groupControl_Ban.Tag;
                    newRow["idsp"] = sanpham[0]["id"];
                    newRow["ordinal"] = sanpham[0]["ordinal"];
                    newRow["soluong"] = 1;
                    newRow["congthuc"] = sanpham[0]["congthuc"];
                    newRow["dongia"] = clsBangGia.getGia(sanpham[0]["id"]);
                    // A new line has quantity 1, so its line total equals the unit price.
                    newRow["thanhtien"] = newRow["dongia"];
                    newRow["thay_doi_gia"] = 1;
                    dt.Rows.Add(newRow);
                }
                TinhThue();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        /// <summary>
        /// Saves the header fields (staff, customer, exit time, warehouse) to the loaded ticket;
        /// reached only through Ctrl+S and blocked on read-only tickets.
        /// </summary>
        private void SuaPhieu()
        {
            try
            {
                if (txt_SoPhieu.Tag + "" == StringTable.StringLookup.GetString(31274)) return;
                if (txt_Ban.Tag + "" == "" || groupControl_Ban.Tag + "" == "") return;
                DataTable dtPhieu = db.getDataTable("select * from CAFE_X_PHIEUHANG where isdeleted=0 and id =" + groupControl_Ban.Tag);
                if (dtPhieu.Rows.Count == 0) return;
                DataRow newRow = dtPhieu.Rows[0];
                newRow["idnhanvien"] = lookUpEdit_nhanvien.EditValue + "" != "" ? lookUpEdit_nhanvien.EditValue : DBNull.Value;
                newRow["idkhachhang"] = lookUpEdit_khachhang.EditValue + "" != "" ? lookUpEdit_khachhang.EditValue : DBNull.Value;
                // Built the same way as in TaoPhieu, so the date and time texts must combine into
                // a parseable value.
                if (dateEdit_ra.EditValue + "" != "") newRow["ngaygioden"] = Convert.ToDateTime(dateEdit_ra.DateTime.ToShortDateString() + " " + timeEdit_ra.Text);
                newRow["idkho"] = lookUpEdit_kho.EditValue;

                DataTable tmpDt = dtPhieu.GetChanges();
                if (tmpDt != null)
                {
                    db.UpdateDataset(ref tmpDt, "select * from CAFE_X_PHIEUHANG");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        private void gridControl_sd_DoubleClick(object sender, EventArgs e)
        {
            ThemSanPham();
        }

        /// <summary>
        /// Opens the table dialog with OPTION 1. On OK, the old table gets the disabled image, the
        /// table returned in ID_PHONG_new gets the enabled image, and the form switches to that
        /// table and loads its ticket.
        /// </summary>
        private void btn_Chuyen_Click(object sender, EventArgs e)
        {
            if (txt_Ban.Tag + "" == "" || groupControl_Ban.Tag + "" == "") return;
            frm_BAN_CAFE_chuyendoiban frm = new frm_BAN_CAFE_chuyendoiban();
            frm.ID_PHIEU_HANG = groupControl_Ban.Tag;
            frm.ID_BAN_PHONG = txt_Ban.Tag;
            frm.OPTION = 1;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<GalleryItem> lstItem = galleryControl_Ban.Gallery.GetAllItems();

                for (int i = 0; i < lstItem.Count; i++)
                    if (lstItem[i].Tag + "" == txt_Ban.Tag + "")
                    {
                        lstItem[i].Image = global::GARROLIO.Properties.Resources.table_disable;
                    }
                    else if (lstItem[i].Tag + "" == frm.ID_PHONG_new + "")
                    {
                        lstItem[i].Image = global::GARROLIO.Properties.Resources.table_enable;
                    }
                txt_Ban.Tag = frm.ID_PHONG_new;
                txt_Ban.Text = frm.MA_PHONG_new + "";
                loadPhieu(txt_Ban.Tag);
            }
        }

        /// <summary>
        /// Same flow as btn_Chuyen_Click but with OPTION 2; on OK the old table is shown as
        /// disabled and the form switches to the returned table.
        /// </summary>
        private void btn_Gop_Click(object sender, EventArgs e)
        {
            if (txt_Ban.Tag + "" == "" || groupControl_Ban.Tag + "" == "") return;
            frm_BAN_CAFE_chuyendoiban frm = new frm_BAN_CAFE_chuyendoiban();
            frm.ID_PHIEU_HANG = groupControl_Ban.Tag;
            frm.ID_BAN_PHONG = txt_Ban.Tag;
            frm.OPTION = 2;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<GalleryItem> lstItem = galleryControl_Ban.Gallery.GetAllItems();

                for (int i = 0; i < lstItem.Count; i++)
                    if (lstItem[i].Tag + "" == txt_Ban.Tag + "")
                    {
                        lstItem[i].Image = global::GARROLIO.Properties.Resources.table_disable;
                    }
                    else if (lstItem[i].Tag + "" == frm.ID_PHONG_new + "")
                    {
                        lstItem[i].Image = global::GARROLIO.Properties.Resources.table_enable;
                    }
                txt_Ban.Tag = frm.ID_PHONG_new;
                txt_Ban.Text = frm.MA_PHONG_new + "";
                loadPhieu(txt_Ban.Tag);
            }
        }

        /// <summary>
        /// Same dialog with OPTION 3; on OK only the returned table is set to enabled, the current
        /// table keeps its image, and the form switches to the returned table.
        /// </summary>
        private void btn_Tach_Click(object sender, EventArgs e)
        {
            if (txt_Ban.Tag + "" == "" || groupControl_Ban.Tag + "" == "") return;
            frm_BAN_CAFE_chuyendoiban frm = new frm_BAN_CAFE_chuyendoiban();
            frm.ID_PHIEU_HANG = groupControl_Ban.Tag;
            frm.ID_BAN_PHONG = txt_Ban.Tag;
            frm.OPTION = 3;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<GalleryItem> lstItem = galleryControl_Ban.Gallery.GetAllItems();

                for (int i = 0; i < lstItem.Count; i++)
                    if (lstItem[i].Tag + "" == frm.ID_PHONG_new + "")
                    {
                        lstItem[i].Image = global::GARROLIO.Properties.Resources.table_enable;
                        break;
                    }
                txt_Ban.Tag = frm.ID_PHONG_new;
                txt_Ban.Text = frm.MA_PHONG_new + "";
                loadPhieu(txt_Ban.Tag);
            }
        }

        private void btn_Huy_Click(object sender, EventArgs e)
        {
            Huy();
        }
        /// <summary>
        /// After a Yes confirmation (No is the default button), runs the lookup-built statement on
        /// an id read for this ticket, if one comes back, and then on the ticket itself, marks the
        /// table disabled and reloads it.
        /// </summary>
        private void Huy()
        {
            try
            {
                if (txt_SoPhieu.Tag + "" == StringTable.StringLookup.GetString(31274)) return;
                if (groupControl_Ban.Tag + "" == "") return;
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
                // run the cancel.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.StringLookup.GetString(266652), StringTable.StringLookup.GetString(40258), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;

                DataTable tmpdt = db.getDataTable(StringTable.StringLookup.GetString(266734) + groupControl_Ban.Tag);
                if (tmpdt != null && tmpdt.Rows.Count > 0)
                {
                    db.executeNonQuery(StringTable.StringLookup.GetString(79582) + tmpdt.Rows[0][0], false);
                }

                db.executeNonQuery(StringTable.StringLookup.GetString(79582) + groupControl_Ban.Tag, false);
                List<GalleryItem> lstItem = galleryControl_Ban.Gallery.GetAllItems();
                for (int i = 0; i < lstItem.Count; i++)
                    if (lstItem[i].Tag + "" == txt_Ban.Tag + "")
                    {
                        lstItem[i].Image = global::GARROLIO.Properties.Resources.table_disable;
                        break;
                    }
                loadPhieu(txt_Ban.Tag);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+S calls SuaPhieu, Ctrl+P and F10 print, F4 cancels, F11 adds a
        /// product, F7, F8 and F9 call the OPTION 1, 2 and 3 handlers, and F12 opens payment. Ctrl
        /// combinations are checked before the plain function keys.
        /// </summary>
        private void frm_BANCAFE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.S)
            {
                SuaPhieu();
            }
            else if(e.Control && e.KeyCode == System.Windows.Forms.Keys.P)
            {
                Print();
            }
            else if(e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                Huy();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ThemSanPham();
            }
            else if(e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btn_Chuyen_Click(sender, e);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                btn_Gop_Click(sender, e);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                btn_Tach_Click(sender, e);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F10)
            {
                Print();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                btn_ThanhToan_Click(sender, e);
            }
        }

        /// <summary>
        /// Any change to this percentage recomputes all lines and saves them at once; with no
        /// ticket loaded TinhThue returns without doing anything.
        /// </summary>
        private void spinEdit_pt_vat_EditValueChanged(object sender, EventArgs e)
        {
            TinhThue();
        }

        /// <summary>
        /// Same as the other percentage editor: each change reruns TinhThue over every line.
        /// </summary>
        private void spinEdit_pt_gg_EditValueChanged(object sender, EventArgs e)
        {
            TinhThue();
        }
        #endregion
    }
}
