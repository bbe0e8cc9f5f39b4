namespace RentalHousingMS.frmMGT
{
    partial class frmPeopleInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbBottom = new System.Windows.Forms.GroupBox();
            this.dgvPeopInfo = new System.Windows.Forms.DataGridView();
            this.dgvPropMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gbTop = new System.Windows.Forms.GroupBox();
            this.topPanel = new System.Windows.Forms.Panel();
            this.btn_Rest = new CCWin.SkinControl.SkinButton();
            this.btnSearch = new CCWin.SkinControl.SkinButton();
            this.labName = new System.Windows.Forms.Label();
            this.labLiving = new System.Windows.Forms.Label();
            this.labRoom = new System.Windows.Forms.Label();
            this.labHouse = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cbLiving = new System.Windows.Forms.ComboBox();
            this.cbRoom = new System.Windows.Forms.ComboBox();
            this.cbHouse = new System.Windows.Forms.ComboBox();
            this.chIdNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chSex = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chBD = new FastReport.DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.chCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chWP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chHouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chState = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chIMG = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gbBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeopInfo)).BeginInit();
            this.dgvPropMenu.SuspendLayout();
            this.gbTop.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBottom
            // 
            this.gbBottom.Controls.Add(this.dgvPeopInfo);
            this.gbBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBottom.Location = new System.Drawing.Point(4, 188);
            this.gbBottom.Name = "gbBottom";
            this.gbBottom.Size = new System.Drawing.Size(1380, 258);
            this.gbBottom.TabIndex = 1;
            this.gbBottom.TabStop = false;
            // 
            // dgvPeopInfo
            // 
            this.dgvPeopInfo.AllowUserToAddRows = false;
            this.dgvPeopInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPeopInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chIdNO,
            this.chName,
            this.chSex,
            this.chPhone,
            this.chBD,
            this.chCity,
            this.chWP,
            this.chHouse,
            this.chRoom,
            this.chState,
            this.chIMG});
            this.dgvPeopInfo.ContextMenuStrip = this.dgvPropMenu;
            this.dgvPeopInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPeopInfo.Location = new System.Drawing.Point(3, 17);
            this.dgvPeopInfo.Name = "dgvPeopInfo";
            this.dgvPeopInfo.ReadOnly = true;
            this.dgvPeopInfo.RowTemplate.Height = 23;
            this.dgvPeopInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPeopInfo.Size = new System.Drawing.Size(1374, 238);
            this.dgvPeopInfo.TabIndex = 0;
            this.dgvPeopInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPeopInfo_CellDoubleClick);
            // 
            // dgvPropMenu
            // 
            this.dgvPropMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripMenuItem2});
            this.dgvPropMenu.Name = "dgvPropMenu";
            this.dgvPropMenu.Size = new System.Drawing.Size(155, 92);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItem2.Text = "——————";
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.topPanel);
            this.gbTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTop.Location = new System.Drawing.Point(4, 28);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new System.Drawing.Size(1380, 160);
            this.gbTop.TabIndex = 0;
            this.gbTop.TabStop = false;
            // 
            // topPanel
            // 
            this.topPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.topPanel.Controls.Add(this.btn_Rest);
            this.topPanel.Controls.Add(this.btnSearch);
            this.topPanel.Controls.Add(this.labName);
            this.topPanel.Controls.Add(this.labLiving);
            this.topPanel.Controls.Add(this.labRoom);
            this.topPanel.Controls.Add(this.labHouse);
            this.topPanel.Controls.Add(this.txtName);
            this.topPanel.Controls.Add(this.cbLiving);
            this.topPanel.Controls.Add(this.cbRoom);
            this.topPanel.Controls.Add(this.cbHouse);
            this.topPanel.Location = new System.Drawing.Point(430, 8);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(515, 146);
            this.topPanel.TabIndex = 0;
            // 
            // btn_Rest
            // 
            this.btn_Rest.BackColor = System.Drawing.Color.Transparent;
            this.btn_Rest.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Rest.DownBack = null;
            this.btn_Rest.Location = new System.Drawing.Point(348, 96);
            this.btn_Rest.MouseBack = null;
            this.btn_Rest.Name = "btn_Rest";
            this.btn_Rest.NormlBack = null;
            this.btn_Rest.Size = new System.Drawing.Size(95, 39);
            this.btn_Rest.TabIndex = 32;
            this.btn_Rest.Text = "重置条件";
            this.btn_Rest.UseVisualStyleBackColor = false;
            this.btn_Rest.Click += new System.EventHandler(this.btn_Rest_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSearch.DownBack = null;
            this.btnSearch.Location = new System.Drawing.Point(139, 96);
            this.btnSearch.MouseBack = null;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormlBack = null;
            this.btnSearch.Size = new System.Drawing.Size(95, 39);
            this.btnSearch.TabIndex = 31;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Location = new System.Drawing.Point(297, 65);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(29, 12);
            this.labName.TabIndex = 30;
            this.labName.Text = "姓名";
            // 
            // labLiving
            // 
            this.labLiving.AutoSize = true;
            this.labLiving.Location = new System.Drawing.Point(18, 67);
            this.labLiving.Name = "labLiving";
            this.labLiving.Size = new System.Drawing.Size(65, 12);
            this.labLiving.TabIndex = 29;
            this.labLiving.Text = "是否居住中";
            // 
            // labRoom
            // 
            this.labRoom.AutoSize = true;
            this.labRoom.Location = new System.Drawing.Point(297, 16);
            this.labRoom.Name = "labRoom";
            this.labRoom.Size = new System.Drawing.Size(29, 12);
            this.labRoom.TabIndex = 28;
            this.labRoom.Text = "房间";
            // 
            // labHouse
            // 
            this.labHouse.AutoSize = true;
            this.labHouse.Location = new System.Drawing.Point(50, 16);
            this.labHouse.Name = "labHouse";
            this.labHouse.Size = new System.Drawing.Size(29, 12);
            this.labHouse.TabIndex = 27;
            this.labHouse.Text = "房屋";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(332, 62);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(164, 21);
            this.txtName.TabIndex = 26;
            // 
            // cbLiving
            // 
            this.cbLiving.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLiving.FormattingEnabled = true;
            this.cbLiving.Items.AddRange(new object[] {
            "居住中",
            "已搬离",
            "全部"});
            this.cbLiving.Location = new System.Drawing.Point(96, 63);
            this.cbLiving.Name = "cbLiving";
            this.cbLiving.Size = new System.Drawing.Size(164, 20);
            this.cbLiving.TabIndex = 25;
            // 
            // cbRoom
            // 
            this.cbRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoom.FormattingEnabled = true;
            this.cbRoom.Location = new System.Drawing.Point(332, 12);
            this.cbRoom.Name = "cbRoom";
            this.cbRoom.Size = new System.Drawing.Size(164, 20);
            this.cbRoom.TabIndex = 24;
            // 
            // cbHouse
            // 
            this.cbHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHouse.FormattingEnabled = true;
            this.cbHouse.Location = new System.Drawing.Point(96, 13);
            this.cbHouse.Name = "cbHouse";
            this.cbHouse.Size = new System.Drawing.Size(164, 20);
            this.cbHouse.TabIndex = 23;
            this.cbHouse.SelectionChangeCommitted += new System.EventHandler(this.cbHouse_SelectionChangeCommitted);
            // 
            // chIdNO
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chIdNO.DefaultCellStyle = dataGridViewCellStyle1;
            this.chIdNO.HeaderText = "身份证号码";
            this.chIdNO.MaxInputLength = 18;
            this.chIdNO.Name = "chIdNO";
            this.chIdNO.ReadOnly = true;
            // 
            // chName
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chName.DefaultCellStyle = dataGridViewCellStyle2;
            this.chName.HeaderText = "姓名";
            this.chName.MaxInputLength = 20;
            this.chName.Name = "chName";
            this.chName.ReadOnly = true;
            // 
            // chSex
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chSex.DefaultCellStyle = dataGridViewCellStyle3;
            this.chSex.HeaderText = "性别";
            this.chSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.chSex.MaxDropDownItems = 2;
            this.chSex.Name = "chSex";
            this.chSex.ReadOnly = true;
            this.chSex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chSex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // chPhone
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chPhone.DefaultCellStyle = dataGridViewCellStyle4;
            this.chPhone.HeaderText = "联系电话";
            this.chPhone.MaxInputLength = 20;
            this.chPhone.Name = "chPhone";
            this.chPhone.ReadOnly = true;
            // 
            // chBD
            // 
            this.chBD.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.chBD.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.chBD.BackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chBD.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chBD.DefaultCellStyle = dataGridViewCellStyle5;
            this.chBD.HeaderText = "出身日期";
            this.chBD.InputHorizontalAlignment = FastReport.DevComponents.Editors.eHorizontalAlignment.Center;
            this.chBD.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.chBD.MaxInputLength = 20;
            this.chBD.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.chBD.MonthCalendar.BackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chBD.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.chBD.MonthCalendar.CommandsBackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chBD.MonthCalendar.DisplayMonth = new System.DateTime(2019, 12, 1, 0, 0, 0, 0);
            this.chBD.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.chBD.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.chBD.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.chBD.MonthCalendar.NavigationBackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chBD.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.chBD.Name = "chBD";
            this.chBD.ReadOnly = true;
            this.chBD.ShowCheckBox = true;
            // 
            // chCity
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chCity.DefaultCellStyle = dataGridViewCellStyle6;
            this.chCity.HeaderText = "籍贯";
            this.chCity.MaxInputLength = 50;
            this.chCity.Name = "chCity";
            this.chCity.ReadOnly = true;
            // 
            // chWP
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chWP.DefaultCellStyle = dataGridViewCellStyle7;
            this.chWP.HeaderText = "工作地方";
            this.chWP.MaxInputLength = 50;
            this.chWP.Name = "chWP";
            this.chWP.ReadOnly = true;
            this.chWP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chWP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chHouse
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chHouse.DefaultCellStyle = dataGridViewCellStyle8;
            this.chHouse.HeaderText = "租住房屋";
            this.chHouse.MaxInputLength = 50;
            this.chHouse.Name = "chHouse";
            this.chHouse.ReadOnly = true;
            // 
            // chRoom
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chRoom.DefaultCellStyle = dataGridViewCellStyle9;
            this.chRoom.HeaderText = "租住房间";
            this.chRoom.MaxInputLength = 50;
            this.chRoom.Name = "chRoom";
            this.chRoom.ReadOnly = true;
            // 
            // chState
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chState.DefaultCellStyle = dataGridViewCellStyle10;
            this.chState.HeaderText = "状态";
            this.chState.Items.AddRange(new object[] {
            "入住中",
            "已搬离"});
            this.chState.MaxDropDownItems = 2;
            this.chState.Name = "chState";
            this.chState.ReadOnly = true;
            this.chState.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chState.Width = 60;
            // 
            // chIMG
            // 
            this.chIMG.HeaderText = "证件图片";
            this.chIMG.Name = "chIMG";
            this.chIMG.ReadOnly = true;
            // 
            // frmPeopleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1388, 450);
            this.Controls.Add(this.gbBottom);
            this.Controls.Add(this.gbTop);
            this.Name = "frmPeopleInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "租户个人信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPeopleInfo_Load);
            this.gbBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeopInfo)).EndInit();
            this.dgvPropMenu.ResumeLayout(false);
            this.gbTop.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbBottom;
        private System.Windows.Forms.DataGridView dgvPeopInfo;
        private System.Windows.Forms.GroupBox gbTop;
        private System.Windows.Forms.Panel topPanel;
        private CCWin.SkinControl.SkinButton btn_Rest;
        private CCWin.SkinControl.SkinButton btnSearch;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label labLiving;
        private System.Windows.Forms.Label labRoom;
        private System.Windows.Forms.Label labHouse;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox cbLiving;
        private System.Windows.Forms.ComboBox cbRoom;
        private System.Windows.Forms.ComboBox cbHouse;
        private System.Windows.Forms.ContextMenuStrip dgvPropMenu;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chIdNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn chName;
        private System.Windows.Forms.DataGridViewComboBoxColumn chSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn chPhone;
        private FastReport.DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn chBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn chCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn chWP;
        private System.Windows.Forms.DataGridViewTextBoxColumn chHouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn chRoom;
        private System.Windows.Forms.DataGridViewComboBoxColumn chState;
        private System.Windows.Forms.DataGridViewButtonColumn chIMG;
    }
}
