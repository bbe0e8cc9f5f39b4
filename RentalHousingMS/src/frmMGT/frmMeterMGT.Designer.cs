namespace RentalHousingMS.frmMGT
{
    partial class frmMeterMGT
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeterMGT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsbar = new System.Windows.Forms.ToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.gb2 = new CCWin.SkinControl.SkinGroupBox();
            this.dgvMeter = new CCWin.SkinControl.SkinDataGridView();
            this.chMeterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMeterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMeterType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chTopMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chUpLev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chUPCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chUPGet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chHouse = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chRoom = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chZB = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chRwm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsbar.SuspendLayout();
            this.gb2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).BeginInit();
            this.SuspendLayout();
            // 
            // tsbar
            // 
            this.tsbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tsbSave});
            this.tsbar.Location = new System.Drawing.Point(4, 28);
            this.tsbar.Name = "tsbar";
            this.tsbar.Size = new System.Drawing.Size(1208, 28);
            this.tsbar.TabIndex = 1;
            this.tsbar.Text = "toolStrip2";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(94, 25);
            this.tsbEdit.Text = "开启编辑";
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
            // gb2
            // 
            this.gb2.BackColor = System.Drawing.Color.Transparent;
            this.gb2.BorderColor = System.Drawing.SystemColors.Window;
            this.gb2.Controls.Add(this.dgvMeter);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb2.ForeColor = System.Drawing.Color.Blue;
            this.gb2.Location = new System.Drawing.Point(4, 56);
            this.gb2.Name = "gb2";
            this.gb2.RectBackColor = System.Drawing.Color.Transparent;
            this.gb2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gb2.Size = new System.Drawing.Size(1208, 496);
            this.gb2.TabIndex = 10;
            this.gb2.TabStop = false;
            this.gb2.TitleBorderColor = System.Drawing.Color.Red;
            this.gb2.TitleRectBackColor = System.Drawing.Color.White;
            this.gb2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // dgvMeter
            // 
            this.dgvMeter.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgvMeter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMeter.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMeter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMeter.ColumnFont = null;
            this.dgvMeter.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMeter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMeter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chMeterCode,
            this.chMeterName,
            this.chMeterType,
            this.chLevel,
            this.chTopMeter,
            this.chUpLev,
            this.chUPCost,
            this.chUPGet,
            this.chHouse,
            this.chRoom,
            this.chZB,
            this.chRwm});
            this.dgvMeter.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMeter.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMeter.EnableHeadersVisualStyles = false;
            this.dgvMeter.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMeter.HeadFont = new System.Drawing.Font("微软雅黑", 10F);
            this.dgvMeter.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMeter.Location = new System.Drawing.Point(3, 17);
            this.dgvMeter.Name = "dgvMeter";
            this.dgvMeter.ReadOnly = true;
            this.dgvMeter.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvMeter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMeter.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMeter.RowTemplate.Height = 23;
            this.dgvMeter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMeter.Size = new System.Drawing.Size(1202, 476);
            this.dgvMeter.TabIndex = 0;
            this.dgvMeter.TitleBack = null;
            this.dgvMeter.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgvMeter.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.dgvMeter.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMeter_DataError);
            this.dgvMeter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMeter_KeyDown);
            // 
            // chMeterCode
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chMeterCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.chMeterCode.HeaderText = "表编号";
            this.chMeterCode.MaxInputLength = 10;
            this.chMeterCode.Name = "chMeterCode";
            this.chMeterCode.ReadOnly = true;
            this.chMeterCode.Width = 60;
            // 
            // chMeterName
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.chMeterName.DefaultCellStyle = dataGridViewCellStyle6;
            this.chMeterName.HeaderText = "表名称";
            this.chMeterName.MaxInputLength = 50;
            this.chMeterName.Name = "chMeterName";
            this.chMeterName.ReadOnly = true;
            this.chMeterName.Width = 150;
            // 
            // chMeterType
            // 
            this.chMeterType.HeaderText = "表的类型";
            this.chMeterType.Items.AddRange(new object[] {
            "电表",
            "水表"});
            this.chMeterType.Name = "chMeterType";
            this.chMeterType.ReadOnly = true;
            this.chMeterType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chMeterType.Width = 60;
            // 
            // chLevel
            // 
            this.chLevel.HeaderText = "级数";
            this.chLevel.Name = "chLevel";
            this.chLevel.ReadOnly = true;
            this.chLevel.Width = 60;
            // 
            // chTopMeter
            // 
            this.chTopMeter.HeaderText = "最上级表";
            this.chTopMeter.Name = "chTopMeter";
            this.chTopMeter.ReadOnly = true;
            // 
            // chUpLev
            // 
            this.chUpLev.HeaderText = "上级表";
            this.chUpLev.Name = "chUpLev";
            this.chUpLev.ReadOnly = true;
            // 
            // chUPCost
            // 
            this.chUPCost.HeaderText = "水电厂单价";
            this.chUPCost.Name = "chUPCost";
            this.chUPCost.ReadOnly = true;
            this.chUPCost.Width = 80;
            // 
            // chUPGet
            // 
            this.chUPGet.HeaderText = "收取单价";
            this.chUPGet.Name = "chUPGet";
            this.chUPGet.ReadOnly = true;
            this.chUPGet.Width = 80;
            // 
            // chHouse
            // 
            this.chHouse.HeaderText = "所属房屋";
            this.chHouse.Name = "chHouse";
            this.chHouse.ReadOnly = true;
            this.chHouse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chHouse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // chRoom
            // 
            this.chRoom.HeaderText = "所属房间";
            this.chRoom.Name = "chRoom";
            this.chRoom.ReadOnly = true;
            this.chRoom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chRoom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // chZB
            // 
            this.chZB.HeaderText = "总表";
            this.chZB.Name = "chZB";
            this.chZB.ReadOnly = true;
            // 
            // chRwm
            // 
            this.chRwm.HeaderText = "备注";
            this.chRwm.Name = "chRwm";
            this.chRwm.ReadOnly = true;
            this.chRwm.Width = 300;
            // 
            // frmMeterMGT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1216, 556);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.tsbar);
            this.Name = "frmMeterMGT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "水电表管理";
            this.Load += new System.EventHandler(this.frmMeterMGT_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMeterMGT_KeyDown);
            this.tsbar.ResumeLayout(false);
            this.tsbar.PerformLayout();
            this.gb2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip tsbar;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private CCWin.SkinControl.SkinGroupBox gb2;
        private CCWin.SkinControl.SkinDataGridView dgvMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMeterCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMeterName;
        private System.Windows.Forms.DataGridViewComboBoxColumn chMeterType;
        private System.Windows.Forms.DataGridViewTextBoxColumn chLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn chTopMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn chUpLev;
        private System.Windows.Forms.DataGridViewTextBoxColumn chUPCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn chUPGet;
        private System.Windows.Forms.DataGridViewComboBoxColumn chHouse;
        private System.Windows.Forms.DataGridViewComboBoxColumn chRoom;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chZB;
        private System.Windows.Forms.DataGridViewTextBoxColumn chRwm;
    }
}
