/*
 * Adds a tenant when built without a record and updates the given one otherwise. The constructor
 * lays out each label/input pair on its own row and fills the house list from PVM.houses; when
 * editing it also copies the record into the controls and keeps it in oldInfo. Saving checks the
 * ID number and name, refuses an ID number already stored, and splits the "code|name" texts of the
 * house and room boxes. It then calls Add or Update on BllPeopInfo, and only a successful write
 * closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using MyBLL;
using MyModel;

namespace RentalHousingMS.frmMGT
{
    /// <summary>
    /// 租户信息添加、修改
    /// </summary>
    public class frmPeopInfoMGT : CCSkinMain
    {
        /// <summary>
        /// Besides choosing Update over Add, it lets an edit keep its own ID number without
        /// tripping the duplicate check.
        /// </summary>
        private PeopInfo oldInfo;   //修改的记录，添加时为null
        private TextBox txtIDCard = new TextBox();
        private TextBox txtName = new TextBox();
        private ComboBox cbSex = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        private TextBox txtPhone = new TextBox();
        private DateTimePicker dtpBD = new DateTimePicker();
        private TextBox txtCity = new TextBox();
        private TextBox txtWP = new TextBox();
        private TextBox txtPath = new TextBox();
        private ComboBox cbHouse = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cbRoom = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cbState = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmPeopInfoMGT(PeopInfo info = null)
        {
            Text = info == null ? "添加租户" : "修改租户";
            ClientSize = new Size(360, 450);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            cbSex.Items.AddRange(new object[] { "男", "女" });
            cbState.Items.AddRange(new object[] { "入住中", "已搬离" });
            // inputs and labels are matched by index, so both arrays must keep the same length and
            // order; row i sits at y = 15 + i * 34, e.g. row 7 (txtPath) at 253, which is why the
            // browse button uses 14 + 7 * 34 = 252.
            Control[] inputs = { txtIDCard, txtName, cbSex, txtPhone, dtpBD, txtCity, txtWP, txtPath, cbHouse, cbRoom, cbState };
            string[] labels = { "身份证号码", "姓名", "性别", "联系电话", "出生日期", "籍贯", "工作地方", "证件图片", "房屋", "房间", "状态" };
            for (int i = 0; i < inputs.Length; i++)
            {
                Controls.Add(new Label() { Text = labels[i], Bounds = new Rectangle(15, 18 + i * 34, 80, 21) });
                inputs[i].Bounds = new Rectangle(100, 15 + i * 34, 170, 21);
                Controls.Add(inputs[i]);
            }
            Button btnImg = new Button() { Text = "浏览", Bounds = new Rectangle(275, 14 + 7 * 34, 60, 23) };
            Button btnSave = new Button() { Text = "保存", Bounds = new Rectangle(100, 400, 80, 28) };
            btnImg.Click += btnImg_Click;
            btnSave.Click += btnSave_Click;
            // House items are "code|name", so the part before '|' is the house code whose rooms
            // fill cbRoom. SelectionChangeCommitted fires only on a user's choice, not when Text
            // is set in code, so the edit path loads the rooms itself below.
            cbHouse.SelectionChangeCommitted += (s, e) => PVM.AddRoomToComboBox(cbRoom, cbHouse.Text.Split('|')[0]);
            Controls.Add(btnImg);
            Controls.Add(btnSave);

            PVM.AddHousesToComboBox(cbHouse, PVM.houses);
            // New tenants default to the first state; an edit overwrites it from the record.
            cbState.SelectedIndex = 0;
            if (info != null)
            {
                txtIDCard.Text = info.idcard_no;
                txtName.Text = info.peop_name;
                cbSex.Text = info.peop_sex;
                txtPhone.Text = info.peop_phone;
                // Assigning a date at or below MinDate to Value throws, so such a birth date is
                // shown as today instead.
                dtpBD.Value = info.peop_bd > dtpBD.MinDate ? info.peop_bd : DateTime.Today;
                txtCity.Text = info.peop_city;
                txtWP.Text = info.peop_wp;
                txtPath.Text = info.peop_img;
                cbHouse.Text = info.house_code + "|" + info.house_name;
                PVM.AddRoomToComboBox(cbRoom, info.house_code);
                cbRoom.Text = info.room_code + "|" + info.room_name;
                cbState.Text = info.state;
                oldInfo = info;
            }
        }

        private void btnImg_Click(object sender, EventArgs e)
        {
            // A null result from ChooseIdImage keeps the path already there.
            txtPath.Text = PVM.ChooseIdImage() ?? txtPath.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string idCardNO = txtIDCard.Text.Trim();
            if (!PVM.IsIdCardNO(idCardNO) || txtName.Text.Trim() == string.Empty)
            {
                MessageBoxEx.Show("身份证号码或姓名不正确！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BllPeopInfo bll = new BllPeopInfo();
            // Editing without changing the ID number skips the check; a changed or new number must
            // not exist yet.
            if ((oldInfo == null || oldInfo.idcard_no != idCardNO) && bll.Exists(idCardNO))
            {
                MessageBoxEx.Show("该身份证号码已存在！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // E.g. "TH1|一号楼" splits into code TH1 and name 一号楼; an empty box gives a single empty
            // element, so the Length checks below leave the name empty instead of failing.
            string[] houses = cbHouse.Text.Split('|');
            string[] rooms = cbRoom.Text.Split('|');
            PeopInfo info = new PeopInfo()
            {
                idcard_no = idCardNO,
                peop_name = txtName.Text.Trim(),
                peop_sex = cbSex.Text,
                peop_phone = txtPhone.Text,
                peop_bd = dtpBD.Value.Date,
                peop_city = txtCity.Text,
                peop_img = txtPath.Text,
                peop_wp = txtWP.Text,
                house_code = houses[0],
                house_name = houses.Length > 1 ? houses[1] : string.Empty,
                room_code = rooms[0],
                room_name = rooms.Length > 1 ? rooms[1] : string.Empty,
                state = cbState.Text
            };
            // Update gets the old ID number so the stored row is found even when the number was
            // changed.
            bool result = oldInfo == null ? bll.Add(info) : bll.Update(info, oldInfo.idcard_no);
            if (result)
                DialogResult = DialogResult.OK;
            else
                MessageBoxEx.Show("保存失败！", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
