/*
 * Takes payment for a ticket. The caller sets ID_PHIEU_HANG. Load shows the stored tongcong and
 * presets the amount given to match it, so the change starts at zero. Each edit of the amount
 * given recomputes the change. Confirming requires the amount given to cover the total, then marks
 * the ticket paid and returns OK. Cancel or Esc leaves the ticket unpaid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GARROLIO
{
    /// <summary>
    /// Payment of a ticket: what it owes, what the customer hands over and the change. Confirming
    /// closes the ticket as paid, which frees its table.
    /// </summary>
    public class frm_BAN_CAFE_thanhtoan : frmGlobal
    {
        public Object ID_PHIEU_HANG = null;

        private SpinEdit spinEdit_tongcong = new SpinEdit { Location = new Point(130, 15), Width = 200, ReadOnly = true, DecimalPlaces = 0 };
        private SpinEdit spinEdit_khachdua = new SpinEdit { Location = new Point(130, 45), Width = 200, DecimalPlaces = 0 };
        private SpinEdit spinEdit_tralai = new SpinEdit { Location = new Point(130, 75), Width = 200, ReadOnly = true, DecimalPlaces = 0 };
        private LabelControl lbl_thongbao = new LabelControl { Location = new Point(15, 108), ForeColor = Color.Red };
        private SimpleButton btn_ThanhToan = new SimpleButton { Text = "Thanh toán" };
        private SimpleButton btn_Huy = new SimpleButton { Text = "Hủy", DialogResult = DialogResult.Cancel };

        public frm_BAN_CAFE_thanhtoan()
        {
            Name = "frm_BAN_CAFE_thanhtoan";
            Text = "Thanh toán";
            ClientSize = new Size(360, 180);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new LabelControl { Text = "Tổng cộng", Location = new Point(15, 18) });
            Controls.Add(new LabelControl { Text = "Khách đưa", Location = new Point(15, 48) });
            Controls.Add(new LabelControl { Text = "Trả lại", Location = new Point(15, 78) });
            Controls.AddRange(new Control[] { spinEdit_tongcong, spinEdit_khachdua, spinEdit_tralai, lbl_thongbao });
            taoNut(btn_Huy, btn_ThanhToan);
            CancelButton = btn_Huy;
            // For a total of 58,320 and 100,000 given, the change is 41,680. It is negative while
            // too little is given.
            spinEdit_khachdua.EditValueChanged += delegate { spinEdit_tralai.Value = spinEdit_khachdua.Value - spinEdit_tongcong.Value; };
            btn_ThanhToan.Click += new EventHandler(btn_ThanhToan_Click);
            Load += new EventHandler(frm_BAN_CAFE_thanhtoan_Load);
        }

        private void frm_BAN_CAFE_thanhtoan_Load(object sender, EventArgs e)
        {
            DataTable dt = db.getDataTable("select tongcong from CAFE_X_PHIEUHANG where id = @p0", ID_PHIEU_HANG);
            // A failed query or a missing ticket leaves all three fields at zero.
            if (dt == null || dt.Rows.Count == 0) return;
            spinEdit_tongcong.EditValue = dt.Rows[0]["tongcong"];
            // Setting Value raises EditValueChanged, so the change field is computed here, to 0.
            spinEdit_khachdua.Value = spinEdit_tongcong.Value;
        }

        private void btn_ThanhToan_Click(object sender, EventArgs e)
        {
            // The form stays open with the message until enough is entered.
            if (spinEdit_khachdua.Value < spinEdit_tongcong.Value)
            {
                lbl_thongbao.Text = "Khách đưa chưa đủ tiền.";
                return;
            }
            // Only the paid flag is written. The totals stay as stored.
            db.executeNonQuery("update CAFE_X_PHIEUHANG set dathanhtoan = 1 where id = @p0", false, ID_PHIEU_HANG);
            DialogResult = DialogResult.OK;
        }
    }
}
