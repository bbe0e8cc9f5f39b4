/*
 * A WinForms screen for searching and maintaining tenant records. Load fills the house list, and
 * choosing a house fills the room list. The search button builds a parameterized query from the
 * house, room, living-state and name filters, then rebuilds the grid. The grid rows are the only
 * data the right-click menu works from. Delete reads the ID card number from the current row. Edit
 * rebuilds a PeopInfo from the cells, splitting the "code|name" strings back apart. Add, edit and
 * delete all refresh the list by clicking the search button, so it reloads with whatever filters
 * are still set.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Dapper;
using MyBLL;
using MyDAL;
using MyModel;

namespace RentalHousingMS.frmMGT
{
    public partial class frmPeopleInfo : CCWin.CCSkinMain
    {
        public frmPeopleInfo()
        {
            InitializeComponent();
        }

        #region  从数据库获取数据进行初始化

        /// <summary>
        /// 窗体第一次加载时  
        /// </summary>
        private void frmPeopleInfo_Load(object sender, EventArgs e)
        {
            // The house list has to be filled before the user can pick a house, because picking a
            // house is what loads the room list.
            PVM.AddHousesToComboBox(cbHouse, PVM.houses);
            // "全部" is added after the houses, so it is always the last item.
            cbHouse.Items.Add("全部");
        }

        /// <summary>
        /// 单元格双击事件
        /// </summary>
        private void dgvPeopInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            string img = string.Empty;
            // A double-click on the header gives RowIndex -1, so Rows[rowIndex] throws and the
            // handler returns without doing anything.
            try
            {
                //存储图片指向的路径,从数据库中得到
                img = Convert.ToString(dgvPeopInfo.Rows[rowIndex].Cells["chIMG"].Value);
            }
            catch (Exception)
            {
                // Any failure while reading the cell ends the handler silently, so no image window
                // opens.
                return;
            }
            //判断文件是否存在
            if (File.Exists(img))
            {
                FileInfo file = new FileInfo(img);
                string extension = file.Extension;
                //判断是否是图片格式
                string[] ext = { ".jpg", ".jpeg", ".png", ".bmp" };
                // Extension keeps its leading dot; it is compared in lower case, so a file ending
                // in ".JPG" is opened too.
                if (ext.Contains(extension.ToLower()))
                {
                    // It is shown modally with this form as owner, so the grid is blocked until
                    // the viewer closes.
                    idImgBox frm = new idImgBox(img);
                    frm.ShowDialog(this);
                }
            }
        }
        #endregion
        #region 充填combobox逻辑处理

        /// <summary>
        /// combobox的选项改变时进行事件处理   其他控件同理
        /// </summary>
        private void cbHouse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the code before the first '|' is passed on; a selection of "H01|East" sends
            // "H01". Choosing "全部" has no '|', so the whole text "全部" is passed.
            PVM.AddRoomToComboBox(cbRoom, cbHouse.Text.Split('|')[0]);
        }
        private void cbRomm_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        #endregion

        #region sql查询
        /// <summary>
        /// 查询按钮按下时
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // sql查询的写法
            string sql = "select idcard_no," +
                                "peop_name," +
                                "peop_sex," +
                                "peop_phone," +
                                "peop_bd," +
                                "peop_city," +
                                "peop_img," +
                                "peop_img," +
                                "peop_wp," +
                                "house_code," +
                                "house_name," +
                                "room_code," +
                                "room_name," +
                                "state " +
                                "from peop_info where 1=1";
            // Dapper binds these values as named parameters, so filter text is never pasted into
            // the SQL string; each filter below appends one clause to "where 1=1" and adds its
            // matching parameter.
            DynamicParameters p = new DynamicParameters();
            // 房屋、房间为"编码|名称"，全部或为空时不过滤
            if (cbHouse.Text != string.Empty && cbHouse.Text != "全部")
            {
                sql += " and house_code=@house_code";
                // The grid and combo boxes show "code|name", and only the code part is compared
                // with house_code.
                p.Add("@house_code", cbHouse.Text.Split('|')[0]);
            }
            if (cbRoom.Text != string.Empty)
            {
                sql += " and room_code=@room_code";
                // This filter is applied whether or not a house filter is set.
                p.Add("@room_code", cbRoom.Text.Split('|')[0]);
            }
            // 居住中即状态为入住中的租户
            if (cbLiving.Text == "居住中" || cbLiving.Text == "已搬离")
            {
                sql += " and state=@state";
                // Any other living-state text, including an empty one, adds no state clause, so
                // both states are listed.
                p.Add("@state", cbLiving.Text == "居住中" ? "入住中" : "已搬离");
            }
            if (txtName.Text.Trim() != string.Empty)
            {
                sql += " and peop_name like @peop_name";
                // The trimmed name is wrapped in wildcards, so typing " 张 " matches any name
                // containing "张".
                p.Add("@peop_name", "%" + txtName.Text.Trim() + "%");
            }
            // The grid is cleared first so that repeated searches replace the rows instead of
            // adding to them.
            dgvPeopInfo.Rows.Clear();
            foreach (PeopInfo info in Dbhelper.QuerySQL<PeopInfo>(sql, p))
            {
                // Rows.Add() returns the index of the new empty row, which is then filled cell by
                // cell.
                DataGridViewRow row = dgvPeopInfo.Rows[dgvPeopInfo.Rows.Add()];
                row.Cells["chIdNO"].Value = info.idcard_no;
                row.Cells["chName"].Value = info.peop_name;
                row.Cells["chSex"].Value = info.peop_sex;
                row.Cells["chPhone"].Value = info.peop_phone;
                // Only the date part of the birthday is shown; the time of day is dropped.
                row.Cells["chBD"].Value = info.peop_bd.Date;
                row.Cells["chCity"].Value = info.peop_city;
                row.Cells["chWP"].Value = info.peop_wp;
                // House and room are stored as "code|name" so the edit handler can split them back
                // into their two fields.
                row.Cells["chHouse"].Value = info.house_code + "|" + info.house_name;
                row.Cells["chRoom"].Value = info.room_code + "|" + info.room_name;
                row.Cells["chState"].Value = info.state;
                row.Cells["chIMG"].Value = info.peop_img;
            }
        }

        /// <summary>
        /// 重置按钮按下时触发
        /// </summary>
        private void btn_Rest_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so clearing
            // the filters runs no selection handler.
            cbHouse.SelectedIndex = -1;
            cbRoom.SelectedIndex = -1;
            cbLiving.SelectedIndex = -1;
            txtName.Text = string.Empty;
        }
        #endregion
        /// <summary>
        /// 右键表格出现的菜单     添加  修改  删除
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, and the menu can still open then.
            if (dgvPeopInfo.CurrentCell == null)
                return;
            // The row of the current cell is used, not the row under the mouse pointer.
            int rowIndex = dgvPeopInfo.CurrentCell.RowIndex;
            // Column 0 is the ID card number, which is the key passed to Delete.
            string id_no = Convert.ToString(dgvPeopInfo.Rows[rowIndex].Cells[0].Value);
            if (string.IsNullOrEmpty(id_no))
                return;
            if (MessageBox.Show("确定要删除吗?", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BllPeopInfo peop = new BllPeopInfo();
                // The list is refreshed only when Delete reports success, and the refresh runs
                // before the success message is shown.
                if (peop.Delete(id_no))
                {
                    btnSearch.PerformClick();
                    MessageBox.Show("删除成功!!", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("删除失败!!", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 根据当前单元格启用或禁用右键菜单项
        /// </summary>
        /// <param name="sender"></param>
        private void dgvPropMenu_Opening(object sender)
        {
            // Add (item 0) stays enabled, so a record can be added even when the grid is empty.
            if (dgvPeopInfo.CurrentCell == null)
            {
                // Items 1 and 2 are 修改 and 删除 in the menu's AddRange order, so reordering the menu
                // changes which items get toggled.
                dgvPropMenu.Items[1].Enabled = false;
                dgvPropMenu.Items[2].Enabled = false;
            }
            else
            {
                dgvPropMenu.Items[1].Enabled = true;
                dgvPropMenu.Items[2].Enabled = true;
            }
        }
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list is reloaded only when the dialog returns OK; a cancelled dialog leaves the
            // grid unchanged.
            if (new frmPeopInfoMGT().ShowDialog(this) == DialogResult.OK)
                btnSearch.PerformClick();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvPeopInfo.CurrentCell == null)
                return;
            DataGridViewRow row = dgvPeopInfo.Rows[dgvPeopInfo.CurrentCell.RowIndex];
            // An empty cell splits to a single empty string, so houses[0] is "" and the Length
            // check below falls back to an empty name; with "H01|East", house_code is "H01" and
            // house_name is "East".
            string[] houses = Convert.ToString(row.Cells["chHouse"].Value).Split('|');
            string[] rooms = Convert.ToString(row.Cells["chRoom"].Value).Split('|');
            PeopInfo info = new PeopInfo()
            {
                idcard_no = Convert.ToString(row.Cells["chIdNO"].Value),
                peop_name = Convert.ToString(row.Cells["chName"].Value),
                peop_sex = Convert.ToString(row.Cells["chSex"].Value),
                peop_phone = Convert.ToString(row.Cells["chPhone"].Value),
                peop_bd = Convert.ToDateTime(row.Cells["chBD"].Value),
                peop_city = Convert.ToString(row.Cells["chCity"].Value),
                peop_wp = Convert.ToString(row.Cells["chWP"].Value),
                peop_img = Convert.ToString(row.Cells["chIMG"].Value),
                house_code = houses[0],
                house_name = houses.Length > 1 ? houses[1] : string.Empty,
                room_code = rooms[0],
                room_name = rooms.Length > 1 ? rooms[1] : string.Empty,
                state = Convert.ToString(row.Cells["chState"].Value)
            };
            // The dialog gets this rebuilt copy of the row, and the grid is refreshed from the
            // database only when the dialog returns OK.
            if (new frmPeopInfoMGT(info).ShowDialog(this) == DialogResult.OK)
                btnSearch.PerformClick();
        }

    }
}
