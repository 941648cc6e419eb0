namespace GARROLIO
{
    partial class frm_BAN_CAFE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_BAN_CAFE));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.galleryControl_Ban = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.galleryControl_khuvuc = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient2 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_sd = new DevExpress.XtraGrid.GridControl();
            this.gridView_sd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_SL = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn_DG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_ST = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit_TG = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.spinEdit_pt_gg = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_pt_vat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_giamgia = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_vat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_tongcong = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_tongtien = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl_button = new DevExpress.XtraEditors.PanelControl();
            this.btn_Tach = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Huy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Chuyen = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Gop = new DevExpress.XtraEditors.SimpleButton();
            this.btn_themsp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ex = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ThanhToan = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Ban = new DevExpress.XtraEditors.GroupControl();
            this.txt_SoPhieu = new DevExpress.XtraEditors.TextEdit();
            this.txt_Ban = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_khachhang = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_kho = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_nhanvien = new DevExpress.XtraEditors.LookUpEdit();
            this.timeEdit_ra = new DevExpress.XtraEditors.TimeEdit();
            this.timeEdit_vao = new DevExpress.XtraEditors.TimeEdit();
            this.dateEdit_ra = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_vao = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl_Ban)).BeginInit();
            this.galleryControl_Ban.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl_khuvuc)).BeginInit();
            this.galleryControl_khuvuc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_sd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_sd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_SL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_ST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_TG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_pt_gg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_pt_vat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_giamgia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_vat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tongcong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tongtien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_button)).BeginInit();
            this.panelControl_button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Ban)).BeginInit();
            this.groupControl_Ban.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoPhieu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ban.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_khachhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_kho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_nhanvien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_ra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_vao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ra.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_vao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_vao.Properties)).BeginInit();
            this.SuspendLayout();
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = StringTable.StringLookup.GetString(134628);
            this.splitContainerControl1.Panel1.Controls.Add(this.galleryControl_Ban);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = StringTable.StringLookup.GetString(134676);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl_button);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl_Ban);
            this.splitContainerControl1.Panel2.Text = StringTable.StringLookup.GetString(134692);
            this.splitContainerControl1.Size = new System.Drawing.Size(967, 566);
            this.splitContainerControl1.SplitterPosition = 418;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = StringTable.StringLookup.GetString(134628);
            this.galleryControl_Ban.Controls.Add(this.galleryControlClient1);
            this.galleryControl_Ban.DesignGalleryGroupIndex = 0;
            this.galleryControl_Ban.DesignGalleryItemIndex = 0;
            this.galleryControl_Ban.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryControl_Ban.Gallery.AllowFilter = false;
            this.galleryControl_Ban.Gallery.DistanceBetweenItems = 5;
            this.galleryControl_Ban.Gallery.ImageSize = new System.Drawing.Size(50, 40);
            this.galleryControl_Ban.Gallery.ShowItemText = true;
            this.galleryControl_Ban.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galleryControl_Ban.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery_Ban_ItemClick);
            this.galleryControl_Ban.Location = new System.Drawing.Point(0, 97);
            this.galleryControl_Ban.Name = StringTable.StringLookup.GetString(184202);
            this.galleryControl_Ban.Size = new System.Drawing.Size(544, 469);
            this.galleryControl_Ban.TabIndex = 2;
            this.galleryControl_Ban.Text = StringTable.StringLookup.GetString(184242);
            this.galleryControlClient1.GalleryControl = this.galleryControl_Ban;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(540, 465);
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.galleryControl_khuvuc);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = StringTable.StringLookup.GetString(38658);
            this.groupControl1.Size = new System.Drawing.Size(544, 97);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = StringTable.StringLookup.GetString(270540);
            this.galleryControl_khuvuc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.galleryControl_khuvuc.Controls.Add(this.galleryControlClient2);
            this.galleryControl_khuvuc.DesignGalleryGroupIndex = 0;
            this.galleryControl_khuvuc.DesignGalleryItemIndex = 0;
            this.galleryControl_khuvuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryControl_khuvuc.Gallery.AllowFilter = false;
            this.galleryControl_khuvuc.Gallery.DistanceBetweenItems = 10;
            galleryItemGroup1.Caption = StringTable.StringLookup.GetString(31166);
            this.galleryControl_khuvuc.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl_khuvuc.Gallery.ImageSize = new System.Drawing.Size(30, 30);
            this.galleryControl_khuvuc.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControl_khuvuc.Gallery.ShowItemText = true;
            this.galleryControl_khuvuc.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galleryControl_khuvuc.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery_khuvuc_ItemClick);
            this.galleryControl_khuvuc.Location = new System.Drawing.Point(2, 22);
            this.galleryControl_khuvuc.Name = StringTable.StringLookup.GetString(270578);
            this.galleryControl_khuvuc.Size = new System.Drawing.Size(540, 73);
            this.galleryControl_khuvuc.TabIndex = 3;
            this.galleryControl_khuvuc.Text = StringTable.StringLookup.GetString(184242);
            this.galleryControlClient2.GalleryControl = this.galleryControl_khuvuc;
            this.galleryControlClient2.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient2.Size = new System.Drawing.Size(538, 71);
            this.groupControl2.Controls.Add(this.gridControl_sd);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 97);
            this.groupControl2.Name = StringTable.StringLookup.GetString(59470);
            this.groupControl2.Size = new System.Drawing.Size(418, 295);
            this.groupControl2.TabIndex = 4;
            this.gridControl_sd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_sd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_sd.Location = new System.Drawing.Point(2, 22);
            this.gridControl_sd.MainView = this.gridView_sd;
            this.gridControl_sd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_sd.Name = StringTable.StringLookup.GetString(62134);
            this.gridControl_sd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_SL,
            this.repositoryItemButtonEdit_TG,
            this.repositoryItemSpinEdit_ST});
            this.gridControl_sd.Size = new System.Drawing.Size(414, 271);
            this.gridControl_sd.TabIndex = 1;
            this.gridControl_sd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_sd});
            this.gridControl_sd.DoubleClick += new System.EventHandler(this.gridControl_sd_DoubleClick);
            this.gridView_sd.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_sd.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_sd.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView_sd.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_sd.ColumnPanelRowHeight = 30;
            this.gridView_sd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn_SL,
            this.gridColumn_DG,
            this.gridColumn8,
            this.gridColumn_TG});
            this.gridView_sd.GridControl = this.gridControl_sd;
            this.gridView_sd.Name = StringTable.StringLookup.GetString(62166);
            this.gridView_sd.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_sd.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_sd.OptionsView.ShowGroupPanel = false;
            this.gridView_sd.OptionsView.ShowIndicator = false;
            this.gridView_sd.RowHeight = 35;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = StringTable.StringLookup.GetString(62204);
            this.gridColumn5.FieldName = StringTable.StringLookup.GetString(43738);
            this.gridColumn5.Name = StringTable.StringLookup.GetString(16580);
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 164;
            this.gridColumn_SL.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_SL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_SL.AppearanceHeader.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn_SL.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_SL.Caption = StringTable.StringLookup.GetString(44536);
            this.gridColumn_SL.ColumnEdit = this.repositoryItemSpinEdit_SL;
            this.gridColumn_SL.DisplayFormat.FormatString = StringTable.StringLookup.GetString(16570);
            this.gridColumn_SL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_SL.FieldName = "soluong";
            this.gridColumn_SL.Name = StringTable.StringLookup.GetString(266568);
            this.gridColumn_SL.OptionsColumn.AllowEdit = false;
            this.gridColumn_SL.OptionsColumn.AllowFocus = false;
            this.gridColumn_SL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SL.OptionsColumn.FixedWidth = true;
            this.gridColumn_SL.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_SL.OptionsFilter.AllowFilter = false;
            this.gridColumn_SL.Visible = true;
            this.gridColumn_SL.VisibleIndex = 1;
            this.gridColumn_SL.Width = 35;
            this.repositoryItemSpinEdit_SL.AutoHeight = false;
            this.repositoryItemSpinEdit_SL.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit_SL.MaxValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.repositoryItemSpinEdit_SL.Name = StringTable.StringLookup.GetString(267292);
            this.gridColumn_DG.AppearanceHeader.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn_DG.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_DG.Caption = StringTable.StringLookup.GetString(55530);
            this.gridColumn_DG.ColumnEdit = this.repositoryItemSpinEdit_ST;
            this.gridColumn_DG.DisplayFormat.FormatString = StringTable.StringLookup.GetString(16570);
            this.gridColumn_DG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_DG.FieldName = "dongia";
            this.gridColumn_DG.Name = StringTable.StringLookup.GetString(266598);
            this.gridColumn_DG.OptionsColumn.AllowEdit = false;
            this.gridColumn_DG.OptionsColumn.AllowFocus = false;
            this.gridColumn_DG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DG.OptionsColumn.FixedWidth = true;
            this.gridColumn_DG.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_DG.OptionsFilter.AllowFilter = false;
            this.gridColumn_DG.Visible = true;
            this.gridColumn_DG.VisibleIndex = 2;
            this.gridColumn_DG.Width = 61;
            this.repositoryItemSpinEdit_ST.AutoHeight = false;
            this.repositoryItemSpinEdit_ST.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit_ST.Name = StringTable.StringLookup.GetString(267346);
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.Caption = StringTable.StringLookup.GetString(55548);
            this.gridColumn8.ColumnEdit = this.repositoryItemSpinEdit_ST;
            this.gridColumn8.DisplayFormat.FormatString = StringTable.StringLookup.GetString(16570);
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "thanhtien";
            this.gridColumn8.Name = StringTable.StringLookup.GetString(14314);
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 74;
            this.gridColumn_TG.Caption = StringTable.StringLookup.GetString(31166);
            this.gridColumn_TG.ColumnEdit = this.repositoryItemButtonEdit_TG;
            this.gridColumn_TG.Name = StringTable.StringLookup.GetString(267400);
            this.gridColumn_TG.OptionsColumn.AllowMove = false;
            this.gridColumn_TG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_TG.OptionsColumn.FixedWidth = true;
            this.gridColumn_TG.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TG.OptionsFilter.AllowFilter = false;
            this.gridColumn_TG.Visible = true;
            this.gridColumn_TG.VisibleIndex = 4;
            this.gridColumn_TG.Width = 80;
            this.repositoryItemButtonEdit_TG.AutoHeight = false;
            this.repositoryItemButtonEdit_TG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", StringTable.StringLookup.GetString(266628), null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", StringTable.StringLookup.GetString(266640), null, true)});
            this.repositoryItemButtonEdit_TG.Name = StringTable.StringLookup.GetString(267430);
            this.repositoryItemButtonEdit_TG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit_TG.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_TG_ButtonClick);
            this.panelControl2.Controls.Add(this.spinEdit_pt_gg);
            this.panelControl2.Controls.Add(this.spinEdit_pt_vat);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.spinEdit_giamgia);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.spinEdit_vat);
            this.panelControl2.Controls.Add(this.spinEdit_tongcong);
            this.panelControl2.Controls.Add(this.spinEdit_tongtien);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 392);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = StringTable.StringLookup.GetString(90662);
            this.panelControl2.Size = new System.Drawing.Size(418, 124);
            this.panelControl2.TabIndex = 3;
            this.spinEdit_pt_gg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_pt_gg.Location = new System.Drawing.Point(113, 60);
            this.spinEdit_pt_gg.Name = StringTable.StringLookup.GetString(267824);
            this.spinEdit_pt_gg.Properties.Mask.EditMask = StringTable.StringLookup.GetString(39494);
            this.spinEdit_pt_gg.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_pt_gg.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEdit_pt_gg.Size = new System.Drawing.Size(68, 20);
            this.spinEdit_pt_gg.TabIndex = 3;
            this.spinEdit_pt_gg.EditValueChanged += new System.EventHandler(this.spinEdit_pt_gg_EditValueChanged);
            this.spinEdit_pt_vat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_pt_vat.Location = new System.Drawing.Point(113, 35);
            this.spinEdit_pt_vat.Name = StringTable.StringLookup.GetString(267856);
            this.spinEdit_pt_vat.Properties.Mask.EditMask = StringTable.StringLookup.GetString(39494);
            this.spinEdit_pt_vat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_pt_vat.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEdit_pt_vat.Size = new System.Drawing.Size(68, 20);
            this.spinEdit_pt_vat.TabIndex = 3;
            this.spinEdit_pt_vat.EditValueChanged += new System.EventHandler(this.spinEdit_pt_vat_EditValueChanged);
            this.labelControl12.Location = new System.Drawing.Point(6, 95);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = StringTable.StringLookup.GetString(90402);
            this.labelControl12.Size = new System.Drawing.Size(82, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = StringTable.StringLookup.GetString(267890);
            this.labelControl11.Location = new System.Drawing.Point(6, 63);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = StringTable.StringLookup.GetString(90474);
            this.labelControl11.Size = new System.Drawing.Size(91, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = StringTable.StringLookup.GetString(267924);
            this.labelControl9.Location = new System.Drawing.Point(6, 38);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = StringTable.StringLookup.GetString(81126);
            this.labelControl9.Size = new System.Drawing.Size(86, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = StringTable.StringLookup.GetString(267964);
            this.spinEdit_giamgia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_giamgia.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_giamgia.Location = new System.Drawing.Point(187, 60);
            this.spinEdit_giamgia.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_giamgia.Name = StringTable.StringLookup.GetString(268000);
            this.spinEdit_giamgia.Properties.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.spinEdit_giamgia.Properties.Appearance.Options.UseBackColor = true;
            this.spinEdit_giamgia.Properties.IsFloatValue = false;
            this.spinEdit_giamgia.Properties.Mask.EditMask = StringTable.StringLookup.GetString(16570);
            this.spinEdit_giamgia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_giamgia.Properties.ReadOnly = true;
            this.spinEdit_giamgia.Size = new System.Drawing.Size(225, 20);
            this.spinEdit_giamgia.TabIndex = 2;
            this.labelControl8.Location = new System.Drawing.Point(6, 12);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = StringTable.StringLookup.GetString(47190);
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = StringTable.StringLookup.GetString(17026);
            this.spinEdit_vat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_vat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_vat.Location = new System.Drawing.Point(187, 35);
            this.spinEdit_vat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_vat.Name = StringTable.StringLookup.GetString(268036);
            this.spinEdit_vat.Properties.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.spinEdit_vat.Properties.Appearance.Options.UseBackColor = true;
            this.spinEdit_vat.Properties.IsFloatValue = false;
            this.spinEdit_vat.Properties.Mask.EditMask = StringTable.StringLookup.GetString(16570);
            this.spinEdit_vat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_vat.Properties.ReadOnly = true;
            this.spinEdit_vat.Size = new System.Drawing.Size(225, 20);
            this.spinEdit_vat.TabIndex = 1;
            this.spinEdit_tongcong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_tongcong.EditValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinEdit_tongcong.Location = new System.Drawing.Point(113, 87);
            this.spinEdit_tongcong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_tongcong.Name = StringTable.StringLookup.GetString(268064);
            this.spinEdit_tongcong.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.spinEdit_tongcong.Properties.Appearance.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 12F, System.Drawing.FontStyle.Bold);
            this.spinEdit_tongcong.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.spinEdit_tongcong.Properties.Appearance.Options.UseBackColor = true;
            this.spinEdit_tongcong.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_tongcong.Properties.Appearance.Options.UseForeColor = true;
            this.spinEdit_tongcong.Properties.AutoHeight = false;
            this.spinEdit_tongcong.Properties.IsFloatValue = false;
            this.spinEdit_tongcong.Properties.Mask.EditMask = StringTable.StringLookup.GetString(16570);
            this.spinEdit_tongcong.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_tongcong.Properties.ReadOnly = true;
            this.spinEdit_tongcong.Size = new System.Drawing.Size(299, 29);
            this.spinEdit_tongcong.TabIndex = 4;
            this.spinEdit_tongtien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_tongtien.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_tongtien.Location = new System.Drawing.Point(113, 10);
            this.spinEdit_tongtien.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_tongtien.Name = StringTable.StringLookup.GetString(162306);
            this.spinEdit_tongtien.Properties.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.spinEdit_tongtien.Properties.Appearance.Options.UseBackColor = true;
            this.spinEdit_tongtien.Properties.IsFloatValue = false;
            this.spinEdit_tongtien.Properties.Mask.EditMask = StringTable.StringLookup.GetString(16570);
            this.spinEdit_tongtien.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_tongtien.Properties.ReadOnly = true;
            this.spinEdit_tongtien.Size = new System.Drawing.Size(299, 20);
            this.spinEdit_tongtien.TabIndex = 0;
            this.panelControl_button.Controls.Add(this.btn_Tach);
            this.panelControl_button.Controls.Add(this.btn_Huy);
            this.panelControl_button.Controls.Add(this.btn_Chuyen);
            this.panelControl_button.Controls.Add(this.btn_Gop);
            this.panelControl_button.Controls.Add(this.btn_themsp);
            this.panelControl_button.Controls.Add(this.btn_Print);
            this.panelControl_button.Controls.Add(this.btn_ex);
            this.panelControl_button.Controls.Add(this.btn_ThanhToan);
            this.panelControl_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_button.Location = new System.Drawing.Point(0, 516);
            this.panelControl_button.Name = StringTable.StringLookup.GetString(270624);
            this.panelControl_button.Size = new System.Drawing.Size(418, 50);
            this.panelControl_button.TabIndex = 2;
            this.btn_Tach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Tach.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(268328))));
            this.btn_Tach.Location = new System.Drawing.Point(213, 59);
            this.btn_Tach.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Tach.Name = StringTable.StringLookup.GetString(268360);
            this.btn_Tach.Size = new System.Drawing.Size(95, 23);
            this.btn_Tach.TabIndex = 11;
            this.btn_Tach.Text = StringTable.StringLookup.GetString(268380);
            this.btn_Tach.ToolTip = StringTable.StringLookup.GetString(268400);
            this.btn_Tach.Click += new System.EventHandler(this.btn_Tach_Click);
            this.btn_Huy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Huy.Image = global::GARROLIO.Properties.Resources.delete;
            this.btn_Huy.Location = new System.Drawing.Point(314, 59);
            this.btn_Huy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Huy.Name = StringTable.StringLookup.GetString(268264);
            this.btn_Huy.Size = new System.Drawing.Size(99, 23);
            this.btn_Huy.TabIndex = 12;
            this.btn_Huy.Text = StringTable.StringLookup.GetString(268282);
            this.btn_Huy.ToolTip = StringTable.StringLookup.GetString(268300);
            this.btn_Huy.Click += new System.EventHandler(this.btn_Huy_Click);
            this.btn_Chuyen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Chuyen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(268706))));
            this.btn_Chuyen.Location = new System.Drawing.Point(9, 59);
            this.btn_Chuyen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Chuyen.Name = StringTable.StringLookup.GetString(268742);
            this.btn_Chuyen.Size = new System.Drawing.Size(98, 23);
            this.btn_Chuyen.TabIndex = 9;
            this.btn_Chuyen.Text = StringTable.StringLookup.GetString(268766);
            this.btn_Chuyen.ToolTip = StringTable.StringLookup.GetString(268790);
            this.btn_Chuyen.Click += new System.EventHandler(this.btn_Chuyen_Click);
            this.btn_Gop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Gop.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(268612))));
            this.btn_Gop.Location = new System.Drawing.Point(113, 59);
            this.btn_Gop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Gop.Name = StringTable.StringLookup.GetString(268642);
            this.btn_Gop.Size = new System.Drawing.Size(94, 23);
            this.btn_Gop.TabIndex = 10;
            this.btn_Gop.Text = StringTable.StringLookup.GetString(268660);
            this.btn_Gop.ToolTip = StringTable.StringLookup.GetString(268678);
            this.btn_Gop.Click += new System.EventHandler(this.btn_Gop_Click);
            this.btn_themsp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_themsp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(270666))));
            this.btn_themsp.Location = new System.Drawing.Point(9, 8);
            this.btn_themsp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_themsp.Name = StringTable.StringLookup.GetString(270702);
            this.btn_themsp.Size = new System.Drawing.Size(136, 35);
            this.btn_themsp.TabIndex = 7;
            this.btn_themsp.Text = StringTable.StringLookup.GetString(270726);
            this.btn_themsp.ToolTip = StringTable.StringLookup.GetString(270756);
            this.btn_themsp.Click += new System.EventHandler(this.btn_themsp_Click);
            this.btn_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Print.Image = global::GARROLIO.Properties.Resources.printer;
            this.btn_Print.Location = new System.Drawing.Point(151, 8);
            this.btn_Print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Print.Name = StringTable.StringLookup.GetString(268430);
            this.btn_Print.Size = new System.Drawing.Size(96, 35);
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = StringTable.StringLookup.GetString(268452);
            this.btn_Print.ToolTip = StringTable.StringLookup.GetString(268472);
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_ex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ex.Location = new System.Drawing.Point(386, 8);
            this.btn_ex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ex.Name = StringTable.StringLookup.GetString(270798);
            this.btn_ex.Size = new System.Drawing.Size(26, 35);
            this.btn_ex.TabIndex = 8;
            this.btn_ex.Text = StringTable.StringLookup.GetString(270534);
            this.btn_ex.Click += new System.EventHandler(this.btn_ex_Click);
            this.btn_ThanhToan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ThanhToan.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringLookup.GetString(268504))));
            this.btn_ThanhToan.Location = new System.Drawing.Point(253, 8);
            this.btn_ThanhToan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ThanhToan.Name = StringTable.StringLookup.GetString(268546);
            this.btn_ThanhToan.Size = new System.Drawing.Size(117, 35);
            this.btn_ThanhToan.TabIndex = 8;
            this.btn_ThanhToan.Text = StringTable.StringLookup.GetString(60518);
            this.btn_ThanhToan.ToolTip = StringTable.StringLookup.GetString(268576);
            this.btn_ThanhToan.Click += new System.EventHandler(this.btn_ThanhToan_Click);
            this.groupControl_Ban.AppearanceCaption.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_Ban.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Ban.Controls.Add(this.txt_SoPhieu);
            this.groupControl_Ban.Controls.Add(this.txt_Ban);
            this.groupControl_Ban.Controls.Add(this.lookUpEdit_khachhang);
            this.groupControl_Ban.Controls.Add(this.lookUpEdit_kho);
            this.groupControl_Ban.Controls.Add(this.lookUpEdit_nhanvien);
            this.groupControl_Ban.Controls.Add(this.timeEdit_ra);
            this.groupControl_Ban.Controls.Add(this.timeEdit_vao);
            this.groupControl_Ban.Controls.Add(this.dateEdit_ra);
            this.groupControl_Ban.Controls.Add(this.dateEdit_vao);
            this.groupControl_Ban.Controls.Add(this.labelControl13);
            this.groupControl_Ban.Controls.Add(this.labelControl6);
            this.groupControl_Ban.Controls.Add(this.labelControl10);
            this.groupControl_Ban.Controls.Add(this.labelControl5);
            this.groupControl_Ban.Controls.Add(this.labelControl3);
            this.groupControl_Ban.Controls.Add(this.labelControl1);
            this.groupControl_Ban.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Ban.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Ban.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Ban.Name = StringTable.StringLookup.GetString(267488);
            this.groupControl_Ban.Size = new System.Drawing.Size(418, 97);
            this.groupControl_Ban.TabIndex = 1;
            this.groupControl_Ban.Text = StringTable.StringLookup.GetString(194246);
            this.txt_SoPhieu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SoPhieu.Location = new System.Drawing.Point(253, 31);
            this.txt_SoPhieu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_SoPhieu.Name = StringTable.StringLookup.GetString(60398);
            this.txt_SoPhieu.Properties.Appearance.BackColor = System.Drawing.Color.SeaShell;
            this.txt_SoPhieu.Properties.Appearance.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_SoPhieu.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.txt_SoPhieu.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SoPhieu.Properties.Appearance.Options.UseFont = true;
            this.txt_SoPhieu.Properties.Appearance.Options.UseForeColor = true;
            this.txt_SoPhieu.Properties.AutoHeight = false;
            this.txt_SoPhieu.Properties.ReadOnly = true;
            this.txt_SoPhieu.Size = new System.Drawing.Size(156, 26);
            this.txt_SoPhieu.TabIndex = 2;
            this.txt_Ban.Location = new System.Drawing.Point(64, 31);
            this.txt_Ban.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Ban.Name = StringTable.StringLookup.GetString(267524);
            this.txt_Ban.Properties.Appearance.BackColor = System.Drawing.Color.SeaShell;
            this.txt_Ban.Properties.Appearance.Font = new System.Drawing.Font(StringTable.StringLookup.GetString(14236), 12F, System.Drawing.FontStyle.Bold);
            this.txt_Ban.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.txt_Ban.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Ban.Properties.Appearance.Options.UseFont = true;
            this.txt_Ban.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Ban.Properties.AutoHeight = false;
            this.txt_Ban.Properties.ReadOnly = true;
            this.txt_Ban.Size = new System.Drawing.Size(183, 26);
            this.txt_Ban.TabIndex = 0;
            this.lookUpEdit_khachhang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_khachhang.Location = new System.Drawing.Point(67, 150);
            this.lookUpEdit_khachhang.Name = StringTable.StringLookup.GetString(149018);
            this.lookUpEdit_khachhang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", StringTable.StringLookup.GetString(104488), null, true)});
            this.lookUpEdit_khachhang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.StringLookup.GetString(81468), StringTable.StringLookup.GetString(149062)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.StringLookup.GetString(43492), 40, StringTable.StringLookup.GetString(31166))});
            this.lookUpEdit_khachhang.Properties.DisplayMember = StringTable.StringLookup.GetString(43492);
            this.lookUpEdit_khachhang.Properties.NullText = "";
            this.lookUpEdit_khachhang.Properties.ShowHeader = false;
            this.lookUpEdit_khachhang.Properties.ValueMember = "idkhachhang";
            this.lookUpEdit_khachhang.Size = new System.Drawing.Size(345, 20);
            this.lookUpEdit_khachhang.TabIndex = 13;
            this.lookUpEdit_kho.Location = new System.Drawing.Point(67, 200);
            this.lookUpEdit_kho.Name = StringTable.StringLookup.GetString(149488);
            this.lookUpEdit_kho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_kho.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.StringLookup.GetString(48378), StringTable.StringLookup.GetString(59994))});
            this.lookUpEdit_kho.Properties.DisplayMember = StringTable.StringLookup.GetString(48378);
            this.lookUpEdit_kho.Properties.NullText = "";
            this.lookUpEdit_kho.Properties.ShowHeader = false;
            this.lookUpEdit_kho.Properties.ValueMember = "idkho";
            this.lookUpEdit_kho.Size = new System.Drawing.Size(22, 20);
            this.lookUpEdit_kho.TabIndex = 12;
            this.lookUpEdit_kho.Visible = false;
            this.lookUpEdit_nhanvien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_nhanvien.Location = new System.Drawing.Point(67, 174);
            this.lookUpEdit_nhanvien.Name = StringTable.StringLookup.GetString(149418);
            this.lookUpEdit_nhanvien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_nhanvien.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.StringLookup.GetString(88304), StringTable.StringLookup.GetString(59994)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.StringLookup.GetString(43624), 40, StringTable.StringLookup.GetString(43624))});
            this.lookUpEdit_nhanvien.Properties.DisplayMember = StringTable.StringLookup.GetString(43624);
            this.lookUpEdit_nhanvien.Properties.NullText = "";
            this.lookUpEdit_nhanvien.Properties.ShowHeader = false;
            this.lookUpEdit_nhanvien.Properties.ValueMember = "idnhanvien";
            this.lookUpEdit_nhanvien.Size = new System.Drawing.Size(345, 20);
            this.lookUpEdit_nhanvien.TabIndex = 11;
            this.timeEdit_ra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.timeEdit_ra.EditValue = new System.DateTime(2015, 9, 23, 0, 0, 0, 0);
            this.timeEdit_ra.Location = new System.Drawing.Point(239, 120);
            this.timeEdit_ra.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_ra.Name = StringTable.StringLookup.GetString(267576);
            this.timeEdit_ra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit_ra.Size = new System.Drawing.Size(173, 20);
            this.timeEdit_ra.TabIndex = 7;
            this.timeEdit_vao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.timeEdit_vao.EditValue = new System.DateTime(2015, 9, 23, 0, 0, 0, 0);
            this.timeEdit_vao.Location = new System.Drawing.Point(253, 62);
            this.timeEdit_vao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_vao.Name = StringTable.StringLookup.GetString(267602);
            this.timeEdit_vao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit_vao.Properties.ReadOnly = true;
            this.timeEdit_vao.Size = new System.Drawing.Size(156, 20);
            this.timeEdit_vao.TabIndex = 5;
            this.dateEdit_ra.EditValue = null;
            this.dateEdit_ra.Location = new System.Drawing.Point(67, 120);
            this.dateEdit_ra.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ra.Name = StringTable.StringLookup.GetString(267630);
            this.dateEdit_ra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ra.Properties.Mask.EditMask = StringTable.StringLookup.GetString(39422);
            this.dateEdit_ra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEdit_ra.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_ra.Size = new System.Drawing.Size(119, 20);
            this.dateEdit_ra.TabIndex = 6;
            this.dateEdit_vao.EditValue = null;
            this.dateEdit_vao.Location = new System.Drawing.Point(64, 62);
            this.dateEdit_vao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_vao.Name = StringTable.StringLookup.GetString(267656);
            this.dateEdit_vao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_vao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_vao.Properties.Mask.EditMask = StringTable.StringLookup.GetString(39422);
            this.dateEdit_vao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEdit_vao.Properties.ReadOnly = true;
            this.dateEdit_vao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_vao.Size = new System.Drawing.Size(183, 20);
            this.dateEdit_vao.TabIndex = 4;
            this.labelControl13.Location = new System.Drawing.Point(197, 123);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl13.Name = StringTable.StringLookup.GetString(90324);
            this.labelControl13.Size = new System.Drawing.Size(31, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = StringTable.StringLookup.GetString(267684);
            this.labelControl6.Location = new System.Drawing.Point(6, 177);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = StringTable.StringLookup.GetString(60140);
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = StringTable.StringLookup.GetString(267718);
            this.labelControl10.Location = new System.Drawing.Point(6, 122);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = StringTable.StringLookup.GetString(81038);
            this.labelControl10.Size = new System.Drawing.Size(41, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = StringTable.StringLookup.GetString(267740);
            this.labelControl5.Location = new System.Drawing.Point(6, 152);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = StringTable.StringLookup.GetString(39526);
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = StringTable.StringLookup.GetString(267758);
            this.labelControl3.Location = new System.Drawing.Point(9, 65);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = StringTable.StringLookup.GetString(39574);
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = StringTable.StringLookup.GetString(267700);
            this.labelControl1.Location = new System.Drawing.Point(9, 37);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = StringTable.StringLookup.GetString(38610);
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = StringTable.StringLookup.GetString(267802);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 566);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringLookup.GetString(39916))));
            this.Name = StringTable.StringLookup.GetString(269056);
            this.Text = StringTable.StringLookup.GetString(270814);
            this.Load += new System.EventHandler(this.frm_BANCAFE_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_BANCAFE_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl_Ban)).EndInit();
            this.galleryControl_Ban.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl_khuvuc)).EndInit();
            this.galleryControl_khuvuc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_sd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_sd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_SL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_ST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_TG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_pt_gg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_pt_vat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_giamgia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_vat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tongcong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_tongtien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_button)).EndInit();
            this.panelControl_button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Ban)).EndInit();
            this.groupControl_Ban.ResumeLayout(false);
            this.groupControl_Ban.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoPhieu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ban.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_khachhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_kho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_nhanvien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_ra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_vao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ra.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_vao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_vao.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl_Ban;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl_khuvuc;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient2;
        private DevExpress.XtraEditors.GroupControl groupControl_Ban;
        private DevExpress.XtraEditors.TextEdit txt_SoPhieu;
        private DevExpress.XtraEditors.TextEdit txt_Ban;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_khachhang;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_kho;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_nhanvien;
        private DevExpress.XtraEditors.TimeEdit timeEdit_ra;
        private DevExpress.XtraEditors.TimeEdit timeEdit_vao;
        private DevExpress.XtraEditors.DateEdit dateEdit_ra;
        private DevExpress.XtraEditors.DateEdit dateEdit_vao;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_pt_gg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_pt_vat;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit_giamgia;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_vat;
        private DevExpress.XtraEditors.SpinEdit spinEdit_tongcong;
        private DevExpress.XtraEditors.SpinEdit spinEdit_tongtien;
        private DevExpress.XtraEditors.PanelControl panelControl_button;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_ThanhToan;
        private DevExpress.XtraEditors.SimpleButton btn_Chuyen;
        private DevExpress.XtraEditors.SimpleButton btn_Gop;
        private DevExpress.XtraEditors.SimpleButton btn_Tach;
        private DevExpress.XtraEditors.SimpleButton btn_Huy;
        private DevExpress.XtraEditors.SimpleButton btn_themsp;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btn_ex;
        private DevExpress.XtraGrid.GridControl gridControl_sd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_sd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SL;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_SL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DG;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_ST;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TG;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_TG;
    }
}
