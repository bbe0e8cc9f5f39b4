using System;
using System.Collections.Generic;
using System.Windows.Forms;


using MyBLL;
using MyModel;
using MyDAL;

namespace RentalHousingMS.frmMGT
{
    public partial class frmMeterMGT : CCWin.CCSkinMain
    {
        public frmMeterMGT()
        {
            InitializeComponent();
        }

        private void Reload()
        {
            // The grid is cleared first so row i always lines up with list[i] below.
            dgvMeter.Rows.Clear();

            BllMeterManager meter = new BllMeterManager();
            List<Meter> list = meter.GetAllMeters();
            for (int i = 0; i < list.Count; i++)
            {
                int rowint = dgvMeter.Rows.Add();

                dgvMeter.Rows[i].Cells[0].Value = list[i].meter_code;
                dgvMeter.Rows[i].Cells[1].Value = list[i].meter_name;
                dgvMeter.Rows[i].Cells[2].Value = list[i].meter_type;
                dgvMeter.Rows[i].Cells[3].Value = list[i].meter_level;
                dgvMeter.Rows[i].Cells[4].Value = list[i].top_code;
                dgvMeter.Rows[i].Cells[5].Value = list[i].up_code;
                dgvMeter.Rows[i].Cells[6].Value = list[i].meter_realup;
                dgvMeter.Rows[i].Cells[7].Value = list[i].meter_up;
                // This "code|name" text must exactly match an entry built in frmMeterMGT_Load, and
                // tsbSave_Click splits it back on '|'.
                dgvMeter.Rows[i].Cells[8].Value = list[i].house_code + "|" + list[i].house_name;
                // A room is shown only when both its code and name are present. Otherwise the cell
                // gets the empty entry.
                if (string.IsNullOrEmpty(list[i].room_code)|| string.IsNullOrEmpty(list[i].room_name))
                {
                    dgvMeter.Rows[i].Cells[9].Value = string.Empty;
                }
                else if (!string.IsNullOrEmpty(list[i].room_code) && !string.IsNullOrEmpty(list[i].room_name))
                {
                   dgvMeter.Rows[i].Cells[9].Value = list[i].room_code + "|" + list[i].room_name;
                }
                   
                dgvMeter.Rows[i].Cells[10].Value = list[i].is_zb;
                dgvMeter.Rows[i].Cells[11].Value = list[i].meter_rem;
              
            }

        }

        private void frmMeterMGT_Load(object sender, EventArgs e)
        {
            BllHouseManager house = new BllHouseManager();
            BllRoomManager room = new BllRoomManager();
            List<House> list1 = house.GetAllHouses();
            List<string> data1 = new List<string>();
            List<Room> list2 = room.GetAllRooms();
            List<string> data2 = new List<string>();
            for (int i = 0; i < list1.Count; i++)
            {
                data1.Add(list1[i].house_code + "|" + list1[i].house_name);
            }
            for (int i = 0; i < list2.Count; i++)
            {
                data2.Add(list2[i].room_code + "|" + list2[i].room_name);
            }
            // Reload writes an empty string into the room cell for meters without a room, and
            // DataError blanks a house or room that is not listed, so both lists need an empty
            // entry for that value to be valid.
            data1.Add(string.Empty);
            data2.Add(string.Empty);
            (dgvMeter.Columns[8] as DataGridViewComboBoxColumn).DataSource = data1;
            (dgvMeter.Columns[9] as DataGridViewComboBoxColumn).DataSource = data2;
            // Runs after both combo lists are set, so the house and room values written by Reload
            // can match list entries.
            Reload();

        }

        bool isEditing = false;
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (isEditing == false)
            {
                isEditing = true;
                dgvMeter.ReadOnly = false;
                tsbEdit.Text = "关闭编辑";
            }
            else 
            {
                isEditing = false;
                // Commits the cell being edited before the grid turns read-only, so the edit is
                // kept.
                dgvMeter.EndEdit();
                dgvMeter.ReadOnly = true;
                tsbEdit.Text = "开启编辑";
            }


        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Saving is refused in edit mode, so it only reads values that EndEdit has committed.
            if (isEditing)
            {
                MessageBox.Show("请先关闭编辑！！");
            }
            else 
            {
                BllMeterManager Bllmeter = new BllMeterManager();
                List<Meter> list = new List<Meter>();
                for (int i = 0; i < dgvMeter.Rows.Count; i++)
                {
                    string meter_code = Convert.ToString(dgvMeter.Rows[i].Cells[0].Value);
                    string meter_name = Convert.ToString(dgvMeter.Rows[i].Cells[1].Value);
                    string meter_type = Convert.ToString(dgvMeter.Rows[i].Cells[2].Value);
                    // A null cell, as in a row added with Ctrl+I, converts to 0 here, to 0 for the
                    // prices and to false for is_zb; text that is no number stops the save.
                    int meter_level;
                    decimal meter_realup, meter_up;
                    try
                    {
                        meter_level = Convert.ToInt32(dgvMeter.Rows[i].Cells[3].Value);
                        meter_realup = Convert.ToDecimal(dgvMeter.Rows[i].Cells[6].Value);
                        meter_up = Convert.ToDecimal(dgvMeter.Rows[i].Cells[7].Value);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("无效的数值！");
                        return;
                    }
                    string top_code = Convert.ToString(dgvMeter.Rows[i].Cells[4].Value);
                    string up_code = Convert.ToString(dgvMeter.Rows[i].Cells[5].Value);
                    string house_info = Convert.ToString(dgvMeter.Rows[i].Cells[8].Value);
                    string room_info = Convert.ToString(dgvMeter.Rows[i].Cells[9].Value);
                    bool is_zb = Convert.ToBoolean(dgvMeter.Rows[i].Cells[10].Value);
                    string meter_rem = Convert.ToString(dgvMeter.Rows[i].Cells[11].Value);
                    // Every row is checked before DeleteAll, so one incomplete row stops the save
                    // with the stored meters unchanged.
                    if (string.IsNullOrEmpty(meter_code)||string.IsNullOrEmpty(meter_name))
                    {
                        MessageBox.Show("未填完整!");
                        return;
                    }
                    // A row without a house keeps an empty house, as one without a room does.
                    string house_code = house_info.Split('|')[0];
                    string house_name = string.IsNullOrEmpty(house_info) ? string.Empty : house_info.Split('|')[1];
                    string room_code;
                    string room_name;
                    if (string.IsNullOrEmpty(room_info))
                    {
                       room_code = string.Empty;
                       room_name = string.Empty;
                    }
                    else 
                    {
                         room_code = room_info.Split('|')[0];
                         room_name = room_info.Split('|')[1];
                    }
                    

                    list.Add(new Meter() { 
                        meter_code= meter_code,
                        meter_name= meter_name,
                        meter_type= meter_type,
                        meter_level= meter_level,
                        top_code= top_code,
                        up_code= up_code,
                        meter_realup= meter_realup,
                        meter_up= meter_up,
                        house_code= house_code,
                        house_name= house_name,
                        room_code= room_code,
                        room_name= room_name,
                        is_zb= is_zb,
                        meter_rem= meter_rem
                    });

                }

                //先删除所有的
                if(!Bllmeter.DeleteAll() && Bllmeter.GetAllMeters().Count > 0) return;
                // The stored table is emptied first, so after this loop the stored meters are
                // exactly the grid rows, in grid order.
                for (int i = 0; i < list.Count; i++)
                {
                    Bllmeter.Add(list[i]);
                }

                // Reads back from storage, so the grid shows what was saved rather than what was
                // typed.
                Reload();
                MessageBox.Show("保存成功！！");
            }

        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {

        }

        private void tsbCanle_Click(object sender, EventArgs e)
        {

        }

        private void dgvMeter_CellClick(object sender, DataGridViewCellEventArgs e)
        {

     
        }

        private void dgvMeter_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A combo cell whose value is not in its DataSource raises DataError. Blanking the
            // cell (both lists hold an empty entry) keeps the grid from showing its default error
            // dialog, but that value is lost from the row.
            dgvMeter.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Empty;
        }

        private void frmMeterMGT_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvMeter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && isEditing)
            {
                if (e.KeyCode == Keys.I)
                {
                    // AllowUserToAddRows is false, so this shortcut is the only way to add a row.
                    dgvMeter.Rows.Add();
                }
                if (e.KeyCode == (Keys.D))
                {
                    // At least one row is always kept. Removing a row changes only the grid, and
                    // storage changes only on save.
                    if (dgvMeter.Rows.Count > 1 && dgvMeter.CurrentCell != null)
                    {
                        int i = dgvMeter.CurrentCell.RowIndex;
                        if (i < 0)
                        {
                            return;
                        }
                        else
                        {
                            dgvMeter.Rows.RemoveAt(i);
                            MessageBox.Show("删除成功！！！");
                        }

                    }

                }

            }
        }
    }
}
