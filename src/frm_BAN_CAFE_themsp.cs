/*
 * Shows the rows of dtSP in a one-column product grid. The select button or a double-click copies
 * the focused row's id into idSP and raises DataChange, so a listening screen can read idSP right
 * away. dtSP must be set before the form loads, because Load is where the grid is bound.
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
    /// Product picker of the cafe screen: each product chosen raises DataChange, and the picker stays
    /// open until its close button.
    /// </summary>
    public class frm_BAN_CAFE_themsp : frmGlobal
    {
        public DataTable dtSP = null;
        public Object idSP = null;
        public event EventHandler DataChange;

        private GridControl gridControl_sp = new GridControl();
        private GridView gridView_sp;
        private SimpleButton btn_Chon = new SimpleButton { Text = "Chọn" };
        private SimpleButton btn_Dong = new SimpleButton { Text = "Đóng" };

        public frm_BAN_CAFE_themsp()
        {
            Name = "frm_BAN_CAFE_themsp";
            Text = "Thêm sản phẩm";
            ClientSize = new Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;
            gridView_sp = taoLuoi(gridControl_sp, "tenhang", "Sản phẩm");
            Controls.Add(gridControl_sp);
            taoNut(btn_Dong, btn_Chon);
            btn_Chon.Click += new EventHandler(btn_Chon_Click);
            gridControl_sp.DoubleClick += new EventHandler(btn_Chon_Click);
            btn_Dong.Click += delegate { Close(); };
            // Binding waits until Load, so a table assigned to dtSP after the form is shown never
            // reaches the grid.
            Load += delegate { gridControl_sp.DataSource = dtSP; };
        }

        private void btn_Chon_Click(object sender, EventArgs e)
        {
            DataRow row = gridView_sp.GetDataRow(gridView_sp.FocusedRowHandle);
            // With no focused row, as in an empty table, idSP and the listeners are left as they
            // were.
            if (row == null) return;
            idSP = row["id"];
            if (DataChange != null) DataChange(this, EventArgs.Empty);
        }
    }
}
