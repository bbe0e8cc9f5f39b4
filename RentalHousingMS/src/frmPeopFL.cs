/*
 * Shows tenant move-in and move-out records in a grid and filters them in place by hiding rows
 * rather than reloading. Records are read once from BllPeopFL when the form loads and written into
 * rows through AddNewRow. A right-click menu opens frmPeopFLMGT to add or edit a record, or
 * deletes the current row's record after confirmation. AddNewRow and UpdateDgvRowVal are public,
 * take a TempPeop, and re-run the current filter after each write. Cells are read and written by
 * column name, such as "chID" and "chDD", so renaming a designer column breaks these lookups at
 * run time.
 */
using CCWin;
using MyBLL;
using MyModel;
using RentalHousingMS.frmMGT;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RentalHousingMS
{
    /// <summary>
    /// 租户流动情况界面
    /// </summary>
    public partial class frmPeopFL : CCSkinMain
    {
        public frmPeopFL()
        {
            InitializeComponent();
            // The designer wires only tsmAdd's Click, so Edit and Delete are connected here.
            tsmEdit.Click += tsmEdit_Click;
            tsmDelete.Click += tsmDelete_Click;
            // Passes the part of the chosen house item before the first '|' to
            // PVM.AddRoomToComboBox along with cbRoom. For example, an item "H1|Sunny" passes
            // "H1".
            cbHouse.SelectionChangeCommitted += (s, e) => PVM.AddRoomToComboBox(cbRoom, cbHouse.SelectedItem.ToString().Split('|')[0]);
        }

        /// <summary>
        /// 打开文件选择照片Cell--btnClick
        /// </summary>
        private void ImgBtn_Click(object sender, EventArgs e)
        {
            // The target cell's row and column are read before the dialog opens. If the dialog is
            // cancelled, the cell keeps its old value; otherwise it receives the full path of the
            // chosen file.
            int rowIndex = dgvPI.CurrentCell.RowIndex;
            int colIndex = dgvPI.CurrentCell.ColumnIndex;
            OpenFileDialog ofg = new OpenFileDialog
            {
                Multiselect = false,   //是否可以选择多个文件
                Title = "选择证件图片",
                Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)" + "|*.jpg;*.gif;*.bmp;*.png"
            };
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                //display what is selected..
                dgvPI.Rows[rowIndex].Cells[colIndex].Value = ofg.FileName;
            }
        }

        /// <summary>
        /// 鼠标右击弹出菜单实现新增功能
        /// </summary>
        private void tsmAdd_Click(object sender, EventArgs e)
        {
            // Opens the dialog modally with no record and -1 as the index, unlike tsmEdit_Click,
            // which passes the current row's data and index.
            frmPeopFLMGT frmPeopMGT = new frmPeopFLMGT(this, "添加", null, -1);
            frmPeopMGT.ShowDialog();
        }

        /// <summary>
        /// dgv右击实现--根据具体选择项判断那种表格可使用
        /// </summary>
        private void dgvPI_MouseClick(object sender, MouseEventArgs e)
        {
            // cms is not assigned as the grid's ContextMenuStrip, so it is shown by hand at the
            // click point. Right-clicking does not move CurrentCell, so Edit and Delete act on the
            // row of the last selected cell.
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point(e.X, e.Y);
                cms.Show(dgvPI, p);
            }
        }

        private void frmPeopFL_Load(object sender, EventArgs e)
        {
            PVM.AddHousesToComboBox(cbHouse, PVM.houses);
            // Removes the three entries the designer placed in cbRoom, so rooms appear only after
            // a house is chosen.
            cbRoom.Items.Clear();
            // peop_flow只保存流水、身份证、姓名、房屋房间，其余字段留空，性别为空串
            foreach (PeopFlow pf in new BllPeopFL().GetPeopFlows())
            {
                // House and room are stored as "code|name" strings. That format is what the house
                // filter matches against and what the constructor splits to get the house code.
                AddNewRow(new TempPeop()
                {
                    id = pf.id,
                    FDD = pf.flow_dd,
                    house = pf.house_code + "|" + pf.house_name,
                    room = pf.room_code + "|" + pf.room_name,
                    pfType = pf.pf_type,
                    IDCardNO = pf.idcard_no,
                    pName = pf.name,
                    Sex = string.Empty
                }, pf.id);
            }
            // Each AddNewRow call above runs the filter, which may hide rows. Showing every row
            // afterwards makes the grid start unfiltered.
            btnShowAll_Click(sender, e);
        }

        /// <summary>
        /// 修改当前行的流动记录
        /// </summary>
        private void tsmEdit_Click(object sender, EventArgs e)
        {
            // 结束单元格编辑，修改后的值才能写回该行
            dgvPI.EndEdit();
            // CurrentCell is not null here, because cms_Opening disables this item when it is.
            int index = dgvPI.CurrentCell.RowIndex;
            DataGridViewRow row = dgvPI.Rows[index];
            // An empty cell converts to DateTime.MinValue. That value is below
            // DateTimePicker.MinimumDateTime, so it is replaced by today.
            DateTime bdd = Convert.ToDateTime(row.Cells["chBD"].Value);
            TempPeop peop = new TempPeop()
            {
                id = Convert.ToInt32(row.Cells["chID"].Value),
                FDD = Convert.ToDateTime(row.Cells["chDD"].Value),
                house = Convert.ToString(row.Cells["chHouse"].Value),
                room = Convert.ToString(row.Cells["chRoom"].Value),
                pfType = Convert.ToString(row.Cells["chInOrOut"].Value),
                IDCardNO = Convert.ToString(row.Cells["chIdNO"].Value),
                pName = Convert.ToString(row.Cells["chName"].Value),
                Sex = Convert.ToString(row.Cells["chSex"].Value),
                Phone = Convert.ToString(row.Cells["chPhone"].Value),
                // 未保存出生日期的记录以今天显示
                BDD = bdd < DateTimePicker.MinimumDateTime ? DateTime.Today : bdd,
                City = Convert.ToString(row.Cells["chCity"].Value),
                WorkPlace = Convert.ToString(row.Cells["chWP"].Value),
                ImgPath = Convert.ToString(row.Cells["chIMG"].Value)
            };
            // The row index is passed along with the record. UpdateDgvRowVal rewrites a row by
            // this same kind of index.
            frmPeopFLMGT frmPeopMGT = new frmPeopFLMGT(this, "修改", peop, index);
            frmPeopMGT.ShowDialog();
        }

        /// <summary>
        /// 删除当前行的流动记录
        /// </summary>
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            // The index is taken before the confirmation box. The grid row is removed only if
            // BllPeopFL.Delete reports success; on failure the row stays and an error is shown.
            int index = dgvPI.CurrentCell.RowIndex;
            if (MessageBoxEx.Show("确定要删除吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (new BllPeopFL().Delete(Convert.ToInt32(dgvPI.Rows[index].Cells["chID"].Value)))
                dgvPI.Rows.RemoveAt(index);
            else
                MessageBoxEx.Show("删除失败！", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            //显示当前所有
            for (int i = 0; i < this.dgvPI.Rows.Count; i++)
            {
                // Only changes visibility. The filter inputs keep their values, so the next
                // AddNewRow or UpdateDgvRowVal hides rows again.
                this.dgvPI.Rows[i].Visible = true;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Both bounds drop the time of day and are inclusive. If both pickers show the same
            // day, only rows flowing on that day stay visible.
            DateTime beginDD = dtpBD.Value.Date;
            DateTime endDD = dtpED.Value.Date;
            if (beginDD > endDD)
            {
                MessageBox.Show("开始日期不能大于截止日期!");
                return;
            }
            string strName = this.txtName.Text.Trim();
            string strHouse = this.cbHouse.Text.Trim();
            string strRoom = this.cbRoom.Text.Trim();
            string strSex = this.cbSex.Text.Trim();
            string strPFType = this.cbPFType.Text.Trim();
            // Every condition can only clear visFlag, so a row stays visible only if it passes all
            // of them.
            for (int i = 0; i < this.dgvPI.Rows.Count; i++)
            {
                bool visFlag = true;
                DataGridViewRow row = this.dgvPI.Rows[i];
                DateTime tempDate = Convert.ToDateTime(this.dgvPI.Rows[i].Cells["chDD"].Value).Date;
                //日期比较
                if (tempDate > endDD || tempDate < beginDD)
                    visFlag = false;
                //姓名
                if (!string.IsNullOrEmpty(strName))
                {
                    string tempValue = this.dgvPI.Rows[i].Cells["chName"].Value.ToString();
                    // The typed text may match anywhere in the value, e.g. "张" keeps "张三";
                    // characters such as "." or "(" are matched as they are.
                    if (!Regex.IsMatch(tempValue, Regex.Escape(strName)))
                        visFlag = false;
                }
                //房屋
                if (!string.IsNullOrEmpty(strHouse))
                {
                    string tempValue = this.dgvPI.Rows[i].Cells["chHouse"].Value.ToString();
                    // Escaping keeps the '|' in a "code|name" house item literal. Without it, '|'
                    // would act as regex alternation and match rows containing either part alone.
                    if (!Regex.IsMatch(tempValue, Regex.Escape(strHouse)))
                        visFlag = false;
                }
                //房间
                if (!string.IsNullOrEmpty(strRoom))
                {
                    string tempValue = this.dgvPI.Rows[i].Cells["chRoom"].Value.ToString();
                    if (!Regex.IsMatch(tempValue, Regex.Escape(strRoom)))
                        visFlag = false;
                }
                //性别
                if (!string.IsNullOrEmpty(strSex)&&!strSex.Equals("全部"))
                {
                    // Sex is matched without escaping, and "全部" skips the check. Rows loaded at
                    // start have an empty sex, so choosing "男" hides them.
                    string tempValue = this.dgvPI.Rows[i].Cells["chSex"].Value.ToString();
                    if (!Regex.IsMatch(tempValue, strSex))
                        visFlag = false;
                }
                //搬入或搬出
                if (!string.IsNullOrEmpty(strPFType) && !strPFType.Equals("全部"))
                {
                    string tempValue = this.dgvPI.Rows[i].Cells["chInOrOut"].Value.ToString();
                    if (!Regex.IsMatch(tempValue, strPFType))
                        visFlag = false;
                }
                //设置是否可见
                if (visFlag)
                    row.Visible = true;
                else
                    row.Visible = false;
            }
        }

        /// <summary>
        /// 右击操作，在dgv上有选择的行则修改删除菜单可用，否则不可用
        /// </summary>
        private void cms_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgvPI.CurrentCell != null)
            {
                // Items 1 and 2 are tsmEdit and tsmDelete, by their order in the designer's
                // AddRange. Add stays enabled even when the grid has no current cell.
                cms.Items[1].Enabled = true;
                cms.Items[2].Enabled = true;
            }
            else
            {
                cms.Items[1].Enabled = false;
                cms.Items[2].Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 添加了新的租户搬入搬出情况
        /// </summary>
        /// <param name="peop"></param>
        public void AddNewRow(TempPeop peop, int id)
        {
            // Rows.Add() returns the index of the new row. chID takes the separate id argument,
            // not peop.id.
            int index = dgvPI.Rows.Add();
            dgvPI.Rows[index].Cells["chID"].Value = id;
            // Only the date part is stored, matching the date-only comparison in btnFilter_Click.
            dgvPI.Rows[index].Cells["chDD"].Value = peop.FDD.Date;
            dgvPI.Rows[index].Cells["chHouse"].Value = peop.house;
            dgvPI.Rows[index].Cells["chRoom"].Value = peop.room;
            dgvPI.Rows[index].Cells["chInOrOut"].Value = peop.pfType;
            dgvPI.Rows[index].Cells["chIdNO"].Value = peop.IDCardNO;
            dgvPI.Rows[index].Cells["chName"].Value = peop.pName;
            dgvPI.Rows[index].Cells["chSex"].Value = peop.Sex;
            dgvPI.Rows[index].Cells["chPhone"].Value = peop.Phone;
            dgvPI.Rows[index].Cells["chBD"].Value = peop.BDD;
            dgvPI.Rows[index].Cells["chCity"].Value = peop.City;
            dgvPI.Rows[index].Cells["chWP"].Value = peop.WorkPlace;
            dgvPI.Rows[index].Cells["chIMG"].Value = peop.ImgPath;
            // Re-applies the current filter, so a new row that fails it is hidden right away.
            btnFilter.PerformClick();
        }

        /// <summary>
        /// Overwrites every cell of an existing row except chID, so the row keeps its record id.
        /// The index must refer to a row that exists; the filter is re-applied afterwards.
        /// </summary>
        public void UpdateDgvRowVal(TempPeop peop, int index)
        {
            dgvPI.Rows[index].Cells["chDD"].Value = peop.FDD.Date;
            dgvPI.Rows[index].Cells["chHouse"].Value = peop.house;
            dgvPI.Rows[index].Cells["chRoom"].Value = peop.room;
            dgvPI.Rows[index].Cells["chInOrOut"].Value = peop.pfType;
            dgvPI.Rows[index].Cells["chIdNO"].Value = peop.IDCardNO;
            dgvPI.Rows[index].Cells["chName"].Value = peop.pName;
            dgvPI.Rows[index].Cells["chSex"].Value = peop.Sex;
            dgvPI.Rows[index].Cells["chPhone"].Value = peop.Phone;
            dgvPI.Rows[index].Cells["chBD"].Value = peop.BDD;
            dgvPI.Rows[index].Cells["chCity"].Value = peop.City;
            dgvPI.Rows[index].Cells["chWP"].Value = peop.WorkPlace;
            dgvPI.Rows[index].Cells["chIMG"].Value = peop.ImgPath;
            btnFilter.PerformClick();
        }

    }
}
