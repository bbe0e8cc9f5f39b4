/*
 * Provides a dialog for adding or editing one person's move-in or move-out record in the peop_flow
 * table. The parameterized constructor loads houses through PVM and, when given a record, fills
 * the controls and keeps it in oldPeop. Choosing a house reloads that house's rooms. btnSave_Click
 * builds a TempPeop from the controls and checks the required fields. It then inserts or updates
 * depending on oldPeop and passes the result back to the parent frmPeopFL, adding a new row or
 * updating row editIndex.
 */
using CCWin;
using CCWin.SkinControl;
using Dapper;
using MyBLL;
using MyDAL;
using MyModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RentalHousingMS.frmMGT
{
    /// <summary>
    /// 人员管理下的人员往来操作界面
    /// </summary>
    public class frmPeopFLMGT : CCWin.CCSkinMain
    {
        #region 窗体变量
        public frmPeopFL frmPeop;//人员往来窗口的变量
        public int editIndex;//需要修改的记录行号
        public TempPeop oldPeop = null;//修改的记录

        private SkinLabel lbDD;
        private SkinLabel lbHouse;
        private SkinLabel lbRoom;
        private SkinLabel lbInOut;
        private SkinLabel lbName;
        private SkinLabel lbID;
        private SkinLabel lbSex;
        private SkinLabel lbPhone;
        private SkinLabel lbBD;
        private SkinLabel skinLabel2;
        private SkinLabel skinLabel3;
        private SkinLabel lbPath;
        private DateTimePicker dtpFDD;
        private ComboBox cbHouse;
        private ComboBox cbRoom;
        private ComboBox cbInOut;
        private TextBox txtIDCard;
        private TextBox txtName;
        private ComboBox cbSex;
        private TextBox txtPhoneNO;
        private DateTimePicker dtpBD;
        private TextBox txtCity;
        private TextBox txtWP;
        private TextBox txtPath;
        private SkinButton btnSave;
        private SkinButton btnImg;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// 添加记录用构造方法
        /// </summary>
        public frmPeopFLMGT()
        {
            // Only lays out the controls; unlike the other constructor it loads no houses and sets
            // no parent form or edit row.
            InitializeComponent();
        }
        /// <summary>
        /// 修改记录用构造方法
        /// </summary>
        /// <param name="peopFL">父窗体类</param>
        /// <param name="title">窗体标题</param>
        /// <param name="peop">需要修改的记录</param>
        /// <param name="dgvRowIndex">修改的记录行数</param>
        public frmPeopFLMGT(frmPeopFL peopFL, string title, TempPeop peop = null, int dgvRowIndex = -1)
        {
            InitializeComponent();
            this.Text = title;
            // Houses must be loaded before cbHouse.Text is set below, because a drop-down list
            // style box only takes text that matches one of its items.
            PVM.AddHousesToComboBox(cbHouse, PVM.houses);

            if (peop != null)
            {
                this.dtpFDD.Value = peop.FDD;
                this.cbHouse.Text = peop.house;
                // Rooms are loaded from the house code, the part before '|', e.g. "H01|East" gives
                // "H01", so that cbRoom.Text on the next line can match an item.
                PVM.AddRoomToComboBox(cbRoom, peop.house.Split('|')[0]);
                this.cbRoom.Text = peop.room;
                this.cbInOut.Text = peop.pfType;
                this.txtIDCard.Text = peop.IDCardNO;
                this.txtName.Text = peop.pName;
                this.cbSex.Text = peop.Sex;
                this.txtPhoneNO.Text = peop.Phone;
                this.dtpBD.Value = peop.BDD;
                this.txtCity.Text = peop.City;
                this.txtWP.Text = peop.WorkPlace;
                this.txtPath.Text = peop.ImgPath;

                // A non-null oldPeop switches btnSave_Click from insert to update.
                this.oldPeop = peop;
            }

            this.frmPeop = peopFL;
            this.editIndex = dgvRowIndex;
        }

        #region 窗体事件
        private void cbHouse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs only when the user commits a house choice, so the room list follows the house
            // code of the selected item.
            PVM.AddRoomToComboBox(cbRoom, cbHouse.Text.Split('|')[0]);
        }

        /// <summary>
        /// 选择证件图片
        /// </summary>
        private void btnImg_Click(object sender, EventArgs e)
        {
            // A null result from the image chooser leaves the current path as it was; txtPath is
            // read-only, so this is the only way the path changes.
            txtPath.Text = PVM.ChooseIdImage() ?? txtPath.Text;
        }

        /// <summary>
        /// Builds a record from the form, checks required fields, then inserts or updates peop_flow
        /// and refreshes the parent list.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the object built inside it can be used after the catch
            // returns.
            TempPeop peop;
            try
            {
                // SelectedItem is null when nothing is picked in a drop-down list, so ToString()
                // throws and the catch reports the form as incomplete.
                peop = new MyModel.TempPeop
                {                    
                    FDD = this.dtpFDD.Value.Date,
                    house = this.cbHouse.SelectedItem.ToString(),
                    room = this.cbRoom.SelectedItem.ToString(),
                    pfType = this.cbInOut.SelectedItem.ToString(),

                    IDCardNO = this.txtIDCard.Text,
                    pName = this.txtName.Text,
                    Sex = this.cbSex.Text,
                    Phone = this.txtPhoneNO.Text,
                    BDD = this.dtpBD.Value.Date,
                    City = this.txtCity.Text,
                    WorkPlace = this.txtWP.Text,
                    ImgPath = this.txtPath.Text
                };
            }
            catch
            {
                MessageBoxEx.Show("信息不完整！无法保存", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Direction is not checked here because it already came from SelectedItem above.
            if (string.IsNullOrEmpty(peop.IDCardNO) || string.IsNullOrEmpty(peop.pName)
                || string.IsNullOrEmpty(peop.house) || string.IsNullOrEmpty(peop.room)
                || string.IsNullOrEmpty(peop.Sex))
            {
                // Sex comes from a drop-down list, so its Text is empty until the user picks an
                // item; typed ID and name fields can also be empty.
                MessageBoxEx.Show("信息不完整！无法保存", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The same parameter set serves both statements below; it gets @id only in edit mode.
            DynamicParameters p = new DynamicParameters();
            // Each house and room item must read "code|name", e.g. "H01|East" gives code "H01" and
            // name "East"; index 1 is read with no length check.
            string[] houArr = peop.house.Split('|');//分离出房屋编号和名称
            string[] roomArr = peop.room.Split('|');//分离出房间编号和名称
            if (oldPeop != null)
            {
                // The edited record keeps its old id so the update's where clause hits the same
                // row; @id is added only here because the insert does not use it.
                peop.id = oldPeop.id;

                p.Add("@id", peop.id);
            }
            // Only these fields are written to peop_flow; phone, birth date, hometown, workplace
            // and image path go only into the object passed back to the parent list.
            p.Add("@idcard_no", peop.IDCardNO);
            p.Add("@flow_dd", peop.FDD);
            p.Add("@name", peop.pName);
            p.Add("@house_code", houArr[0]);
            p.Add("@house_name", houArr[1]);
            p.Add("@room_code", roomArr[0]);
            p.Add("@room_name", roomArr[1]);
            p.Add("@pf_type", peop.pfType);

            // Insert mode is chosen when no record was passed to the constructor; id is not among
            // the inserted columns.
            if (oldPeop == null)
            {//添加
                string sql = "insert into peop_flow (idcard_no,flow_dd,name,house_code,house_name,room_code,room_name,pf_type) "
                    + "values (@idcard_no,@flow_dd,@name,@house_code,@house_name,@room_code,@room_name,@pf_type)";

                // When Execute returns false, nothing is shown and the parent list is left
                // unchanged.
                if (Dbhelper.Execute(sql, p))
                {//添加到表peop_flow
                    BllPeopFL peopFL = new BllPeopFL();
                    // The new id is fetched only after Execute reports success.
                    this.frmPeop.AddNewRow(peop, peopFL.GetNewRecordID());
                }
            }
            else
            {//修改
                string sql = "update peop_flow set idcard_no=@idcard_no,flow_dd=@flow_dd,name=@name,house_code=@house_code,"
                    + "house_name=@house_name,room_code=@room_code,room_name=@room_name,pf_type=@pf_type where id=@id";

                if (Dbhelper.Execute(sql, p))
                {
                    // editIndex is the grid row in the parent list; it stays -1 when the caller
                    // passes no row.
                    this.frmPeop.UpdateDgvRowVal(peop,editIndex);
                    // Only the update path shows a success message; a successful insert shows
                    // none.
                    MessageBoxEx.Show("修改成功!");
                }
            }
        }
        #endregion
        #region 窗体控件
        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls and wires three handlers: save, image browse and house
        /// selection. cbInOut and cbSex get two fixed items each, txtIDCard accepts at most 18
        /// characters, and txtPath is read-only. House and room boxes start empty; the constructor
        /// fills them through PVM.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDD = new CCWin.SkinControl.SkinLabel();
            this.lbHouse = new CCWin.SkinControl.SkinLabel();
            this.lbRoom = new CCWin.SkinControl.SkinLabel();
            this.lbInOut = new CCWin.SkinControl.SkinLabel();
            this.lbName = new CCWin.SkinControl.SkinLabel();
            this.lbID = new CCWin.SkinControl.SkinLabel();
            this.lbSex = new CCWin.SkinControl.SkinLabel();
            this.lbPhone = new CCWin.SkinControl.SkinLabel();
            this.lbBD = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.lbPath = new CCWin.SkinControl.SkinLabel();
            this.dtpFDD = new System.Windows.Forms.DateTimePicker();
            this.cbHouse = new System.Windows.Forms.ComboBox();
            this.cbRoom = new System.Windows.Forms.ComboBox();
            this.cbInOut = new System.Windows.Forms.ComboBox();
            this.txtIDCard = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cbSex = new System.Windows.Forms.ComboBox();
            this.txtPhoneNO = new System.Windows.Forms.TextBox();
            this.dtpBD = new System.Windows.Forms.DateTimePicker();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtWP = new System.Windows.Forms.TextBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnSave = new CCWin.SkinControl.SkinButton();
            this.btnImg = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lbDD
            // 
            this.lbDD.AutoSize = true;
            this.lbDD.BackColor = System.Drawing.Color.Transparent;
            this.lbDD.BorderColor = System.Drawing.Color.White;
            this.lbDD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDD.Location = new System.Drawing.Point(58, 54);
            this.lbDD.Name = "lbDD";
            this.lbDD.Size = new System.Drawing.Size(32, 17);
            this.lbDD.TabIndex = 0;
            this.lbDD.Text = "日期";
            // 
            // lbHouse
            // 
            this.lbHouse.AutoSize = true;
            this.lbHouse.BackColor = System.Drawing.Color.Transparent;
            this.lbHouse.BorderColor = System.Drawing.Color.White;
            this.lbHouse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHouse.Location = new System.Drawing.Point(303, 54);
            this.lbHouse.Name = "lbHouse";
            this.lbHouse.Size = new System.Drawing.Size(32, 17);
            this.lbHouse.TabIndex = 1;
            this.lbHouse.Text = "房屋";
            // 
            // lbRoom
            // 
            this.lbRoom.AutoSize = true;
            this.lbRoom.BackColor = System.Drawing.Color.Transparent;
            this.lbRoom.BorderColor = System.Drawing.Color.White;
            this.lbRoom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRoom.Location = new System.Drawing.Point(545, 54);
            this.lbRoom.Name = "lbRoom";
            this.lbRoom.Size = new System.Drawing.Size(32, 17);
            this.lbRoom.TabIndex = 2;
            this.lbRoom.Text = "房间";
            // 
            // lbInOut
            // 
            this.lbInOut.AutoSize = true;
            this.lbInOut.BackColor = System.Drawing.Color.Transparent;
            this.lbInOut.BorderColor = System.Drawing.Color.White;
            this.lbInOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbInOut.Location = new System.Drawing.Point(34, 116);
            this.lbInOut.Name = "lbInOut";
            this.lbInOut.Size = new System.Drawing.Size(56, 17);
            this.lbInOut.TabIndex = 3;
            this.lbInOut.Text = "搬入搬出";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.BackColor = System.Drawing.Color.Transparent;
            this.lbName.BorderColor = System.Drawing.Color.White;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.Location = new System.Drawing.Point(545, 116);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(32, 17);
            this.lbName.TabIndex = 4;
            this.lbName.Text = "姓名";
            // 
            // lbID
            // 
            this.lbID.AutoSize = true;
            this.lbID.BackColor = System.Drawing.Color.Transparent;
            this.lbID.BorderColor = System.Drawing.Color.White;
            this.lbID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbID.Location = new System.Drawing.Point(275, 116);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(68, 17);
            this.lbID.TabIndex = 5;
            this.lbID.Text = "身份证号码";
            // 
            // lbSex
            // 
            this.lbSex.AutoSize = true;
            this.lbSex.BackColor = System.Drawing.Color.Transparent;
            this.lbSex.BorderColor = System.Drawing.Color.White;
            this.lbSex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSex.Location = new System.Drawing.Point(58, 178);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(32, 17);
            this.lbSex.TabIndex = 6;
            this.lbSex.Text = "性别";
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.BackColor = System.Drawing.Color.Transparent;
            this.lbPhone.BorderColor = System.Drawing.Color.White;
            this.lbPhone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPhone.Location = new System.Drawing.Point(283, 178);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(56, 17);
            this.lbPhone.TabIndex = 7;
            this.lbPhone.Text = "联系电话";
            // 
            // lbBD
            // 
            this.lbBD.AutoSize = true;
            this.lbBD.BackColor = System.Drawing.Color.Transparent;
            this.lbBD.BorderColor = System.Drawing.Color.White;
            this.lbBD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBD.Location = new System.Drawing.Point(521, 178);
            this.lbBD.Name = "lbBD";
            this.lbBD.Size = new System.Drawing.Size(56, 17);
            this.lbBD.TabIndex = 8;
            this.lbBD.Text = "出身日期";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(58, 240);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(32, 17);
            this.skinLabel2.TabIndex = 9;
            this.skinLabel2.Text = "籍贯";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(282, 240);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(56, 17);
            this.skinLabel3.TabIndex = 10;
            this.skinLabel3.Text = "工作地方";
            // 
            // lbPath
            // 
            this.lbPath.AutoSize = true;
            this.lbPath.BackColor = System.Drawing.Color.Transparent;
            this.lbPath.BorderColor = System.Drawing.Color.White;
            this.lbPath.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPath.Location = new System.Drawing.Point(40, 289);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(56, 17);
            this.lbPath.TabIndex = 11;
            this.lbPath.Text = "证件图片";
            // 
            // dtpFDD
            // 
            this.dtpFDD.Location = new System.Drawing.Point(96, 54);
            this.dtpFDD.Name = "dtpFDD";
            this.dtpFDD.Size = new System.Drawing.Size(131, 21);
            this.dtpFDD.TabIndex = 12;
            // 
            // cbHouse
            // 
            this.cbHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHouse.FormattingEnabled = true;
            this.cbHouse.Location = new System.Drawing.Point(346, 51);
            this.cbHouse.Name = "cbHouse";
            this.cbHouse.Size = new System.Drawing.Size(147, 20);
            this.cbHouse.TabIndex = 13;
            // 
            // cbRoom
            // 
            this.cbRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoom.FormattingEnabled = true;
            this.cbRoom.Location = new System.Drawing.Point(584, 51);
            this.cbRoom.Name = "cbRoom";
            this.cbRoom.Size = new System.Drawing.Size(147, 20);
            this.cbRoom.TabIndex = 14;
            // 
            // cbInOut
            // 
            this.cbInOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInOut.FormattingEnabled = true;
            this.cbInOut.Items.AddRange(new object[] {
            "搬入",
            "搬离"});
            this.cbInOut.Location = new System.Drawing.Point(96, 116);
            this.cbInOut.Name = "cbInOut";
            this.cbInOut.Size = new System.Drawing.Size(131, 20);
            this.cbInOut.TabIndex = 15;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(346, 115);
            this.txtIDCard.MaxLength = 18;
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(147, 21);
            this.txtIDCard.TabIndex = 16;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(583, 115);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(147, 21);
            this.txtName.TabIndex = 17;
            // 
            // cbSex
            // 
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbSex.Location = new System.Drawing.Point(96, 175);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new System.Drawing.Size(131, 20);
            this.cbSex.TabIndex = 18;
            // 
            // txtPhoneNO
            // 
            this.txtPhoneNO.Location = new System.Drawing.Point(346, 174);
            this.txtPhoneNO.Name = "txtPhoneNO";
            this.txtPhoneNO.Size = new System.Drawing.Size(147, 21);
            this.txtPhoneNO.TabIndex = 19;
            // 
            // dtpBD
            // 
            this.dtpBD.Location = new System.Drawing.Point(584, 178);
            this.dtpBD.Name = "dtpBD";
            this.dtpBD.Size = new System.Drawing.Size(146, 21);
            this.dtpBD.TabIndex = 20;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(96, 236);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(131, 21);
            this.txtCity.TabIndex = 21;
            // 
            // txtWP
            // 
            this.txtWP.Location = new System.Drawing.Point(346, 236);
            this.txtWP.Name = "txtWP";
            this.txtWP.Size = new System.Drawing.Size(147, 21);
            this.txtWP.TabIndex = 22;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(97, 290);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(574, 21);
            this.txtPath.TabIndex = 23;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSave.DownBack = null;
            this.btnSave.Location = new System.Drawing.Point(286, 377);
            this.btnSave.MouseBack = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormlBack = null;
            this.btnSave.Size = new System.Drawing.Size(214, 44);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.cbHouse.SelectionChangeCommitted += new System.EventHandler(this.cbHouse_SelectionChangeCommitted);
            // 
            // btnImg
            // 
            this.btnImg.BackColor = System.Drawing.Color.Transparent;
            this.btnImg.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnImg.DownBack = null;
            this.btnImg.Location = new System.Drawing.Point(671, 289);
            this.btnImg.MouseBack = null;
            this.btnImg.Name = "btnImg";
            this.btnImg.NormlBack = null;
            this.btnImg.Size = new System.Drawing.Size(60, 22);
            this.btnImg.TabIndex = 25;
            this.btnImg.Text = "浏览";
            this.btnImg.Click += new System.EventHandler(this.btnImg_Click);
            this.btnImg.UseVisualStyleBackColor = false;
            // 
            // frmPeopFLMGT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnImg);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.txtWP);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.dtpBD);
            this.Controls.Add(this.txtPhoneNO);
            this.Controls.Add(this.cbSex);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtIDCard);
            this.Controls.Add(this.cbInOut);
            this.Controls.Add(this.cbRoom);
            this.Controls.Add(this.cbHouse);
            this.Controls.Add(this.dtpFDD);
            this.Controls.Add(this.lbPath);
            this.Controls.Add(this.skinLabel3);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.lbBD);
            this.Controls.Add(this.lbPhone);
            this.Controls.Add(this.lbSex);
            this.Controls.Add(this.lbID);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbInOut);
            this.Controls.Add(this.lbRoom);
            this.Controls.Add(this.lbHouse);
            this.Controls.Add(this.lbDD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPeopFLMGT";
            this.Radius = 25;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPeopInfoMGT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
