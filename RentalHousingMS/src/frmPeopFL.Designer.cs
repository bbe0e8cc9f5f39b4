namespace RentalHousingMS {
    partial class frmPeopFL {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gbBody = new System.Windows.Forms.GroupBox();
            this.dgvPI = new System.Windows.Forms.DataGridView();
            this.chID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chDD = new FastReport.DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.chHouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chInOrOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chIdNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chBD = new FastReport.DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.chCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chWP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chIMG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbDate = new CCWin.SkinControl.SkinLabel();
            this.dtpBD = new System.Windows.Forms.DateTimePicker();
            this.cbPFType = new System.Windows.Forms.ComboBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.gbHead = new System.Windows.Forms.GroupBox();
            this.btnShowAll = new CCWin.SkinControl.SkinButton();
            this.btnFilter = new CCWin.SkinControl.SkinButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.cbRoom = new System.Windows.Forms.ComboBox();
            this.cbHouse = new System.Windows.Forms.ComboBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.cbSex = new System.Windows.Forms.ComboBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.dtpED = new System.Windows.Forms.DateTimePicker();
            this.cms.SuspendLayout();
            this.gbBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPI)).BeginInit();
            this.gbHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdd,
            this.tsmEdit,
            this.tsmDelete});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(101, 70);
            this.cms.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Opening);
            // 
            // tsmAdd
            // 
            this.tsmAdd.Name = "tsmAdd";
            this.tsmAdd.Size = new System.Drawing.Size(100, 22);
            this.tsmAdd.Text = "新增";
            this.tsmAdd.Click += new System.EventHandler(this.tsmAdd_Click);
            // 
            // tsmEdit
            // 
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(100, 22);
            this.tsmEdit.Text = "修改";
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(100, 22);
            this.tsmDelete.Text = "删除";
            // 
            // gbBody
            // 
            this.gbBody.Controls.Add(this.dgvPI);
            this.gbBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBody.Location = new System.Drawing.Point(4, 179);
            this.gbBody.Name = "gbBody";
            this.gbBody.Size = new System.Drawing.Size(998, 267);
            this.gbBody.TabIndex = 1;
            this.gbBody.TabStop = false;
            // 
            // dgvPI
            // 
            this.dgvPI.AllowUserToAddRows = false;
            this.dgvPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chID,
            this.chDD,
            this.chHouse,
            this.chRoom,
            this.chInOrOut,
            this.chIdNO,
            this.chName,
            this.chSex,
            this.chPhone,
            this.chBD,
            this.chCity,
            this.chWP,
            this.chIMG});
            this.dgvPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPI.Location = new System.Drawing.Point(3, 17);
            this.dgvPI.MultiSelect = false;
            this.dgvPI.Name = "dgvPI";
            this.dgvPI.RowTemplate.Height = 23;
            this.dgvPI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPI.Size = new System.Drawing.Size(992, 247);
            this.dgvPI.TabIndex = 2;
            this.dgvPI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvPI_MouseClick);
            // 
            // chID
            // 
            this.chID.HeaderText = "ID";
            this.chID.Name = "chID";
            this.chID.ReadOnly = true;
            // 
            // chDD
            // 
            this.chDD.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.chDD.BackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chDD.HeaderText = "日期";
            this.chDD.InputHorizontalAlignment = FastReport.DevComponents.Editors.eHorizontalAlignment.Left;
            // 
            // 
            // 
            this.chDD.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.chDD.MonthCalendar.BackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chDD.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            // 
            // 
            // 
            this.chDD.MonthCalendar.CommandsBackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chDD.MonthCalendar.DisplayMonth = new System.DateTime(2020, 5, 1, 0, 0, 0, 0);
            this.chDD.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.chDD.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.chDD.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.chDD.MonthCalendar.NavigationBackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chDD.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.chDD.Name = "chDD";
            // 
            // chHouse
            // 
            this.chHouse.HeaderText = "房屋";
            this.chHouse.Name = "chHouse";
            this.chHouse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chHouse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chRoom
            // 
            this.chRoom.HeaderText = "房间";
            this.chRoom.Name = "chRoom";
            this.chRoom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chRoom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chInOrOut
            // 
            this.chInOrOut.HeaderText = "搬入或搬出";
            this.chInOrOut.Name = "chInOrOut";
            this.chInOrOut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chInOrOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chIdNO
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chIdNO.DefaultCellStyle = dataGridViewCellStyle1;
            this.chIdNO.HeaderText = "身份证号码";
            this.chIdNO.MaxInputLength = 18;
            this.chIdNO.Name = "chIdNO";
            // 
            // chName
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chName.DefaultCellStyle = dataGridViewCellStyle2;
            this.chName.HeaderText = "姓名";
            this.chName.MaxInputLength = 20;
            this.chName.Name = "chName";
            // 
            // chSex
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chSex.DefaultCellStyle = dataGridViewCellStyle3;
            this.chSex.HeaderText = "性别";
            this.chSex.Name = "chSex";
            this.chSex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // chPhone
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chPhone.DefaultCellStyle = dataGridViewCellStyle4;
            this.chPhone.HeaderText = "联系电话";
            this.chPhone.MaxInputLength = 20;
            this.chPhone.Name = "chPhone";
            // 
            // chBD
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.chBD.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.chBD.MonthCalendar.BackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chBD.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            // 
            // 
            // 
            this.chBD.MonthCalendar.CommandsBackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chBD.MonthCalendar.DisplayMonth = new System.DateTime(2019, 12, 1, 0, 0, 0, 0);
            this.chBD.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.chBD.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.chBD.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.chBD.MonthCalendar.NavigationBackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.chBD.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.chBD.Name = "chBD";
            // 
            // chCity
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chCity.DefaultCellStyle = dataGridViewCellStyle6;
            this.chCity.HeaderText = "籍贯";
            this.chCity.MaxInputLength = 50;
            this.chCity.Name = "chCity";
            // 
            // chWP
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chWP.DefaultCellStyle = dataGridViewCellStyle7;
            this.chWP.HeaderText = "工作地方";
            this.chWP.MaxInputLength = 50;
            this.chWP.Name = "chWP";
            this.chWP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chWP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chIMG
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chIMG.DefaultCellStyle = dataGridViewCellStyle8;
            this.chIMG.HeaderText = "证件图片";
            this.chIMG.Name = "chIMG";
            this.chIMG.ReadOnly = true;
            this.chIMG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chIMG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chIMG.Width = 300;
            // 
            // lbDate
            // 
            this.lbDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbDate.AutoSize = true;
            this.lbDate.BackColor = System.Drawing.Color.Transparent;
            this.lbDate.BorderColor = System.Drawing.Color.White;
            this.lbDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDate.Location = new System.Drawing.Point(48, 20);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(32, 17);
            this.lbDate.TabIndex = 0;
            this.lbDate.Text = "日期";
            // 
            // dtpBD
            // 
            this.dtpBD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpBD.Location = new System.Drawing.Point(82, 18);
            this.dtpBD.Name = "dtpBD";
            this.dtpBD.Size = new System.Drawing.Size(139, 21);
            this.dtpBD.TabIndex = 1;
            // 
            // cbPFType
            // 
            this.cbPFType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbPFType.FormattingEnabled = true;
            this.cbPFType.Items.AddRange(new object[] {
            "全部",
            "搬入",
            "搬离"});
            this.cbPFType.Location = new System.Drawing.Point(573, 18);
            this.cbPFType.Name = "cbPFType";
            this.cbPFType.Size = new System.Drawing.Size(121, 20);
            this.cbPFType.TabIndex = 2;
            // 
            // skinLabel2
            // 
            this.skinLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(499, 20);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(68, 17);
            this.skinLabel2.TabIndex = 3;
            this.skinLabel2.Text = "搬入或搬离";
            // 
            // skinLabel3
            // 
            this.skinLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(48, 61);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(32, 17);
            this.skinLabel3.TabIndex = 4;
            this.skinLabel3.Text = "房屋";
            // 
            // skinLabel4
            // 
            this.skinLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(240, 61);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(32, 17);
            this.skinLabel4.TabIndex = 5;
            this.skinLabel4.Text = "房间";
            // 
            // gbHead
            // 
            this.gbHead.Controls.Add(this.btnShowAll);
            this.gbHead.Controls.Add(this.btnFilter);
            this.gbHead.Controls.Add(this.txtName);
            this.gbHead.Controls.Add(this.skinLabel6);
            this.gbHead.Controls.Add(this.cbRoom);
            this.gbHead.Controls.Add(this.cbHouse);
            this.gbHead.Controls.Add(this.skinLabel1);
            this.gbHead.Controls.Add(this.cbSex);
            this.gbHead.Controls.Add(this.skinLabel5);
            this.gbHead.Controls.Add(this.dtpED);
            this.gbHead.Controls.Add(this.skinLabel4);
            this.gbHead.Controls.Add(this.skinLabel3);
            this.gbHead.Controls.Add(this.skinLabel2);
            this.gbHead.Controls.Add(this.cbPFType);
            this.gbHead.Controls.Add(this.dtpBD);
            this.gbHead.Controls.Add(this.lbDate);
            this.gbHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHead.Location = new System.Drawing.Point(4, 28);
            this.gbHead.Name = "gbHead";
            this.gbHead.Size = new System.Drawing.Size(998, 151);
            this.gbHead.TabIndex = 0;
            this.gbHead.TabStop = false;
            // 
            // btnShowAll
            // 
            this.btnShowAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnShowAll.BackColor = System.Drawing.Color.Transparent;
            this.btnShowAll.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnShowAll.DownBack = null;
            this.btnShowAll.Location = new System.Drawing.Point(456, 107);
            this.btnShowAll.MouseBack = null;
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.NormlBack = null;
            this.btnShowAll.Radius = 35;
            this.btnShowAll.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnShowAll.Size = new System.Drawing.Size(125, 38);
            this.btnShowAll.TabIndex = 17;
            this.btnShowAll.Text = "显示全部";
            this.btnShowAll.UseVisualStyleBackColor = false;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnFilter.DownBack = null;
            this.btnFilter.Location = new System.Drawing.Point(237, 107);
            this.btnFilter.MouseBack = null;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.NormlBack = null;
            this.btnFilter.Radius = 35;
            this.btnFilter.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnFilter.Size = new System.Drawing.Size(125, 38);
            this.btnFilter.TabIndex = 16;
            this.btnFilter.Text = "条件过滤显示";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtName.Location = new System.Drawing.Point(573, 57);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(121, 21);
            this.txtName.TabIndex = 15;
            // 
            // skinLabel6
            // 
            this.skinLabel6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(522, 58);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(32, 17);
            this.skinLabel6.TabIndex = 14;
            this.skinLabel6.Text = "姓名";
            // 
            // cbRoom
            // 
            this.cbRoom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbRoom.FormattingEnabled = true;
            this.cbRoom.Items.AddRange(new object[] {
            "全部",
            "搬入",
            "搬离"});
            this.cbRoom.Location = new System.Drawing.Point(286, 58);
            this.cbRoom.Name = "cbRoom";
            this.cbRoom.Size = new System.Drawing.Size(139, 20);
            this.cbRoom.TabIndex = 13;
            // 
            // cbHouse
            // 
            this.cbHouse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbHouse.FormattingEnabled = true;
            this.cbHouse.Items.AddRange(new object[] {
            "全部",
            "搬入",
            "搬离"});
            this.cbHouse.Location = new System.Drawing.Point(82, 58);
            this.cbHouse.Name = "cbHouse";
            this.cbHouse.Size = new System.Drawing.Size(139, 20);
            this.cbHouse.TabIndex = 12;
            // 
            // skinLabel1
            // 
            this.skinLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(774, 21);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(32, 17);
            this.skinLabel1.TabIndex = 11;
            this.skinLabel1.Text = "性别";
            // 
            // cbSex
            // 
            this.cbSex.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Items.AddRange(new object[] {
            "全部",
            "男",
            "女"});
            this.cbSex.Location = new System.Drawing.Point(812, 17);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new System.Drawing.Size(121, 20);
            this.cbSex.TabIndex = 10;
            // 
            // skinLabel5
            // 
            this.skinLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(243, 17);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(20, 17);
            this.skinLabel5.TabIndex = 9;
            this.skinLabel5.Text = "至";
            // 
            // dtpED
            // 
            this.dtpED.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpED.Location = new System.Drawing.Point(286, 18);
            this.dtpED.Name = "dtpED";
            this.dtpED.Size = new System.Drawing.Size(139, 21);
            this.dtpED.TabIndex = 8;
            // 
            // frmPeopFL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1006, 450);
            this.Controls.Add(this.gbBody);
            this.Controls.Add(this.gbHead);
            this.Name = "frmPeopFL";
            this.Text = "租户流动";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPeopFL_Load);
            this.cms.ResumeLayout(false);
            this.gbBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPI)).EndInit();
            this.gbHead.ResumeLayout(false);
            this.gbHead.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem tsmAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.GroupBox gbBody;
        private System.Windows.Forms.DataGridView dgvPI;
        private CCWin.SkinControl.SkinLabel lbDate;
        private System.Windows.Forms.DateTimePicker dtpBD;
        private System.Windows.Forms.ComboBox cbPFType;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private System.Windows.Forms.GroupBox gbHead;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private System.Windows.Forms.DateTimePicker dtpED;
        private CCWin.SkinControl.SkinButton btnFilter;
        private System.Windows.Forms.TextBox txtName;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private System.Windows.Forms.ComboBox cbRoom;
        private System.Windows.Forms.ComboBox cbHouse;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private System.Windows.Forms.ComboBox cbSex;
        private CCWin.SkinControl.SkinButton btnShowAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn chID;
        private FastReport.DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn chDD;
        private System.Windows.Forms.DataGridViewTextBoxColumn chHouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn chRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn chInOrOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn chIdNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn chName;
        private System.Windows.Forms.DataGridViewTextBoxColumn chSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn chPhone;
        private FastReport.DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn chBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn chCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn chWP;
        private System.Windows.Forms.DataGridViewTextBoxColumn chIMG;
    }
}
