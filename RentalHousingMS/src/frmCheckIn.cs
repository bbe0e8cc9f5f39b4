/*
 * Handles a rental check-in bill. The form moves between New, Editing and Normal states, and
 * SetControlsState unlocks or locks the input controls to match. Picking a house fills the room
 * list, and picking a room copies that room's stored rent, deposit, fee settings and meters into
 * the form. Saving checks the input with IsCanSave, collects it through GetVal into a CheckIn
 * header and one CheckInMeter per grid row, and stores it through BllCheckIn. It then writes the
 * same money values and flags back to the room record. SetBillValue reloads a stored bill, and
 * printing feeds the stored bill to a FastReport report chosen in frmPR.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CCWin;
using MyModel;
using MyBLL;
using FastReport;
using RentalHousingMS.frmSearchs;

namespace RentalHousingMS
{
    /// <summary>
    /// 入住管理
    /// </summary>
    public partial class frmCheckIn : CCWin.CCSkinMain
    {
        #region --- 字段 ---

        /// <summary>
        /// The state decides which controls are editable and whether the toolbar actions go ahead:
        /// Save proceeds only in New or Editing, and Print only in Normal.
        /// </summary>
        private enum State { New, Editing, Normal };          //枚举常量 
        /// <summary>
        /// The Load handler switches this to New before the user sees the form.
        /// </summary>
        private State nowState = State.Normal;                //存储当前窗体状态

        #endregion

        #region --- 构造函数 ---
        public frmCheckIn()
        {
            // The KeyPress wiring below must come after InitializeComponent, because the text
            // boxes are created there.
            InitializeComponent();

            //限制只能输入小数数值
            this.txtZJ.KeyPress += new KeyPressEventHandler(OnlyInputDecimal);
            this.txtYJ.KeyPress += new KeyPressEventHandler(OnlyInputDecimal);
            this.txtNetF.KeyPress += new KeyPressEventHandler(OnlyInputDecimal);
            this.txtLDF.KeyPress += new KeyPressEventHandler(OnlyInputDecimal);
        }
        #endregion

        #region --- 方法 ---
        /// <summary>
        /// 设置控件状态
        /// </summary>
        private void SetControlsState()
        {
            // New clears the four money boxes and draws a fresh bill number for the bill date.
            // Editing unlocks the same controls but keeps their values and the number. Normal
            // locks them and re-enables Edit. txtCN, txtCP, txtRem and the meter grid are not
            // touched here, so they stay editable in every state.
            if (nowState == State.New)
            {
                tsbEdit.Enabled = false;

                dtpDateBill.Enabled = true;
                dtpDateIn.Enabled = true;

                txtZJ.Text = string.Empty;
                txtYJ.Text = string.Empty;
                txtNetF.Text = string.Empty;
                txtLDF.Text = string.Empty;
                txtZJ.ReadOnly = false;
                txtYJ.ReadOnly = false;
                txtNetF.ReadOnly = false;
                txtLDF.ReadOnly = false;

                cbHouse.Enabled = true;
                cbRoom.Enabled = true;
                cbNet.Enabled = true;
                cbLD.Enabled = true;

                //设置单号
                txtINO.Text = PVM.GetSerialNumber("I", "in_no", "check_in", dtpDateBill.Value);
            }
            else if (nowState == State.Editing)
            {
                tsbEdit.Enabled = false;

                dtpDateBill.Enabled = true;
                dtpDateIn.Enabled = true;

                txtZJ.ReadOnly = false;
                txtYJ.ReadOnly = false;
                txtNetF.ReadOnly = false;
                txtLDF.ReadOnly = false;

                cbHouse.Enabled = true;
                cbRoom.Enabled = true;
                cbNet.Enabled = true;
                cbLD.Enabled = true;
            }
            else if (nowState == State.Normal)
            {
                tsbEdit.Enabled = true;

                dtpDateBill.Enabled = false;
                dtpDateIn.Enabled = false;

                txtZJ.ReadOnly = true;
                txtYJ.ReadOnly = true;
                txtNetF.ReadOnly = true;
                txtLDF.ReadOnly = true;

                cbHouse.Enabled = false;
                cbRoom.Enabled = false;
                cbNet.Enabled = false;
                cbLD.Enabled = false;
            }
        }
        /// <summary>
        /// 判断是否可以进行保存操作
        /// </summary>
        /// <returns>判断结果</returns>
        private bool IsCanSave()
        {
            // cbNet and cbLD are drop-down lists with no default, so their SelectedIndex stays -1
            // until a room is picked or a bill is loaded, and saving is refused until then.
            if (cbHouse.SelectedIndex == -1 ||
                cbRoom.SelectedIndex == -1 ||
                cbNet.SelectedIndex == -1 ||
                cbLD.SelectedIndex == -1)
            {
                CCWin.MessageBoxEx.Show("列表未选择或为空！", "不能保存",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }
            else
            {
                //正则表达式判断数值输入是否正确
                Regex regex = new Regex("^\\d+(\\.)?(\\d+)?$");
                // The pattern needs one or more digits, then an optional point and optional
                // digits. So "12", "12." and "12.5" pass, while an empty box, ".5" or "-3" fail,
                // and every money box must hold a number before saving.
                if (!regex.IsMatch(txtYJ.Text) || !regex.IsMatch(txtZJ.Text) ||
                    !regex.IsMatch(txtNetF.Text) || !regex.IsMatch(txtLDF.Text))
                {
                    CCWin.MessageBoxEx.Show("无效的数值！", "不能保存",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// 读取界面上的单据：表头与每行水电表
        /// </summary>
        public bool GetVal(out CheckIn checkIn, out List<CheckInMeter> chms)
        {
            // The house and room combo texts are split in "code|name" form, the same form
            // SetBillValue writes. An empty bill number, or either text with fewer than two parts,
            // returns false with checkIn null and chms empty.
            string inNO = txtINO.Text.Trim();
            string[] houses = cbHouse.Text.Split('|');
            string[] rooms = cbRoom.Text.Split('|');
            checkIn = null;
            chms = new List<CheckInMeter>();
            if (inNO == string.Empty || houses.Length < 2 || rooms.Length < 2) return false;
            // Both dates keep only the day part, and each money box goes through PVM.S2D. For
            // cbNet and cbLD, the second item (index 1) is read as true.
            checkIn = new CheckIn()
            {
                in_no = inNO,
                in_bll_dd = dtpDateBill.Value.Date,
                in_dd = dtpDateIn.Value.Date,
                house_code = houses[0],
                house_name = houses[1],
                room_code = rooms[0],
                room_name = rooms[1],
                yj = PVM.S2D(txtYJ.Text),
                zj = PVM.S2D(txtZJ.Text),
                net = PVM.S2D(txtNetF.Text),
                ld = PVM.S2D(txtLDF.Text),
                is_net = cbNet.SelectedIndex == 1,
                is_ld = cbLD.SelectedIndex == 1,
                in_cn = txtCN.Text,
                in_cp = txtCP.Text,
                in_rem = txtRem.Text
            };
            // Meter lines are numbered from 1 in grid order, so the third row gets itm 3. The
            // reading goes through PVM.S2D and is then cast to int.
            for (int i = 0; i < dgvMeter.Rows.Count; i++)
            {
                DataGridViewRow row = dgvMeter.Rows[i];
                chms.Add(new CheckInMeter()
                {
                    in_no = inNO,
                    itm = i + 1,
                    meter_code = Convert.ToString(row.Cells["chMCode"].Value),
                    meter_name = Convert.ToString(row.Cells["chMName"].Value),
                    meter_type = Convert.ToString(row.Cells["chMType"].Value),
                    meter_qty = (int)PVM.S2D(Convert.ToString(row.Cells["chMQTY"].Value)),
                    meter_dj = PVM.S2D(Convert.ToString(row.Cells["chMUP"].Value))
                });
            }
            return true;
        }

        #endregion

        #region --- 常用事件 ---

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Add only switches to New; SetControlsState then clears the money boxes and draws a
            // new number, while the house, room and grid keep what they showed.
            nowState = State.New;

            SetControlsState();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Edit needs a bill number in the box and is ignored during New, so a bill that has
            // not been saved yet cannot be switched to Editing.
            if (txtINO.Text.Trim() != "" && nowState != State.New)
            {
                nowState = State.Editing;

                SetControlsState();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Delete acts on whatever number is in the box, in any state. On success the number is
            // cleared and the form locks to Normal, while the other fields keep showing the
            // deleted bill's values.
            string inNO = txtINO.Text.Trim();

            if (CCWin.MessageBoxEx.Show("确认要删除吗？", "确认",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BllCheckIn bll = new BllCheckIn();
                bool result = bll.Delete(inNO);
                if (result)
                {
                    nowState = State.Normal;
                    txtINO.Text = string.Empty;
                    SetControlsState();
                    CCWin.MessageBoxEx.Show("删除成功！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    CCWin.MessageBoxEx.Show("删除失败！", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// With a number, every control is filled from the first CheckIn returned by GetBllData,
        /// and the grid is rebuilt from its meter lines. With no number, only the bill number,
        /// money boxes and tenant fields are blanked. nowState is not changed either way.
        /// </summary>
        public void SetBillValue(string bllNO = "")
        {
            List<CheckIn> cBill;
            List<CheckInMeter> chms;

            //查询存在单据时
            if (!string.IsNullOrEmpty(bllNO))
            {
                BllCheckIn bll = new BllCheckIn();
                bll.GetBllData(bllNO, out cBill, out chms);

                dtpDateBill.Value = cBill[0].in_bll_dd.Date;
                dtpDateIn.Value = cBill[0].in_dd.Date;
                // This is set after the dates because changing dtpDateBill raises ValueChanged,
                // which in any state but Editing overwrites txtINO with a newly drawn number.
                txtINO.Text = bllNO;

                cbHouse.Text = cBill[0].house_code + "|" + cBill[0].house_name;
                // The house text is set first, then that house's rooms are loaded, so the room
                // text set next can match an item in the list.
                PVM.AddRoomToComboBox(cbRoom, cBill[0].house_code);
                cbRoom.Text = cBill[0].room_code + "|" + cBill[0].room_name;

                // Setting Text on a drop-down list selects the matching item, and "收取" and "开通"
                // are the second items, which is what GetVal reads as true. Money is shown with
                // "0.##", so 1500 displays as "1500" and 12.5 as "12.5".
                cbLD.Text = cBill[0].is_ld ? "收取" : "不收取";
                cbNet.Text = cBill[0].is_net ? "开通" : "不开通";
                txtNetF.Text = cBill[0].net.ToString("0.##");
                txtLDF.Text = cBill[0].ld.ToString("0.##");
                txtZJ.Text = cBill[0].zj.ToString("0.##");
                txtYJ.Text = cBill[0].yj.ToString("0.##");

                txtCN.Text = cBill[0].in_cn;
                txtCP.Text = cBill[0].in_cp;
                txtRem.Text = cBill[0].in_rem;

                // The grid is cleared first so lines from a previously shown bill or room do not
                // remain.
                this.dgvMeter.Rows.Clear();

                for (int i = 0; i < chms.Count; i++)
                {
                    int index = dgvMeter.Rows.Add();
                    dgvMeter.Rows[index].Cells["chMCode"].Value = chms[i].meter_code;
                    dgvMeter.Rows[index].Cells["chMName"].Value = chms[i].meter_name;
                    dgvMeter.Rows[index].Cells["chMType"].Value = chms[i].meter_type;
                    dgvMeter.Rows[index].Cells["chMQTY"].Value = chms[i].meter_qty;
                    dgvMeter.Rows[index].Cells["chMUP"].Value = chms[i].meter_dj;
                }
            }
            //不存在单据
            else
            {
                txtINO.Text = string.Empty;
                txtNetF.Text = string.Empty;
                txtLDF.Text = string.Empty;
                txtZJ.Text = string.Empty;
                txtYJ.Text = string.Empty;
                txtCN.Text = string.Empty;
                txtCP.Text = string.Empty;
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            //处于正常浏览状态退出
            try
            {
                // Saving is refused in Normal state and while a meter cell is still being edited;
                // an empty meter grid goes on to IsCanSave.
                if (nowState == State.Normal || (dgvMeter.CurrentCell != null && dgvMeter.CurrentCell.IsInEditMode)) return;
            }
            catch (Exception)
            {
                return;
            }

            // The room record is read by code and given the bill's deposit, rent, fee values and
            // flags, plus room_state 1, before either branch runs. It is written back only after
            // the bill write succeeds, so a failed save leaves the room untouched.
            if (IsCanSave())
            {
                string inNO = txtINO.Text.Trim();

                //获取界面单据数据
                BllCheckIn bll = new BllCheckIn();
                CheckIn checkIn;
                List<CheckInMeter> chms;
                GetVal(out checkIn, out chms);

                //修改房间信息
                BllRoomManager bllRoom = new BllRoomManager();
                MyModel.Room room = bllRoom.GetRoomByCode(checkIn.room_code);
                room.room_state = 1;
                room.yj = checkIn.yj;
                room.zj = checkIn.zj;
                room.is_ld = checkIn.is_ld;
                room.is_net = checkIn.is_net;
                room.ld = checkIn.ld;
                room.net = checkIn.net;

                // New adds the bill. Editing updates it by the number in the box and also calls
                // UpdateState with the state PVM maps from "已出租". Only a successful write switches
                // the form to Normal.
                if (nowState == State.New)
                {
                    if (bll.Add(checkIn, chms))
                    {
                        bllRoom.Update(room, room.room_code);
                        nowState = State.Normal;

                        SetControlsState();
                        CCWin.MessageBoxEx.Show("添加保存成功！", "成功", MessageBoxButtons.OK);
                    }
                    else
                    {
                        CCWin.MessageBoxEx.Show("添加保存失败！", "失败", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (nowState == State.Editing)
                {
                    if (bll.Update(inNO, checkIn, chms))
                    {
                        bllRoom.Update(room, room.room_code);
                        nowState = State.Normal;

                        SetControlsState();

                        //修改房间状态
                        bllRoom.UpdateState(checkIn.room_code, PVM.RoomStrToState("已出租").ToString());
                        CCWin.MessageBoxEx.Show("修改保存成功！", "成功", MessageBoxButtons.OK);
                    }
                    else
                    {
                        CCWin.MessageBoxEx.Show("修改保存失败！", "失败",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // 查到的单据以浏览状态显示，可再修改
            nowState = State.Normal;
            // The form is locked before frmSearchCI opens modally with this form passed in, so a
            // bill shown afterwards stays read-only until Edit is pressed.
            SetControlsState();
            frmSearchCI frmSearch = new frmSearchCI(this);
            frmSearch.ShowDialog();
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            string inNO = txtINO.Text.Trim();

            //非正常浏览状态退出
            try
            {
                // Printing needs Normal state and no meter cell in edit mode; an empty meter grid
                // still prints.
                if (nowState != State.Normal || (dgvMeter.CurrentCell != null && dgvMeter.CurrentCell.IsInEditMode)) return;
            }
            catch (Exception)
            {
                return;
            }

            //获取单据数据
            BllCheckIn bll = new BllCheckIn();
            List<CheckIn> cBill;
            List<CheckInMeter> chms;
            // The bill is read again from storage by its number, so on-screen changes that were
            // not saved do not appear in the report. Nothing prints when cBill is null.
            bll.GetBllData(inNO, out cBill, out chms);

            if (cBill == null) return;

            // frmPR reports its choice through the shared PVM.pResult and PVM.tempReportPath. None
            // or an empty path means nothing is printed.
            frmPR frm = new frmPR("in");
            frm.ShowDialog(this);

            //判断用户是否按下Esc
            if (PVM.PrintResult.None != PVM.pResult && !string.IsNullOrEmpty(PVM.tempReportPath))
            {
                // The header list is registered under "CheckIn" and the meter lines under "chm". A
                // Design choice opens the report designer, and any other choice opens a preview.
                // The using block disposes the report afterwards.
                using (Report rpt = new Report())
                {
                    rpt.Load(PVM.tempReportPath);
                    rpt.RegisterData(cBill, "CheckIn");
                    rpt.RegisterData(chms, "chm");

                    if (PVM.pResult == PVM.PrintResult.Design)
                    {
                        rpt.Design();
                    }
                    else
                    {
                        rpt.Show();
                    }
                }

                //重置打印方案
                PVM.pResult = PVM.PrintResult.None;
                // Both shared values are reset so a later print does not reuse this choice.
                PVM.tempReportPath = string.Empty;
            }
        }

        #endregion

        private void frmCheckIn_Load(object sender, EventArgs e)
        {
            // Entering New here also draws a bill number for the picker's current date.
            nowState = State.New;
            SetControlsState();

            PVM.AddHousesToComboBox(cbHouse, PVM.houses);
            if (cbHouse.Items.Count > 0)
            {
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // room list stays empty until the user picks a house.
                cbHouse.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 只能输入小数数字
        /// </summary>
        private void OnlyInputDecimal(object sender, KeyPressEventArgs e)
        {
            //输入不是数字||输入不是删除键||输入不是小数点
            if ((e.KeyChar != (char)8) && ((e.KeyChar != '.') && !Char.IsDigit(e.KeyChar)))
            {
                // Char 8 is backspace. Any other key that is neither a digit nor '.' is swallowed.
                e.Handled = true;
            }
            //已有小数点时不能再输入
            if (e.KeyChar == '.')
            {
                // A second point is refused by checking the current text, so after "3.5" a further
                // '.' is ignored.
                TextBox textBox = (TextBox)sender;
                if (textBox.Text.IndexOf(".") != -1)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 只能输入整数
        /// </summary>
        private void OnlyInputInt(object sender, KeyPressEventArgs e)
        {
            // This allows only digits and backspace.
            if (e.KeyChar != (char)8 && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void dtpDateBill_ValueChanged(object sender, EventArgs e)
        {
            // The number is redrawn in New and Normal but kept in Editing, so an existing bill
            // keeps its number when its date is changed.
            if (nowState != State.Editing)
            {
                txtINO.Text = PVM.GetSerialNumber("I", "in_no", "check_in", dtpDateBill.Value);
            }
        }

        private void cbHouse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This event fires only on a user's choice. The text before the first '|' is the house
            // code passed to AddRoomToComboBox.
            string[] houses = cbHouse.SelectedItem.ToString().Split('|');
            if (houses.Length != 0)
            {
                MessageBox.Show("wewe");
                PVM.AddRoomToComboBox(cbRoom, houses[0], 0);
            }
        }

        private void cbRoom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Rows are cleared first. The room's stored deposit, rent and fee values then fill the
            // boxes, and its flags choose index 0 or 1 in cbNet and cbLD.
            this.dgvMeter.Rows.Clear();
            string[] houses = cbHouse.SelectedItem.ToString().Split('|');
            string[] rooms = cbRoom.SelectedItem.ToString().Split('|');
            if (houses.Length != 0 && rooms.Length != 0)
            {
                BllRoomManager bll = new BllRoomManager();
                MyModel.Room room = bll.GetRoomByCode(rooms[0]);

                //将房间信息传入文本框
                txtYJ.Text = room.yj.ToString("0.##");
                txtZJ.Text = room.zj.ToString("0.##");
                txtNetF.Text = room.net.ToString("0.##");
                txtLDF.Text = room.ld.ToString("0.##");
                if (!room.is_net)
                {
                    cbNet.SelectedIndex = 0;
                }
                else
                {
                    cbNet.SelectedIndex = 1;
                }

                if (!room.is_ld)
                {
                    cbLD.SelectedIndex = 0;
                }
                else
                {
                    cbLD.SelectedIndex = 1;
                }

                //显示水电表信息
                BllMeterManager bllm = new BllMeterManager();
                // Meters are looked up by house and room code with the other filters empty. Each
                // one is added with a reading and price of 0 for the user to fill in.
                List<Meter> meters = bllm.GetMeter(houses[0], string.Empty, rooms[0], string.Empty, string.Empty);
                for (int i = 0; i < meters.Count; i++)
                {
                    int index = this.dgvMeter.Rows.Add();
                    this.dgvMeter.Rows[index].Cells["chMCode"].Value = meters[i].meter_code;
                    this.dgvMeter.Rows[index].Cells["chMName"].Value = meters[i].meter_name;
                    this.dgvMeter.Rows[index].Cells["chMType"].Value = meters[i].meter_type;
                    this.dgvMeter.Rows[index].Cells["chMQTY"].Value = 0;
                    this.dgvMeter.Rows[index].Cells["chMUP"].Value = 0;
                }
            }
        }

        private void dgvMeter_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Columns 3 and 4 are chMQTY and chMUP in designer order. A value that fails decimal
            // parsing cancels validation and keeps the cell in edit, e.g. "abc" or an empty cell,
            // while "12.5" passes. This is also why Save and Print return early while a cell is in
            // edit mode.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                decimal value;
                //获取用户录入的单个单元格的内容
                string result = e.FormattedValue.ToString();
                //定义在DataGridView的单元格中可以输入数字，不可输入非数字
                if (decimal.TryParse(result, out value))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
