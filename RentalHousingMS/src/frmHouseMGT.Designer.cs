namespace RentalHousingMS
{
    partial class frmHouseMGT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHouseMGT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsbar = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.gb2 = new CCWin.SkinControl.SkinGroupBox();
            this.dgvHouse = new CCWin.SkinControl.SkinDataGridView();
            this.chCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb1 = new CCWin.SkinControl.SkinGroupBox();
            this.labRem = new CCWin.SkinControl.SkinLabel();
            this.labNet = new CCWin.SkinControl.SkinLabel();
            this.txtRem = new CCWin.SkinControl.SkinTextBox();
            this.txtNet = new CCWin.SkinControl.SkinTextBox();
            this.txtHouseCode = new CCWin.SkinControl.SkinTextBox();
            this.labHouseCode = new CCWin.SkinControl.SkinLabel();
            this.labAddr = new CCWin.SkinControl.SkinLabel();
            this.labHouseName = new CCWin.SkinControl.SkinLabel();
            this.txtAddr = new CCWin.SkinControl.SkinTextBox();
            this.txtHouseName = new CCWin.SkinControl.SkinTextBox();
            this.tsbar.SuspendLayout();
            this.gb2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHouse)).BeginInit();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbar
            // 
            this.tsbar.BackColor = System.Drawing.SystemColors.Control;
            this.tsbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbSave,
            this.tsbDelete,
            this.tsbCancel});
            this.tsbar.Location = new System.Drawing.Point(4, 28);
            this.tsbar.Name = "tsbar";
            this.tsbar.Size = new System.Drawing.Size(928, 28);
            this.tsbar.TabIndex = 0;
            this.tsbar.Text = "toolStrip2";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdd.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(62, 25);
            this.tsbAdd.Text = "添加";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(62, 25);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(62, 25);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsbDelete.Image = global::RentalHousingMS.Properties.Resources.Remove;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbDelete.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(62, 25);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.TsbDelete_Click);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsbCancel.Image = global::RentalHousingMS.Properties.Resources.IcoCancel;
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(62, 25);
            this.tsbCancel.Text = "取消";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // gb2
            // 
            this.gb2.BackColor = System.Drawing.Color.Transparent;
            this.gb2.BorderColor = System.Drawing.SystemColors.Window;
            this.gb2.Controls.Add(this.dgvHouse);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb2.ForeColor = System.Drawing.Color.Blue;
            this.gb2.Location = new System.Drawing.Point(4, 225);
            this.gb2.Name = "gb2";
            this.gb2.RectBackColor = System.Drawing.Color.Transparent;
            this.gb2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb2.Size = new System.Drawing.Size(928, 221);
            this.gb2.TabIndex = 7;
            this.gb2.TabStop = false;
            this.gb2.TitleBorderColor = System.Drawing.Color.Red;
            this.gb2.TitleRectBackColor = System.Drawing.Color.White;
            this.gb2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // dgvHouse
            // 
            this.dgvHouse.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgvHouse.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHouse.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvHouse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHouse.ColumnFont = null;
            this.dgvHouse.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHouse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHouse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHouse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chCode,
            this.chName,
            this.chAddr,
            this.chNet,
            this.chRem});
            this.dgvHouse.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHouse.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHouse.EnableHeadersVisualStyles = false;
            this.dgvHouse.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvHouse.HeadFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvHouse.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHouse.Location = new System.Drawing.Point(3, 17);
            this.dgvHouse.Name = "dgvHouse";
            this.dgvHouse.ReadOnly = true;
            this.dgvHouse.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvHouse.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHouse.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHouse.RowTemplate.Height = 23;
            this.dgvHouse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHouse.Size = new System.Drawing.Size(922, 201);
            this.dgvHouse.TabIndex = 0;
            this.dgvHouse.TabStop = false;
            this.dgvHouse.TitleBack = null;
            this.dgvHouse.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgvHouse.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.dgvHouse.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvHouse_RowEnter);
            // 
            // chCode
            // 
            this.chCode.HeaderText = "编号";
            this.chCode.Name = "chCode";
            this.chCode.ReadOnly = true;
            // 
            // chName
            // 
            this.chName.HeaderText = "名称";
            this.chName.Name = "chName";
            this.chName.ReadOnly = true;
            this.chName.Width = 150;
            // 
            // chAddr
            // 
            this.chAddr.HeaderText = "地址";
            this.chAddr.Name = "chAddr";
            this.chAddr.ReadOnly = true;
            this.chAddr.Width = 300;
            // 
            // chNet
            // 
            this.chNet.HeaderText = "网费";
            this.chNet.Name = "chNet";
            this.chNet.ReadOnly = true;
            this.chNet.Width = 120;
            // 
            // chRem
            // 
            this.chRem.HeaderText = "备注";
            this.chRem.Name = "chRem";
            this.chRem.ReadOnly = true;
            this.chRem.Width = 200;
            // 
            // gb1
            // 
            this.gb1.BackColor = System.Drawing.Color.Transparent;
            this.gb1.BorderColor = System.Drawing.SystemColors.Window;
            this.gb1.Controls.Add(this.labRem);
            this.gb1.Controls.Add(this.labNet);
            this.gb1.Controls.Add(this.txtRem);
            this.gb1.Controls.Add(this.txtNet);
            this.gb1.Controls.Add(this.txtHouseCode);
            this.gb1.Controls.Add(this.labHouseCode);
            this.gb1.Controls.Add(this.labAddr);
            this.gb1.Controls.Add(this.labHouseName);
            this.gb1.Controls.Add(this.txtAddr);
            this.gb1.Controls.Add(this.txtHouseName);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.ForeColor = System.Drawing.Color.Blue;
            this.gb1.Location = new System.Drawing.Point(4, 56);
            this.gb1.Name = "gb1";
            this.gb1.RectBackColor = System.Drawing.Color.Transparent;
            this.gb1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb1.Size = new System.Drawing.Size(928, 169);
            this.gb1.TabIndex = 8;
            this.gb1.TabStop = false;
            this.gb1.TitleBorderColor = System.Drawing.Color.Red;
            this.gb1.TitleRectBackColor = System.Drawing.Color.White;
            this.gb1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // labRem
            // 
            this.labRem.AutoSize = true;
            this.labRem.BackColor = System.Drawing.Color.Transparent;
            this.labRem.BorderColor = System.Drawing.Color.White;
            this.labRem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRem.Location = new System.Drawing.Point(32, 141);
            this.labRem.Name = "labRem";
            this.labRem.Size = new System.Drawing.Size(42, 21);
            this.labRem.TabIndex = 20;
            this.labRem.Text = "备注";
            // 
            // labNet
            // 
            this.labNet.AutoSize = true;
            this.labNet.BackColor = System.Drawing.Color.Transparent;
            this.labNet.BorderColor = System.Drawing.Color.White;
            this.labNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNet.Location = new System.Drawing.Point(624, 34);
            this.labNet.Name = "labNet";
            this.labNet.Size = new System.Drawing.Size(42, 21);
            this.labNet.TabIndex = 21;
            this.labNet.Text = "网费";
            // 
            // txtRem
            // 
            this.txtRem.BackColor = System.Drawing.Color.Transparent;
            this.txtRem.DownBack = null;
            this.txtRem.Icon = null;
            this.txtRem.IconIsButton = false;
            this.txtRem.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtRem.IsPasswordChat = '\0';
            this.txtRem.IsSystemPasswordChar = false;
            this.txtRem.Lines = new string[0];
            this.txtRem.Location = new System.Drawing.Point(91, 141);
            this.txtRem.Margin = new System.Windows.Forms.Padding(0);
            this.txtRem.MaxLength = 32767;
            this.txtRem.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtRem.MouseBack = null;
            this.txtRem.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtRem.Multiline = false;
            this.txtRem.Name = "txtRem";
            this.txtRem.NormlBack = null;
            this.txtRem.Padding = new System.Windows.Forms.Padding(5);
            this.txtRem.ReadOnly = false;
            this.txtRem.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRem.Size = new System.Drawing.Size(818, 28);
            // 
            // 
            // 
            this.txtRem.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRem.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRem.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtRem.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtRem.SkinTxt.Name = "BaseText";
            this.txtRem.SkinTxt.Size = new System.Drawing.Size(808, 18);
            this.txtRem.SkinTxt.TabIndex = 0;
            this.txtRem.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtRem.SkinTxt.WaterText = "";
            this.txtRem.TabIndex = 4;
            this.txtRem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRem.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtRem.WaterText = "";
            this.txtRem.WordWrap = true;
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.Transparent;
            this.txtNet.DownBack = null;
            this.txtNet.Icon = null;
            this.txtNet.IconIsButton = false;
            this.txtNet.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtNet.IsPasswordChat = '\0';
            this.txtNet.IsSystemPasswordChar = false;
            this.txtNet.Lines = new string[0];
            this.txtNet.Location = new System.Drawing.Point(685, 34);
            this.txtNet.Margin = new System.Windows.Forms.Padding(0);
            this.txtNet.MaxLength = 32767;
            this.txtNet.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtNet.MouseBack = null;
            this.txtNet.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtNet.Multiline = false;
            this.txtNet.Name = "txtNet";
            this.txtNet.NormlBack = null;
            this.txtNet.Padding = new System.Windows.Forms.Padding(5);
            this.txtNet.ReadOnly = false;
            this.txtNet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNet.Size = new System.Drawing.Size(215, 28);
            // 
            // 
            // 
            this.txtNet.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNet.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNet.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtNet.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtNet.SkinTxt.Name = "BaseText";
            this.txtNet.SkinTxt.Size = new System.Drawing.Size(205, 18);
            this.txtNet.SkinTxt.TabIndex = 0;
            this.txtNet.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtNet.SkinTxt.WaterText = "";
            this.txtNet.TabIndex = 2;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNet.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtNet.WaterText = "";
            this.txtNet.WordWrap = true;
            // 
            // txtHouseCode
            // 
            this.txtHouseCode.BackColor = System.Drawing.Color.Transparent;
            this.txtHouseCode.DownBack = null;
            this.txtHouseCode.Icon = null;
            this.txtHouseCode.IconIsButton = false;
            this.txtHouseCode.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtHouseCode.IsPasswordChat = '\0';
            this.txtHouseCode.IsSystemPasswordChar = false;
            this.txtHouseCode.Lines = new string[0];
            this.txtHouseCode.Location = new System.Drawing.Point(108, 34);
            this.txtHouseCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtHouseCode.MaxLength = 3;
            this.txtHouseCode.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtHouseCode.MouseBack = null;
            this.txtHouseCode.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtHouseCode.Multiline = false;
            this.txtHouseCode.Name = "txtHouseCode";
            this.txtHouseCode.NormlBack = null;
            this.txtHouseCode.Padding = new System.Windows.Forms.Padding(5);
            this.txtHouseCode.ReadOnly = false;
            this.txtHouseCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHouseCode.Size = new System.Drawing.Size(103, 28);
            // 
            // 
            // 
            this.txtHouseCode.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHouseCode.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHouseCode.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtHouseCode.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtHouseCode.SkinTxt.MaxLength = 3;
            this.txtHouseCode.SkinTxt.Name = "BaseText";
            this.txtHouseCode.SkinTxt.Size = new System.Drawing.Size(93, 18);
            this.txtHouseCode.SkinTxt.TabIndex = 0;
            this.txtHouseCode.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtHouseCode.SkinTxt.WaterText = "";
            this.txtHouseCode.TabIndex = 0;
            this.txtHouseCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHouseCode.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtHouseCode.WaterText = "";
            this.txtHouseCode.WordWrap = true;
            // 
            // labHouseCode
            // 
            this.labHouseCode.AutoSize = true;
            this.labHouseCode.BackColor = System.Drawing.Color.Transparent;
            this.labHouseCode.BorderColor = System.Drawing.Color.White;
            this.labHouseCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHouseCode.Location = new System.Drawing.Point(31, 34);
            this.labHouseCode.Name = "labHouseCode";
            this.labHouseCode.Size = new System.Drawing.Size(74, 21);
            this.labHouseCode.TabIndex = 19;
            this.labHouseCode.Text = "房屋编号";
            // 
            // labAddr
            // 
            this.labAddr.AutoSize = true;
            this.labAddr.BackColor = System.Drawing.Color.Transparent;
            this.labAddr.BorderColor = System.Drawing.Color.White;
            this.labAddr.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labAddr.Location = new System.Drawing.Point(32, 90);
            this.labAddr.Name = "labAddr";
            this.labAddr.Size = new System.Drawing.Size(42, 21);
            this.labAddr.TabIndex = 18;
            this.labAddr.Text = "地址";
            // 
            // labHouseName
            // 
            this.labHouseName.AutoSize = true;
            this.labHouseName.BackColor = System.Drawing.Color.Transparent;
            this.labHouseName.BorderColor = System.Drawing.Color.White;
            this.labHouseName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labHouseName.Location = new System.Drawing.Point(299, 34);
            this.labHouseName.Name = "labHouseName";
            this.labHouseName.Size = new System.Drawing.Size(58, 21);
            this.labHouseName.TabIndex = 17;
            this.labHouseName.Text = "房屋名";
            // 
            // txtAddr
            // 
            this.txtAddr.BackColor = System.Drawing.Color.Transparent;
            this.txtAddr.DownBack = null;
            this.txtAddr.Icon = null;
            this.txtAddr.IconIsButton = false;
            this.txtAddr.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtAddr.IsPasswordChat = '\0';
            this.txtAddr.IsSystemPasswordChar = false;
            this.txtAddr.Lines = new string[0];
            this.txtAddr.Location = new System.Drawing.Point(91, 90);
            this.txtAddr.Margin = new System.Windows.Forms.Padding(0);
            this.txtAddr.MaxLength = 32767;
            this.txtAddr.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtAddr.MouseBack = null;
            this.txtAddr.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtAddr.Multiline = false;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.NormlBack = null;
            this.txtAddr.Padding = new System.Windows.Forms.Padding(5);
            this.txtAddr.ReadOnly = false;
            this.txtAddr.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAddr.Size = new System.Drawing.Size(818, 28);
            // 
            // 
            // 
            this.txtAddr.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddr.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddr.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtAddr.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtAddr.SkinTxt.Name = "BaseText";
            this.txtAddr.SkinTxt.Size = new System.Drawing.Size(808, 18);
            this.txtAddr.SkinTxt.TabIndex = 0;
            this.txtAddr.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtAddr.SkinTxt.WaterText = "";
            this.txtAddr.TabIndex = 3;
            this.txtAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAddr.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtAddr.WaterText = "";
            this.txtAddr.WordWrap = true;
            // 
            // txtHouseName
            // 
            this.txtHouseName.BackColor = System.Drawing.Color.Transparent;
            this.txtHouseName.DownBack = null;
            this.txtHouseName.Icon = null;
            this.txtHouseName.IconIsButton = false;
            this.txtHouseName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtHouseName.IsPasswordChat = '\0';
            this.txtHouseName.IsSystemPasswordChar = false;
            this.txtHouseName.Lines = new string[0];
            this.txtHouseName.Location = new System.Drawing.Point(360, 34);
            this.txtHouseName.Margin = new System.Windows.Forms.Padding(0);
            this.txtHouseName.MaxLength = 32767;
            this.txtHouseName.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtHouseName.MouseBack = null;
            this.txtHouseName.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtHouseName.Multiline = false;
            this.txtHouseName.Name = "txtHouseName";
            this.txtHouseName.NormlBack = null;
            this.txtHouseName.Padding = new System.Windows.Forms.Padding(5);
            this.txtHouseName.ReadOnly = false;
            this.txtHouseName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHouseName.Size = new System.Drawing.Size(215, 28);
            // 
            // 
            // 
            this.txtHouseName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHouseName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHouseName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtHouseName.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtHouseName.SkinTxt.Name = "BaseText";
            this.txtHouseName.SkinTxt.Size = new System.Drawing.Size(205, 18);
            this.txtHouseName.SkinTxt.TabIndex = 0;
            this.txtHouseName.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtHouseName.SkinTxt.WaterText = "";
            this.txtHouseName.TabIndex = 1;
            this.txtHouseName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHouseName.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtHouseName.WaterText = "";
            this.txtHouseName.WordWrap = true;
            // 
            // frmHouseMGT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(936, 450);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.gb1);
            this.Controls.Add(this.tsbar);
            this.Name = "frmHouseMGT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "房屋管理";
            this.Load += new System.EventHandler(this.frmHouseMGT_Load);
            this.tsbar.ResumeLayout(false);
            this.tsbar.PerformLayout();
            this.gb2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHouse)).EndInit();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsbar;
        private CCWin.SkinControl.SkinGroupBox gb2;
        private CCWin.SkinControl.SkinGroupBox gb1;
        private CCWin.SkinControl.SkinTextBox txtHouseCode;
        private CCWin.SkinControl.SkinLabel labHouseCode;
        private CCWin.SkinControl.SkinLabel labAddr;
        private CCWin.SkinControl.SkinTextBox txtAddr;
        private CCWin.SkinControl.SkinDataGridView dgvHouse;
        private CCWin.SkinControl.SkinLabel labRem;
        private CCWin.SkinControl.SkinLabel labNet;
        private CCWin.SkinControl.SkinTextBox txtRem;
        private CCWin.SkinControl.SkinTextBox txtNet;
        private CCWin.SkinControl.SkinLabel labHouseName;
        private CCWin.SkinControl.SkinTextBox txtHouseName;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn chCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn chName;
        private System.Windows.Forms.DataGridViewTextBoxColumn chAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn chNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn chRem;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbCancel;
    }
}
