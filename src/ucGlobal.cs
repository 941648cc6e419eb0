/*
 * A base user control that, when it loads, looks up a role-form id from its name and caches six
 * permission flags for derived controls to read. Its Print helper hands a grid, tree list or
 * chart, plus titles, to clsPrint. A derived control that needs a different permission key should
 * set _uc_name before the Load event fires.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DataAccess;

namespace GARROLIO
{
    public class ucGlobal : XtraUserControl
    {
        #region Property       
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key for the role lookup; if it is null or empty at load, the control's Name is used
        /// instead.
        /// </summary>
        public String _uc_name;

        /// <summary>
        /// These flags are assigned only in ucGlobal_Load, so they stay false until that event has
        /// run.
        /// </summary>
        protected bool _is_view;
        protected bool _is_add;
        protected bool _is_edit;
        protected bool _is_delete;
        protected bool _is_print;
        protected bool _is_approve;

        protected common db = new common();
        protected static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected DevExpress.Utils.WaitDialogForm wd = null;
        #endregion

        public ucGlobal()
        {
            InitializeComponent();
        }

        #region Auto Generated Method Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucGlobal";
            this.Load += new System.EventHandler(this.ucGlobal_Load);
            this.ResumeLayout(false);

        }

        #endregion Auto Generated Method Code

        #region Event

        private void ucGlobal_Load(object sender, EventArgs e)
        {
            if ((_uc_name ?? "") == "") _uc_name = this.Name;

            // The resulting id is checked once per role value, with each globalVariable.role
            // member cast to int.
            String rf_id = globalFunction.getRoleForm(_uc_name);

            _is_view = globalFunction.checkRole(rf_id, (int)globalVariable.role.view);
            _is_add = globalFunction.checkRole(rf_id, (int)globalVariable.role.add);
            _is_edit = globalFunction.checkRole(rf_id, (int)globalVariable.role.edit);
            _is_delete = globalFunction.checkRole(rf_id, (int)globalVariable.role.delete);
            _is_print = globalFunction.checkRole(rf_id, (int)globalVariable.role.print);
            _is_approve = globalFunction.checkRole(rf_id, (int)globalVariable.role.approve);
        }

        #endregion

        #region Method

        public void Print(Object srcControl, String title1, String title2, String title3, Int32 type, Boolean isXls = false, Boolean isLandscape = false)
        {
            clsPrint cp = new clsPrint();
            // This compares the exact runtime type name, not inheritance; if no name matches,
            // clsPrint gets none of the three controls.
            if (srcControl.GetType().Name == "GridControl") cp.gridControl = srcControl as DevExpress.XtraGrid.GridControl;
            if (srcControl.GetType().Name == "TreeList") cp.treeList = srcControl as DevExpress.XtraTreeList.TreeList;
            if (srcControl.GetType().Name == "ChartControl") cp.chartControl = srcControl as DevExpress.XtraCharts.ChartControl;
            // A null or empty title1 falls back to the parent's caption in upper case, so "Orders"
            // becomes "ORDERS"; this path needs Parent to be set.
            cp.title1 = String.IsNullOrEmpty(title1) ? this.Parent.Text.ToUpper() : title1;
            cp.title2 = title2;
            cp.title3 = title3;
            cp.loainguoiky = type;
            cp.Print(isXls, isLandscape);
        }

        #endregion
    }
}
