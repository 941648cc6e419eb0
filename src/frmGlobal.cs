using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DataAccess;

namespace GARROLIO
{
    /// <summary>
    /// Shared base for form screens; it holds the current user's action flags, as ucGlobal does for
    /// user-control screens.
    /// </summary>
    public class frmGlobal : XtraForm
    {
        public String _uc_name;

        protected bool _is_view;
        protected bool _is_add;
        protected bool _is_edit;
        protected bool _is_delete;
        protected bool _is_print;
        protected bool _is_approve;

        protected common db = new common();
        protected static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected DevExpress.Utils.WaitDialogForm wd = null;

        public frmGlobal()
        {
            // The screens' shortcut keys reach the form while a control inside it has the focus.
            KeyPreview = true;
            Load += new EventHandler(frmGlobal_Load);
        }

        private void frmGlobal_Load(object sender, EventArgs e)
        {
            if ((_uc_name ?? "") == "") _uc_name = this.Name;
            String rf_id = globalFunction.getRoleForm(_uc_name);

            _is_view = globalFunction.checkRole(rf_id, (int)globalVariable.role.view);
            _is_add = globalFunction.checkRole(rf_id, (int)globalVariable.role.add);
            _is_edit = globalFunction.checkRole(rf_id, (int)globalVariable.role.edit);
            _is_delete = globalFunction.checkRole(rf_id, (int)globalVariable.role.delete);
            _is_print = globalFunction.checkRole(rf_id, (int)globalVariable.role.print);
            _is_approve = globalFunction.checkRole(rf_id, (int)globalVariable.role.approve);
        }

        /// <summary>Gives the grid a read-only main view with one column for each field and caption pair.</summary>
        protected static GridView taoLuoi(GridControl grid, params String[] fieldsAndCaptions)
        {
            GridView view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
                view.Columns.Add(new GridColumn { FieldName = fieldsAndCaptions[i], Caption = fieldsAndCaptions[i + 1], Visible = true, VisibleIndex = i / 2, Width = 100 });
            view.OptionsView.ShowIndicator = false;
            view.OptionsBehavior.Editable = false;
            grid.Dock = DockStyle.Fill;
            grid.EndInit();
            return view;
        }

        /// <summary>A bar at the foot of the form with the buttons from right to left.</summary>
        protected PanelControl taoNut(params SimpleButton[] buttons)
        {
            PanelControl panel = new PanelControl { Width = ClientSize.Width, Height = 44, Dock = DockStyle.Bottom };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Size = new Size(110, 30);
                buttons[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                buttons[i].Location = new Point(ClientSize.Width - 118 * (i + 1), 6);
                panel.Controls.Add(buttons[i]);
            }
            Controls.Add(panel);
            return panel;
        }
    }
}
