/*
 * Runs the expense-bill form, where a dated bill of item lines (name, unit price, quantity,
 * amount) is entered in a grid while each line's amount and the red total follow every edit. A
 * three-value state decides what the grid and toolbar allow: New clears the grid and draws a fresh
 * bill number, Editing reopens the shown bill, and Normal makes it read-only. Saving goes through
 * GetVal, which turns the header and named lines into Pay and Pay_Detail objects for BllPay; an
 * edited bill is deleted and written again. SetBillValue loads a bill back from the database, and
 * printing passes a stored bill to FastReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CCWin;
using MyBLL;
using MyModel;

namespace RentalHousingMS {
    public partial class frmPay : CCSkinMain {

        /// <summary>
        /// New is an unsaved bill with a fresh number, Editing is the shown bill open for changes,
        /// and Normal is view-only; save, delete and print each check this before acting.
        /// </summary>
        private enum State { New, Editing, Normal };
        private State nowState = State.Normal;
        private bool editing = false;
        /// <summary>
        /// Holds the last grid editing text box seen, so the key filter can be attached to it.
        /// </summary>
        private DataGridViewTextBoxEditingControl editCell;

        #region 构造函数
        public frmPay() {
            InitializeComponent();
            // 删除行后重新合计
            dgvPayList.RowsRemoved += (s, e) => Sum();
        }
        #endregion

        #region 重绘行号
        /// <summary>
        /// Writes the 1-based row number in red inside the row header, so row index 0 shows 1; the
        /// text area is the header width less 4 pixels.
        /// </summary>
        private void dgvPayList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
            DataGridView dgv = sender as DataGridView;
            Rectangle r = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                    dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dgv.RowHeadersDefaultCellStyle.Font, r, Color.Red);
        }
        #endregion

        #region 输入控制

        private void dgvPayList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            editCell = e.Control as DataGridViewTextBoxEditingControl;
            // The grid reuses its editing control, so the handler is attached once only.
            editCell.KeyPress -= new KeyPressEventHandler(EditCell_KeyPress);
            editCell.KeyPress += new KeyPressEventHandler(EditCell_KeyPress);
        }

        private void EditCell_KeyPress(object sender, KeyPressEventArgs e) {
            // Columns 1 to 3 are unit price, quantity and amount; the item name in column 0 takes
            // any key.
            if ((dgvPayList.CurrentCellAddress.X == 1 ||
                dgvPayList.CurrentCellAddress.X == 2 ||
                dgvPayList.CurrentCellAddress.X == 3)) {
                // Keeps digits, backspace (code 8) and the period (code 46); setting Handled drops
                // any other key before it reaches the cell.
                if (e.KeyChar != 8 && e.KeyChar != 46 && !Char.IsDigit(e.KeyChar)) {
                    e.Handled = true;
                }
            }
        }
        //合计
        private void Sum() {
            decimal sum = 0;
            int maxrow;
            // When the grid shows its empty new-row line at the end, that line is left out. Empty
            // cells convert to 0, so unfinished lines add nothing.
            if (dgvPayList.AllowUserToAddRows) {
                maxrow = dgvPayList.Rows.Count - 1;
            } else {
                maxrow = dgvPayList.Rows.Count;
            }
            for (int i = 0; i < maxrow; i++) {
                sum += Convert.ToDecimal(dgvPayList.Rows[i].Cells[3].Value);
            }
            lbSum.Text = sum.ToString();
        }

        //单元格验证结束，根据值自动调整数据
        private void dgvPayList_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            int row = e.RowIndex;
            int clum = e.ColumnIndex;
            decimal up = 0;
            decimal qty = 0;
            decimal amt = 0;
            // All three cells are read first; if one fails to convert, the edited cell is reset to
            // 1 for quantity or 0 otherwise, and values not yet read stay 0.
            try {
                up = Convert.ToDecimal(dgvPayList.Rows[row].Cells[1].Value);
                qty = Convert.ToDecimal(dgvPayList.Rows[row].Cells[2].Value);
                amt = Convert.ToDecimal(dgvPayList.Rows[row].Cells[3].Value);
            } catch (Exception) {
                if (clum == 2) {
                    dgvPayList.Rows[row].Cells[clum].Value = 1;
                } else {
                    dgvPayList.Rows[row].Cells[clum].Value = 0;
                }

            }
            // The edited column decides the direction: changing price or quantity recomputes
            // amount as price times quantity, so 12.5 and 4 give 50; changing the amount derives
            // the price instead, so 50 with quantity 4 gives 12.5.
            if (clum == 1) {
                up = Convert.ToDecimal(dgvPayList.Rows[row].Cells[1].Value);
                dgvPayList.Rows[row].Cells[3].Value = up * qty;
            } else if (clum == 2) {
                qty = Convert.ToDecimal(dgvPayList.Rows[row].Cells[2].Value);
                dgvPayList.Rows[row].Cells[3].Value = up * qty;
            } else if (clum == 3) {
                try {
                    amt = Convert.ToDecimal(dgvPayList.Rows[row].Cells[3].Value);
                    dgvPayList.Rows[row].Cells[1].Value = amt / qty;
                } catch (DivideByZeroException) {
                    MessageBox.Show("修改价钱时，数量不能为0");
                }
            }

            // Runs after every edit so the total label follows the grid.
            Sum();

        }

        //单元格验证
        private void dgvPayList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            int clum = e.ColumnIndex;

            //验证数量
            if (clum == 2) {
                try {
                    if (Convert.ToDecimal(e.FormattedValue) <= 0) {
                        e.Cancel = true;
                    }
                } catch (Exception) {
                    // For text that does not convert, the cell is made current again and reopened
                    // with its text selected, ready to be retyped.
                    e.Cancel = true;
                    DataGridViewCell cellValidat = dgvPayList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgvPayList.CurrentCell = cellValidat;
                    dgvPayList.BeginEdit(true);
                }
            }
        }

        //删除空白行
        private void DeleteNullRows() {
            int maxrow;
            if (dgvPayList.AllowUserToAddRows) {
                maxrow = dgvPayList.Rows.Count - 1;
            } else {
                maxrow = dgvPayList.Rows.Count;
            }
            // Blank or whitespace-only names are gathered first and removed afterwards, since
            // removing inside the index loop would shift later rows; each removal fires
            // RowsRemoved, which reruns Sum.
            List<DataGridViewRow> nulrows = new List<DataGridViewRow>();
            for (int i = 0; i < maxrow; i++) {
                if (Convert.ToString(dgvPayList.Rows[i].Cells[0].Value).Trim() == string.Empty) {
                    nulrows.Add(dgvPayList.Rows[i]);
                }
            }
            for (int i = 0; i < nulrows.Count; i++) {
                dgvPayList.Rows.Remove(nulrows[i]);
            }

        }

        //新加的行默认数量=1
        private void dgvPayList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            // When a row is added while the row above still has no name, the pending edit is
            // committed first.
            if (dgvPayList.Rows.Count > 1) {
                if (string.IsNullOrEmpty(Convert.ToString(dgvPayList.Rows[e.RowIndex - 1].Cells[0].Value))) {
                    dgvPayList.EndEdit();
                }
            }
            // Each added row starts with quantity 1, so entering a price gives a nonzero amount at
            // once.
            dgvPayList.Rows[e.RowIndex].Cells[2].Value = 1;
        }
        #endregion

        #region 控制空间可用设状态
        //控制空间可用状态
        private void SetControlState() {
            // New empties the grid and draws a number; Editing keeps the shown lines and allows
            // new ones; Normal makes the grid read-only with no new-row line. The edit button is
            // off only in New.
            if (nowState == State.New) {
                tsbEdit.Enabled = false;
                dgvPayList.ReadOnly = false;
                // Cleared before the new-row line is switched on: Mono's grid loses track of
                // that line when it is cleared with the rows.
                dgvPayList.Rows.Clear();
                dgvPayList.AllowUserToAddRows = true;
                // The number comes from PVM.GetSerialNumber with prefix P, the pay_no column of
                // the pay table and the chosen date.
                txtPayNO.Text = PVM.GetSerialNumber("P", "pay_no", "pay", dtpPayDate.Value);
            } else if (nowState == State.Editing) {
                tsbEdit.Enabled = true;
                dgvPayList.ReadOnly = false;
                dgvPayList.AllowUserToAddRows = true;
            } else {
                tsbEdit.Enabled = true;
                dgvPayList.ReadOnly = true;
                dgvPayList.AllowUserToAddRows = false;
            }
        }
        #endregion

        //窗口加载事件
        private void frmPay_Load(object sender, EventArgs e) {
            // nowState is still Normal here, so this date change draws no number; SetControlState
            // in New draws it once.
            dtpPayDate.Value = DateTime.Now;
            nowState = State.New;
            SetControlState();
        }

        #region 获取页面数据
        //获取页面数据
        public bool GetVal(out Pay pay, out List<Pay_Detail> payBody) {
            // A bill needs a number and at least one grid row; otherwise both outputs are null and
            // the call returns false.
            if (string.IsNullOrEmpty(txtPayNO.Text) || dgvPayList.Rows.Count == 0) {
                pay = null;
                payBody = null;
                return false;
            }
            // The total is read back from the label text, so it is whatever Sum or SetBillValue
            // last wrote.
            pay = new Pay() {
                pay_no = txtPayNO.Text,
                pay_dd = dtpPayDate.Value.Date,
                pay_sum = PVM.S2D(lbSum.Text)
            };
            payBody = new List<Pay_Detail>();
            // Row deletion is switched off for the loop and switched back on afterwards only if
            // the new-row line was shown.
            bool reAddRows = dgvPayList.AllowUserToAddRows;
            if (reAddRows) { dgvPayList.AllowUserToDeleteRows = false; }
            for (int i = 0; i < dgvPayList.Rows.Count; i++) {
                // pay_itm is the grid position plus 1, counted before filtering, so keeping rows 1
                // and 3 stores item numbers 1 and 3.
                Pay_Detail item = new Pay_Detail() {
                    pay_no = txtPayNO.Text,
                    pay_itm = i + 1,
                    pay_thing = Convert.ToString(dgvPayList.Rows[i].Cells[0].Value),
                    pay_up = Convert.ToDecimal(dgvPayList.Rows[i].Cells[1].Value),
                    pay_qty = Convert.ToDecimal(dgvPayList.Rows[i].Cells[2].Value),
                    pay_amt = Convert.ToDecimal(dgvPayList.Rows[i].Cells[3].Value)
                };
                // Lines without a name, or with quantity or amount 0, are dropped.
                if (!String.IsNullOrEmpty(item.pay_thing) && item.pay_qty != 0 && item.pay_amt != 0)
                    payBody.Add(item);
            }
            if (reAddRows)
                dgvPayList.AllowUserToDeleteRows = true;
            // The placeholder row alone gives no item, which counts as no rows.
            return payBody.Count > 0;
        }
        #endregion

        #region 工具栏功能
        //保存
        private void tsbSave_Click(object sender, EventArgs e) {
            // Saving applies only in New or Editing; in Normal nothing happens.
            if (nowState == State.Normal) return;
            BllPay bll = new BllPay();
            Pay pay;
            List<Pay_Detail> payBody;
            if (GetVal(out pay, out payBody)) {
                if (nowState == State.New) {
                    //保存
                    if (bll.Add(pay, payBody)) {
                        nowState = State.Normal;
                        SetControlState();
                        MessageBox.Show("保存成功！！");
                    } else {
                        MessageBox.Show("保存失败！！");
                    }
                } else {
                    //修改
                    List<Pay> oldPay;
                    List<Pay_Detail> oldBody;
                    // The stored copy is read before deletion so it can be written back if the new
                    // version fails.
                    bll.GetBllData(pay.pay_no, out oldPay, out oldBody);
                    // An edit is saved as delete then add under the same number, which replaces
                    // every detail line in one step.
                    if (bll.Delete(pay.pay_no)) {
                        if (bll.Add(pay, payBody)) {
                            nowState = State.Normal;
                            SetControlState();
                            MessageBox.Show("保存成功！！");
                        } else {
                            // 新单据写入失败时恢复原单据
                            bll.Add(oldPay[0], oldBody);
                            MessageBox.Show("保存失败！！");
                        }
                    } else {
                        MessageBox.Show("保存失败！！");
                    }
                }
            } else {
                MessageBox.Show("单据不完整！！");
            }

        }
        //增加
        private void tsbAdd_Click(object sender, EventArgs e) {
            nowState = State.New;
            SetControlState();
        }
        //修改
        private void tsbEdit_Click(object sender, EventArgs e) {
            nowState = State.Editing;
            SetControlState();
        }
        //删除
        private void tsbDelete_Click(object sender, EventArgs e) {
            string no = txtPayNO.Text.Trim();
            // Deleting works only on a viewed bill in Normal with a number shown, and only after a
            // yes answer.
            if (nowState != State.Normal || string.IsNullOrEmpty(no)) return;
            if (MessageBoxEx.Show("确认要删除吗", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                BllPay bll = new BllPay();
                if (bll.Delete(no)) {
                    nowState = State.Normal;
                    MessageBoxEx.Show("删除成功", "成功", MessageBoxButtons.OK, MessageBoxIcon.None);
                    // An empty number makes SetBillValue show the bill with the latest date, or a
                    // blank form if none is left.
                    SetBillValue("");
                } else {
                    MessageBoxEx.Show("删除失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        //视图ValueChange
        private void dtpPayDate_ValueChanged(object sender, EventArgs e) {
            // Only an unsaved bill gets a new number when the date changes; a loaded bill keeps
            // its number.
            if (nowState == State.New) {
                txtPayNO.Text = PVM.GetSerialNumber("P", "pay_no", "pay", dtpPayDate.Value);
            }
        }
        #endregion

        #region 打印
        //打印
        private void tsbPrint_Click(object sender, EventArgs e) {
            string billNO = txtPayNO.Text.Trim();
            // Printing needs a shown bill with rows, in Normal.
            if (string.IsNullOrEmpty(billNO) || dgvPayList.Rows.Count == 0 || nowState != State.Normal) return;
            //　判断报表文件是否存在
            frmPR print = new frmPR("Pay");
            print.ShowDialog(this);
            print.Dispose();
            // After the dialog, PVM.pResult is read as the user's choice and PVM.tempReportPath as
            // the report file; None ends the print here.
            if (PVM.pResult == PVM.PrintResult.None)  //用户取消操作
                return;
            List<Pay> pays = null;
            List<Pay_Detail> payBodies = null;
            BllPay bll = new BllPay();
            // Header and lines are read fresh from the database, not from the grid, and registered
            // as the data sources Pay and PayDetail.
            bll.GetBllData(billNO, out pays, out payBodies);
            if (pays == null || payBodies == null) { return; }
            using (FastReport.Report report = new FastReport.Report()) {
                report.Load(PVM.tempReportPath);
                report.RegisterData(pays, "Pay");
                report.RegisterData(payBodies, "PayDetail");
                // Design opens the report designer; any other choice shows the preview.
                if (PVM.pResult == PVM.PrintResult.Design) {
                    report.Design();
                } else {
                    report.Show();
                }
            }
            // Both shared values are reset, so the next print starts from None with no path.
            PVM.tempReportPath = string.Empty;
            PVM.pResult = PVM.PrintResult.None;
        }
        #endregion

        //查询
        private void tsbSearch_Click(object sender, EventArgs e) {
            // The number and total are cleared and the grid made read-only before the search
            // dialog opens.
            txtPayNO.Text = string.Empty;
            lbSum.Text = "0";
            nowState = State.Normal;
            SetControlState();
            RentalHousingMS.frmSearchs.frmSearchPay form = new RentalHousingMS.frmSearchs.frmSearchPay(this);
            form.ShowDialog();
        }

        #region 界面数据输出
        /// <summary>
        /// 单据填充 给控件赋值
        /// </summary>
        /// <param name="bllNO"></param>
        public void SetBillValue(string bllNO = "") {
            // With no number given, the bill with the latest date is taken; FirstOrDefault gives
            // null when the table is empty.
            if (string.IsNullOrEmpty(bllNO)) {
                bllNO = MyDAL.Dbhelper.QuerySQL<string>(@"select top 1 pay_no from pay order by pay_dd desc").FirstOrDefault();
            }
            // Single quotes are doubled so the number fits inside the quoted SQL literals below; a
            // null number becomes empty.
            string safeNO = (bllNO ?? string.Empty).Replace("'", "''");
            //赋值操作
            string SQL1 = string.Format(@"select pay_no,pay_dd,pay_sum from pay where pay_no='{0}'", safeNO);
            string SQL2 = string.Format(@"select pay_no,pay_itm,pay_thing,pay_up,pay_qty,pay_amt from pay_detail where pay_no='{0}' order by pay_itm", safeNO);
            Pay pay = MyDAL.Dbhelper.QuerySQL<Pay>(SQL1).FirstOrDefault();
            List<Pay_Detail> payBody = MyDAL.Dbhelper.QuerySQL<Pay_Detail>(SQL2).ToList();
            // No matching header clears the number, total and lines.
            if (pay == null) {
                txtPayNO.Text = string.Empty;
                lbSum.Text = "0";
                dgvPayList.Rows.Clear();
                return;
            }
            dtpPayDate.Value = pay.pay_dd;
            txtPayNO.Text = pay.pay_no;
            dgvPayList.Rows.Clear();
            // The stored total is shown as saved, not recomputed from the lines, which arrive in
            // pay_itm order.
            lbSum.Text = PVM.D2S(pay.pay_sum);
            for (int i = 0; i < payBody.Count; i++) {
                // Rows.Add returns the new row's index; values are written as text through
                // PVM.D2S.
                int rowIndex = dgvPayList.Rows.Add();
                dgvPayList.Rows[rowIndex].Cells[0].Value = payBody[i].pay_thing;
                dgvPayList.Rows[rowIndex].Cells[1].Value = PVM.D2S(payBody[i].pay_up);
                dgvPayList.Rows[rowIndex].Cells[2].Value = PVM.D2S(payBody[i].pay_qty);
                dgvPayList.Rows[rowIndex].Cells[3].Value = PVM.D2S(payBody[i].pay_amt);
            }

        }
        #endregion

    }
}
