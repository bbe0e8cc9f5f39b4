/*
 * Manages house records through a three-value mode. In Normal the grid is enabled and the row
 * entered in it fills the read-only text boxes. Add and Edit switch to New or Editing, unlock the
 * boxes and disable the grid so that row entry cannot overwrite them. Save checks the input, calls
 * BllHouseManager.Add or Update, and on success returns to Normal and reloads the grid from
 * GetAllHouses. Edit, the old-code lookup in Save, Delete and Cancel all act on currIndex, which
 * is set only by row entry in Normal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CCWin;
using System.Runtime.CompilerServices;
using CCWin.SkinClass;
using MyModel;
using MyBLL;

namespace RentalHousingMS
{
    public partial class frmHouseMGT : CCSkinMain
    {
        /// <summary>
        /// The mode that SetControlState, the row-enter handler and the toolbar handlers branch on;
        /// the form starts in Normal.
        /// </summary>
        enum State
        {
            New,
            Editing,
            Normal
        }
        State nowState = State.Normal;
        /// <summary>
        /// The grid row last entered in Normal. It is -1 until a row is entered and again after a
        /// delete, and reloading the grid does not reset it.
        /// </summary>
        int currIndex = -1;

        public frmHouseMGT()
        {
            InitializeComponent();
            // Hooked on the inner SkinTxt of the net fee box only; the other boxes accept any key.
            txtNet.SkinTxt.KeyPress += txtBox_KeyPress;
        }

        #region 除了数字键和删除键以外的键不响应
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is backspace. Every other non-digit, including '.' and '-', is swallowed, so
            // a typed fee can only be a whole non-negative number.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        private void CleanVal()
        {
            txtHouseCode.Text = string.Empty;
            txtHouseName.Text = string.Empty;
            txtAddr.Text = string.Empty;
            txtNet.Text = string.Empty;
            txtRem.Text = string.Empty;
        }

        //根据状态设置控件的可用性
        private void SetControlState()
        {
            // New and Editing unlock the same five boxes; any other mode locks them.
            if (nowState == State.New )
            {
                txtHouseCode.ReadOnly = false;
                txtHouseName.ReadOnly = false;
                txtAddr.ReadOnly = false;
                txtRem.ReadOnly = false;
                txtNet.ReadOnly = false;
            }
            else if (nowState == State.Editing)
            {
                txtHouseCode.ReadOnly = false;
                txtHouseName.ReadOnly = false;
                txtAddr.ReadOnly = false;
                txtRem.ReadOnly = false;
                txtNet.ReadOnly = false;
            }
            else
            {
                txtHouseCode.ReadOnly = true;
                txtHouseName.ReadOnly = true;
                txtAddr.ReadOnly = true;
                txtRem.ReadOnly = true;
                txtNet.ReadOnly = true;
            }
                
        }
        #region 根据行号把数据复制到对应的Txt控件
        private void SetTxtValueByDgv(int rowIndex)
        {
            // Convert.ToString turns a null cell into an empty string, so an empty cell gives an
            // empty box. Cells are found by column name, so renaming a designer column breaks
            // these lookups.
            txtHouseCode.Text = Convert.ToString(dgvHouse.Rows[rowIndex].Cells["chCode"].Value);
            txtHouseName.Text = Convert.ToString(dgvHouse.Rows[rowIndex].Cells["chName"].Value);
            txtAddr.Text = Convert.ToString(dgvHouse.Rows[rowIndex].Cells["chAddr"].Value);
            txtRem.Text = Convert.ToString(dgvHouse.Rows[rowIndex].Cells["chRem"].Value);
            txtNet.Text = Convert.ToString(dgvHouse.Rows[rowIndex].Cells["chNet"].Value);

            
        }
        #endregion
        private void ReloadDgvData()
        {
            // Rows are added by hand rather than bound, so the old rows must be cleared first or a
            // reload would duplicate them.
            if (dgvHouse.Rows.Count > 0)
            {
                dgvHouse.Rows.Clear();
            }
            //取数据
            BllHouseManager bll = new BllHouseManager();
            List<House> houses = bll.GetAllHouses();

            for (int i = 0; i < houses.Count; i++)
            {
                int rowIndex = dgvHouse.Rows.Add();
                dgvHouse.Rows[rowIndex].Cells["chCode"].Value = houses[i].house_code;
                dgvHouse.Rows[rowIndex].Cells["chName"].Value = houses[i].house_name;
                dgvHouse.Rows[rowIndex].Cells["chAddr"].Value = houses[i].house_addr;
                dgvHouse.Rows[rowIndex].Cells["chRem"].Value = houses[i].house_rem;
                dgvHouse.Rows[rowIndex].Cells["chNet"].Value = houses[i].house_net;


            }
            houses.Clear();
        }

        private void frmHouseMGT_Load(object sender, EventArgs e)
        {
            ReloadDgvData();
            SetControlState();
            // Edit stays off until a row-enter event sets a current row.
            tsbEdit.Enabled = false;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            nowState = State.New;

            tsbEdit.Enabled = false;
            // With the grid disabled, row entry cannot copy a row over the boxes while a new house
            // is typed in.
            dgvHouse.Enabled = false;
            CleanVal();
            SetControlState();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // With no row entered there is nothing to edit, so the click does nothing.
            if (currIndex >= 0)
            {
                nowState = State.Editing;
                tsbAdd.Enabled = false;
                dgvHouse.Enabled = false;
                SetControlState();
            }
            

            
        }


        private void tsbSave_Click(object sender, EventArgs e)
        {
            //非编辑状态不用保存
            if (nowState == State.Normal)
                return;
            // Only code and name are required; address, fee and remark may be left empty.
            if (txtHouseCode.Text.Trim() == string.Empty)
            {
                CCWin.MessageBoxEx.Show("编号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtHouseName.Text.Trim() == string.Empty)
            {
                CCWin.MessageBoxEx.Show("名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }    

            
            //取界面数据
            House h = new House();
            h.house_code = txtHouseCode.Text;
            h.house_name = txtHouseName.Text;
            h.house_addr = txtAddr.Text;
            decimal dNet;
            // TryParse leaves 0 when the text is not a number, so an empty fee box saves as 0.
            decimal.TryParse(txtNet.Text, out dNet);
            h.house_net = dNet;
            h.house_rem = txtRem.Text;

            BllHouseManager bll = new BllHouseManager();
            //是添加
            bool result = false;
            if (nowState == State.New)
            {
                result = bll.Add(h);
                
            }
            //编辑
            else if (nowState == State.Editing)
            {
                //取旧ID
                string oldID = Convert.ToString(dgvHouse.Rows[currIndex].Cells[0].Value);
                // Column 0 is chCode. The old code is read from the grid rather than the box, so
                // Update can find the record even when the user has changed its code.
                result = bll.Update(h,oldID);
            }
            // On failure the mode, the disabled grid and the typed values are kept, so the user
            // can correct the input and save again, or cancel.
            if (result == false)
            {
                CCWin.MessageBoxEx.Show("操作失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                CCWin.MessageBoxEx.Show("保存成功", "WellDone", MessageBoxButtons.OK, MessageBoxIcon.None);
                nowState = State.Normal;
                SetControlState();
                ReloadDgvData();
                // Undoes the disabling done by Add and Edit; Edit keeps whatever enabled state it
                // had.
                tsbAdd.Enabled = true;
                dgvHouse.Enabled = true;
            }
        }

        private void DgvHouse_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // Row entry is ignored outside Normal, and a negative row index is skipped.
            if (rowIndex >=0 && nowState == State.Normal)
            {
                SetTxtValueByDgv(rowIndex);
                tsbEdit.Enabled = true;
                currIndex = rowIndex;
            }
        }

        private void TsbDelete_Click(object sender, EventArgs e)
        {
            string code = txtHouseCode.Text.Trim();
            // Delete needs Normal mode, an entered row and a non-empty code in the box.
            if (!(nowState == State.Normal && currIndex != -1) || string.IsNullOrEmpty(code))
                return;
            string dgvCode = dgvHouse.Rows[currIndex].Cells["chCode"].Value.ToString();
            // The box must still show the entered row's code. If the box was cleared or altered,
            // nothing is deleted, so a code never removes a record under a different row.
            if (!code.Equals(dgvCode))
                return;
            if (CCWin.MessageBoxEx.Show("确定要删除吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BllHouseManager bll = new BllHouseManager();
                bool result = bll.Delete(code);
                if (result)
                {
                    nowState = State.Normal;
                    // RemoveAt still needs the old currIndex, so the index is reset only
                    // afterwards. Until a row is entered again, Edit and Delete then have no
                    // target. The boxes are cleared last, as removing the row enters another one.
                    dgvHouse.Rows.RemoveAt(currIndex);
                    currIndex = -1;
                    dgvHouse.CurrentCell = null;
                    CleanVal();
                    CCWin.MessageBoxEx.Show("删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    CCWin.MessageBoxEx.Show("删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            nowState = State.Normal;
            SetControlState();
            CleanVal();
            // 当前行仍被选中时显示其数据，可再修改
            if (currIndex >= 0)
            {
                SetTxtValueByDgv(currIndex);
                tsbEdit.Enabled = true;
            }
            // Re-enables the controls that Add and Edit disabled, whether or not a row is still
            // current.
            tsbAdd.Enabled = true;
            dgvHouse.Enabled = true;
        }
    }
}
