namespace RentalHousingMS
{
    partial class frmCheckIn
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.tsbar = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.gbTop = new System.Windows.Forms.GroupBox();
            this.lbLDF = new System.Windows.Forms.Label();
            this.lbNetF = new System.Windows.Forms.Label();
            this.txtLDF = new System.Windows.Forms.TextBox();
            this.txtNetF = new System.Windows.Forms.TextBox();
            this.lbludeng = new System.Windows.Forms.Label();
            this.cbLD = new System.Windows.Forms.ComboBox();
            this.cbNet = new System.Windows.Forms.ComboBox();
            this.lbNet = new System.Windows.Forms.Label();
            this.lbYJ = new System.Windows.Forms.Label();
            this.lbZJ = new System.Windows.Forms.Label();
            this.lbRoom = new System.Windows.Forms.Label();
            this.lbHouse = new System.Windows.Forms.Label();
            this.lbNO = new System.Windows.Forms.Label();
            this.labIn = new System.Windows.Forms.Label();
            this.txtINO = new System.Windows.Forms.TextBox();
            this.labBilDate = new System.Windows.Forms.Label();
            this.dtpDateIn = new System.Windows.Forms.DateTimePicker();
            this.txtYJ = new System.Windows.Forms.TextBox();
            this.txtZJ = new System.Windows.Forms.TextBox();
            this.cbRoom = new System.Windows.Forms.ComboBox();
            this.cbHouse = new System.Windows.Forms.ComboBox();
            this.dtpDateBill = new System.Windows.Forms.DateTimePicker();
            this.gbRem = new System.Windows.Forms.GroupBox();
            this.txtRem = new System.Windows.Forms.TextBox();
            this.gbMeter = new System.Windows.Forms.GroupBox();
            this.dgvMeter = new System.Windows.Forms.DataGridView();
            this.chMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCP = new System.Windows.Forms.TextBox();
            this.tsbar.SuspendLayout();
            this.gbTop.SuspendLayout();
            this.gbRem.SuspendLayout();
            this.gbMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).BeginInit();
            this.SuspendLayout();
            // 
            // tsbar
            // 
            this.tsbar.BackColor = System.Drawing.SystemColors.Control;
            this.tsbar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbSave,
            this.tsbPrint,
            this.tsbSearch});
            this.tsbar.Location = new System.Drawing.Point(4, 28);
            this.tsbar.Name = "tsbar";
            this.tsbar.Size = new System.Drawing.Size(803, 27);
            this.tsbar.TabIndex = 8;
            this.tsbar.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::RentalHousingMS.Properties.Resources.add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(56, 24);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::RentalHousingMS.Properties.Resources.IcoEdit;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(56, 24);
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::RentalHousingMS.Properties.Resources.Remove;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(56, 24);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::RentalHousingMS.Properties.Resources.Save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(56, 24);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::RentalHousingMS.Properties.Resources.IcoPrint;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(56, 24);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = global::RentalHousingMS.Properties.Resources.IcoSearch;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(56, 24);
            this.tsbSearch.Text = "查找";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // gbTop
            // 
            this.gbTop.BackColor = System.Drawing.SystemColors.Control;
            this.gbTop.Controls.Add(this.label2);
            this.gbTop.Controls.Add(this.txtCP);
            this.gbTop.Controls.Add(this.label1);
            this.gbTop.Controls.Add(this.txtCN);
            this.gbTop.Controls.Add(this.lbLDF);
            this.gbTop.Controls.Add(this.lbNetF);
            this.gbTop.Controls.Add(this.txtLDF);
            this.gbTop.Controls.Add(this.txtNetF);
            this.gbTop.Controls.Add(this.lbludeng);
            this.gbTop.Controls.Add(this.cbLD);
            this.gbTop.Controls.Add(this.cbNet);
            this.gbTop.Controls.Add(this.lbNet);
            this.gbTop.Controls.Add(this.lbYJ);
            this.gbTop.Controls.Add(this.lbZJ);
            this.gbTop.Controls.Add(this.lbRoom);
            this.gbTop.Controls.Add(this.lbHouse);
            this.gbTop.Controls.Add(this.lbNO);
            this.gbTop.Controls.Add(this.labIn);
            this.gbTop.Controls.Add(this.txtINO);
            this.gbTop.Controls.Add(this.labBilDate);
            this.gbTop.Controls.Add(this.dtpDateIn);
            this.gbTop.Controls.Add(this.txtYJ);
            this.gbTop.Controls.Add(this.txtZJ);
            this.gbTop.Controls.Add(this.cbRoom);
            this.gbTop.Controls.Add(this.cbHouse);
            this.gbTop.Controls.Add(this.dtpDateBill);
            this.gbTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTop.Location = new System.Drawing.Point(4, 55);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new System.Drawing.Size(803, 201);
            this.gbTop.TabIndex = 9;
            this.gbTop.TabStop = false;
            // 
            // lbLDF
            // 
            this.lbLDF.AutoSize = true;
            this.lbLDF.Location = new System.Drawing.Point(272, 130);
            this.lbLDF.Name = "lbLDF";
            this.lbLDF.Size = new System.Drawing.Size(41, 12);
            this.lbLDF.TabIndex = 34;
            this.lbLDF.Text = "损耗费";
            // 
            // lbNetF
            // 
            this.lbNetF.AutoSize = true;
            this.lbNetF.Location = new System.Drawing.Point(272, 91);
            this.lbNetF.Name = "lbNetF";
            this.lbNetF.Size = new System.Drawing.Size(29, 12);
            this.lbNetF.TabIndex = 33;
            this.lbNetF.Text = "网费";
            // 
            // txtLDF
            // 
            this.txtLDF.Location = new System.Drawing.Point(329, 127);
            this.txtLDF.MaxLength = 15;
            this.txtLDF.Name = "txtLDF";
            this.txtLDF.ShortcutsEnabled = false;
            this.txtLDF.Size = new System.Drawing.Size(135, 21);
            this.txtLDF.TabIndex = 10;
            // 
            // txtNetF
            // 
            this.txtNetF.Location = new System.Drawing.Point(329, 87);
            this.txtNetF.MaxLength = 15;
            this.txtNetF.Name = "txtNetF";
            this.txtNetF.ShortcutsEnabled = false;
            this.txtNetF.Size = new System.Drawing.Size(135, 21);
            this.txtNetF.TabIndex = 7;
            // 
            // lbludeng
            // 
            this.lbludeng.AutoSize = true;
            this.lbludeng.Location = new System.Drawing.Point(16, 130);
            this.lbludeng.Name = "lbludeng";
            this.lbludeng.Size = new System.Drawing.Size(65, 12);
            this.lbludeng.TabIndex = 30;
            this.lbludeng.Text = "收取损耗费";
            // 
            // cbLD
            // 
            this.cbLD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLD.FormattingEnabled = true;
            this.cbLD.Items.AddRange(new object[] {
            "不收取",
            "收取"});
            this.cbLD.Location = new System.Drawing.Point(87, 127);
            this.cbLD.Name = "cbLD";
            this.cbLD.Size = new System.Drawing.Size(128, 20);
            this.cbLD.TabIndex = 9;
            // 
            // cbNet
            // 
            this.cbNet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNet.FormattingEnabled = true;
            this.cbNet.Items.AddRange(new object[] {
            "不开通",
            "开通"});
            this.cbNet.Location = new System.Drawing.Point(87, 88);
            this.cbNet.Name = "cbNet";
            this.cbNet.Size = new System.Drawing.Size(128, 20);
            this.cbNet.TabIndex = 6;
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Location = new System.Drawing.Point(24, 91);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(53, 12);
            this.lbNet.TabIndex = 27;
            this.lbNet.Text = "开通网络";
            // 
            // lbYJ
            // 
            this.lbYJ.AutoSize = true;
            this.lbYJ.Location = new System.Drawing.Point(550, 91);
            this.lbYJ.Name = "lbYJ";
            this.lbYJ.Size = new System.Drawing.Size(29, 12);
            this.lbYJ.TabIndex = 25;
            this.lbYJ.Text = "押金";
            // 
            // lbZJ
            // 
            this.lbZJ.AutoSize = true;
            this.lbZJ.Location = new System.Drawing.Point(550, 52);
            this.lbZJ.Name = "lbZJ";
            this.lbZJ.Size = new System.Drawing.Size(29, 12);
            this.lbZJ.TabIndex = 24;
            this.lbZJ.Text = "租金";
            // 
            // lbRoom
            // 
            this.lbRoom.AutoSize = true;
            this.lbRoom.Location = new System.Drawing.Point(272, 52);
            this.lbRoom.Name = "lbRoom";
            this.lbRoom.Size = new System.Drawing.Size(29, 12);
            this.lbRoom.TabIndex = 23;
            this.lbRoom.Text = "房间";
            // 
            // lbHouse
            // 
            this.lbHouse.AutoSize = true;
            this.lbHouse.Location = new System.Drawing.Point(24, 52);
            this.lbHouse.Name = "lbHouse";
            this.lbHouse.Size = new System.Drawing.Size(29, 12);
            this.lbHouse.TabIndex = 22;
            this.lbHouse.Text = "房屋";
            // 
            // lbNO
            // 
            this.lbNO.AutoSize = true;
            this.lbNO.Location = new System.Drawing.Point(550, 20);
            this.lbNO.Name = "lbNO";
            this.lbNO.Size = new System.Drawing.Size(29, 12);
            this.lbNO.TabIndex = 21;
            this.lbNO.Text = "单号";
            // 
            // labIn
            // 
            this.labIn.AutoSize = true;
            this.labIn.Location = new System.Drawing.Point(258, 20);
            this.labIn.Name = "labIn";
            this.labIn.Size = new System.Drawing.Size(53, 12);
            this.labIn.TabIndex = 20;
            this.labIn.Text = "入住日期";
            // 
            // txtINO
            // 
            this.txtINO.Location = new System.Drawing.Point(612, 15);
            this.txtINO.Name = "txtINO";
            this.txtINO.ReadOnly = true;
            this.txtINO.Size = new System.Drawing.Size(176, 21);
            this.txtINO.TabIndex = 2;
            // 
            // labBilDate
            // 
            this.labBilDate.AutoSize = true;
            this.labBilDate.Location = new System.Drawing.Point(12, 20);
            this.labBilDate.Name = "labBilDate";
            this.labBilDate.Size = new System.Drawing.Size(53, 12);
            this.labBilDate.TabIndex = 18;
            this.labBilDate.Text = "单据日期";
            // 
            // dtpDateIn
            // 
            this.dtpDateIn.Location = new System.Drawing.Point(329, 16);
            this.dtpDateIn.Name = "dtpDateIn";
            this.dtpDateIn.Size = new System.Drawing.Size(135, 21);
            this.dtpDateIn.TabIndex = 1;
            // 
            // txtYJ
            // 
            this.txtYJ.Location = new System.Drawing.Point(612, 88);
            this.txtYJ.MaxLength = 15;
            this.txtYJ.Name = "txtYJ";
            this.txtYJ.ShortcutsEnabled = false;
            this.txtYJ.Size = new System.Drawing.Size(176, 21);
            this.txtYJ.TabIndex = 8;
            // 
            // txtZJ
            // 
            this.txtZJ.Location = new System.Drawing.Point(612, 47);
            this.txtZJ.MaxLength = 15;
            this.txtZJ.Name = "txtZJ";
            this.txtZJ.ShortcutsEnabled = false;
            this.txtZJ.Size = new System.Drawing.Size(176, 21);
            this.txtZJ.TabIndex = 5;
            // 
            // cbRoom
            // 
            this.cbRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoom.FormattingEnabled = true;
            this.cbRoom.Location = new System.Drawing.Point(329, 50);
            this.cbRoom.Name = "cbRoom";
            this.cbRoom.Size = new System.Drawing.Size(135, 20);
            this.cbRoom.TabIndex = 4;
            this.cbRoom.SelectionChangeCommitted += new System.EventHandler(this.cbRoom_SelectionChangeCommitted);
            // 
            // cbHouse
            // 
            this.cbHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHouse.FormattingEnabled = true;
            this.cbHouse.Location = new System.Drawing.Point(87, 50);
            this.cbHouse.Name = "cbHouse";
            this.cbHouse.Size = new System.Drawing.Size(128, 20);
            this.cbHouse.TabIndex = 3;
            this.cbHouse.SelectionChangeCommitted += new System.EventHandler(this.cbHouse_SelectionChangeCommitted);
            // 
            // dtpDateBill
            // 
            this.dtpDateBill.Location = new System.Drawing.Point(87, 16);
            this.dtpDateBill.Name = "dtpDateBill";
            this.dtpDateBill.Size = new System.Drawing.Size(128, 21);
            this.dtpDateBill.TabIndex = 0;
            this.dtpDateBill.ValueChanged += new System.EventHandler(this.dtpDateBill_ValueChanged);
            // 
            // gbRem
            // 
            this.gbRem.Controls.Add(this.txtRem);
            this.gbRem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbRem.Location = new System.Drawing.Point(4, 402);
            this.gbRem.Name = "gbRem";
            this.gbRem.Size = new System.Drawing.Size(803, 134);
            this.gbRem.TabIndex = 10;
            this.gbRem.TabStop = false;
            this.gbRem.Text = "备注";
            // 
            // txtRem
            // 
            this.txtRem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRem.Location = new System.Drawing.Point(3, 17);
            this.txtRem.Multiline = true;
            this.txtRem.Name = "txtRem";
            this.txtRem.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRem.Size = new System.Drawing.Size(797, 114);
            this.txtRem.TabIndex = 27;
            // 
            // gbMeter
            // 
            this.gbMeter.Controls.Add(this.dgvMeter);
            this.gbMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMeter.Location = new System.Drawing.Point(4, 256);
            this.gbMeter.Name = "gbMeter";
            this.gbMeter.Size = new System.Drawing.Size(803, 146);
            this.gbMeter.TabIndex = 11;
            this.gbMeter.TabStop = false;
            this.gbMeter.Text = "水电表";
            // 
            // dgvMeter
            // 
            this.dgvMeter.AllowUserToAddRows = false;
            this.dgvMeter.AllowUserToDeleteRows = false;
            this.dgvMeter.AllowUserToResizeColumns = false;
            this.dgvMeter.AllowUserToResizeRows = false;
            this.dgvMeter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chMCode,
            this.chMName,
            this.chMType,
            this.chMQTY,
            this.chMUP});
            this.dgvMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMeter.Location = new System.Drawing.Point(3, 17);
            this.dgvMeter.Name = "dgvMeter";
            this.dgvMeter.RowTemplate.Height = 23;
            this.dgvMeter.Size = new System.Drawing.Size(797, 126);
            this.dgvMeter.TabIndex = 0;
            this.dgvMeter.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvMeter_CellValidating);
            // 
            // chMCode
            // 
            this.chMCode.HeaderText = "表编号";
            this.chMCode.Name = "chMCode";
            this.chMCode.ReadOnly = true;
            this.chMCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chMCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chMName
            // 
            this.chMName.HeaderText = "表名称";
            this.chMName.Name = "chMName";
            this.chMName.ReadOnly = true;
            this.chMName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chMName.Width = 200;
            // 
            // chMType
            // 
            this.chMType.HeaderText = "表类型";
            this.chMType.Name = "chMType";
            this.chMType.ReadOnly = true;
            this.chMType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chMType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chMQTY
            // 
            this.chMQTY.HeaderText = "表底数";
            this.chMQTY.Name = "chMQTY";
            this.chMQTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chMUP
            // 
            this.chMUP.HeaderText = "收取单价";
            this.chMUP.Name = "chMUP";
            this.chMUP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(550, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 36;
            this.label1.Text = "租方";
            // 
            // txtCN
            // 
            this.txtCN.Location = new System.Drawing.Point(612, 126);
            this.txtCN.MaxLength = 15;
            this.txtCN.Name = "txtCN";
            this.txtCN.ShortcutsEnabled = false;
            this.txtCN.Size = new System.Drawing.Size(176, 21);
            this.txtCN.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "电话";
            // 
            // txtCP
            // 
            this.txtCP.Location = new System.Drawing.Point(87, 165);
            this.txtCP.MaxLength = 15;
            this.txtCP.Name = "txtCP";
            this.txtCP.ShortcutsEnabled = false;
            this.txtCP.Size = new System.Drawing.Size(176, 21);
            this.txtCP.TabIndex = 37;
            // 
            // frmCheckIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(811, 540);
            this.Controls.Add(this.gbMeter);
            this.Controls.Add(this.gbRem);
            this.Controls.Add(this.gbTop);
            this.Controls.Add(this.tsbar);
            this.Name = "frmCheckIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出租办理";
            this.Load += new System.EventHandler(this.frmCheckIn_Load);
            this.tsbar.ResumeLayout(false);
            this.tsbar.PerformLayout();
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            this.gbRem.ResumeLayout(false);
            this.gbRem.PerformLayout();
            this.gbMeter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsbar;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.GroupBox gbTop;
        private System.Windows.Forms.Label labIn;
        private System.Windows.Forms.TextBox txtINO;
        private System.Windows.Forms.Label labBilDate;
        private System.Windows.Forms.DateTimePicker dtpDateIn;
        private System.Windows.Forms.TextBox txtYJ;
        private System.Windows.Forms.TextBox txtZJ;
        private System.Windows.Forms.ComboBox cbRoom;
        private System.Windows.Forms.ComboBox cbHouse;
        private System.Windows.Forms.DateTimePicker dtpDateBill;
        private System.Windows.Forms.Label lbludeng;
        private System.Windows.Forms.ComboBox cbLD;
        private System.Windows.Forms.ComboBox cbNet;
        private System.Windows.Forms.Label lbNet;
        private System.Windows.Forms.Label lbYJ;
        private System.Windows.Forms.Label lbZJ;
        private System.Windows.Forms.Label lbRoom;
        private System.Windows.Forms.Label lbHouse;
        private System.Windows.Forms.Label lbNO;
        private System.Windows.Forms.GroupBox gbRem;
        private System.Windows.Forms.TextBox txtRem;
        private System.Windows.Forms.GroupBox gbMeter;
        private System.Windows.Forms.DataGridView dgvMeter;
        private System.Windows.Forms.Label lbLDF;
        private System.Windows.Forms.Label lbNetF;
        private System.Windows.Forms.TextBox txtLDF;
        private System.Windows.Forms.TextBox txtNetF;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMName;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMType;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMUP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCN;
    }
}
