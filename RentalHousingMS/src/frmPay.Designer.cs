namespace RentalHousingMS {
    partial class frmPay {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.gbBottom = new System.Windows.Forms.GroupBox();
            this.dgvPayList = new System.Windows.Forms.DataGridView();
            this.chItmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpPayDate = new System.Windows.Forms.DateTimePicker();
            this.labBilDate = new System.Windows.Forms.Label();
            this.txtPayNO = new System.Windows.Forms.TextBox();
            this.labPayNO = new System.Windows.Forms.Label();
            this.gbTop = new System.Windows.Forms.GroupBox();
            this.lbSum = new System.Windows.Forms.Label();
            this.labSumLab = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.gbBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayList)).BeginInit();
            this.gbTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbSave,
            this.tsbPrint,
            this.tsbSearch});
            this.toolStrip1.Location = new System.Drawing.Point(4, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 27);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::RentalHousingMS.Properties.Resources.add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.SystemColors.Window;
            this.tsbAdd.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(56, 24);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::RentalHousingMS.Properties.Resources.IcoEdit;
            this.tsbEdit.ImageTransparentColor = System.Drawing.SystemColors.Window;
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
            this.tsbPrint.ImageTransparentColor = System.Drawing.SystemColors.Window;
            this.tsbPrint.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(56, 24);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = global::RentalHousingMS.Properties.Resources.IcoSearch;
            this.tsbSearch.ImageTransparentColor = System.Drawing.SystemColors.Window;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(56, 24);
            this.tsbSearch.Text = "查找";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // gbBottom
            // 
            this.gbBottom.Controls.Add(this.dgvPayList);
            this.gbBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBottom.Location = new System.Drawing.Point(4, 145);
            this.gbBottom.Name = "gbBottom";
            this.gbBottom.Size = new System.Drawing.Size(792, 301);
            this.gbBottom.TabIndex = 11;
            this.gbBottom.TabStop = false;
            // 
            // dgvPayList
            // 
            this.dgvPayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chItmName,
            this.chUP,
            this.chQTY,
            this.chAMT});
            this.dgvPayList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayList.Location = new System.Drawing.Point(3, 17);
            this.dgvPayList.Name = "dgvPayList";
            this.dgvPayList.RowTemplate.Height = 23;
            this.dgvPayList.Size = new System.Drawing.Size(786, 281);
            this.dgvPayList.TabIndex = 7;
            this.dgvPayList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayList_CellEndEdit);
            this.dgvPayList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPayList_CellValidating);
            this.dgvPayList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPayList_EditingControlShowing);
            this.dgvPayList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPayList_RowPostPaint);
            this.dgvPayList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvPayList_RowsAdded);
            // 
            // chItmName
            // 
            this.chItmName.HeaderText = "项目名称";
            this.chItmName.Name = "chItmName";
            this.chItmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chItmName.Width = 300;
            // 
            // chUP
            // 
            dataGridViewCellStyle1.NullValue = "0";
            this.chUP.DefaultCellStyle = dataGridViewCellStyle1;
            this.chUP.HeaderText = "单价";
            this.chUP.MaxInputLength = 18;
            this.chUP.Name = "chUP";
            this.chUP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chUP.Width = 80;
            // 
            // chQTY
            // 
            dataGridViewCellStyle2.NullValue = null;
            this.chQTY.DefaultCellStyle = dataGridViewCellStyle2;
            this.chQTY.HeaderText = "数量";
            this.chQTY.MaxInputLength = 5;
            this.chQTY.Name = "chQTY";
            this.chQTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chQTY.Width = 80;
            // 
            // chAMT
            // 
            dataGridViewCellStyle3.NullValue = "0";
            this.chAMT.DefaultCellStyle = dataGridViewCellStyle3;
            this.chAMT.HeaderText = "价钱";
            this.chAMT.MaxInputLength = 18;
            this.chAMT.Name = "chAMT";
            this.chAMT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtpPayDate
            // 
            this.dtpPayDate.Location = new System.Drawing.Point(88, 32);
            this.dtpPayDate.Name = "dtpPayDate";
            this.dtpPayDate.Size = new System.Drawing.Size(128, 21);
            this.dtpPayDate.TabIndex = 11;
            this.dtpPayDate.ValueChanged += new System.EventHandler(this.dtpPayDate_ValueChanged);
            // 
            // labBilDate
            // 
            this.labBilDate.AutoSize = true;
            this.labBilDate.Location = new System.Drawing.Point(12, 38);
            this.labBilDate.Name = "labBilDate";
            this.labBilDate.Size = new System.Drawing.Size(53, 12);
            this.labBilDate.TabIndex = 18;
            this.labBilDate.Text = "单据日期";
            // 
            // txtPayNO
            // 
            this.txtPayNO.Location = new System.Drawing.Point(333, 32);
            this.txtPayNO.Name = "txtPayNO";
            this.txtPayNO.ReadOnly = true;
            this.txtPayNO.Size = new System.Drawing.Size(176, 21);
            this.txtPayNO.TabIndex = 19;
            // 
            // labPayNO
            // 
            this.labPayNO.AutoSize = true;
            this.labPayNO.Location = new System.Drawing.Point(298, 38);
            this.labPayNO.Name = "labPayNO";
            this.labPayNO.Size = new System.Drawing.Size(29, 12);
            this.labPayNO.TabIndex = 21;
            this.labPayNO.Text = "单号";
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.lbSum);
            this.gbTop.Controls.Add(this.labSumLab);
            this.gbTop.Controls.Add(this.labPayNO);
            this.gbTop.Controls.Add(this.txtPayNO);
            this.gbTop.Controls.Add(this.labBilDate);
            this.gbTop.Controls.Add(this.dtpPayDate);
            this.gbTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTop.Location = new System.Drawing.Point(4, 55);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new System.Drawing.Size(792, 90);
            this.gbTop.TabIndex = 10;
            this.gbTop.TabStop = false;
            // 
            // lbSum
            // 
            this.lbSum.AutoSize = true;
            this.lbSum.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSum.ForeColor = System.Drawing.Color.Red;
            this.lbSum.Location = new System.Drawing.Point(654, 32);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(20, 22);
            this.lbSum.TabIndex = 23;
            this.lbSum.Text = "0";
            // 
            // labSumLab
            // 
            this.labSumLab.AutoSize = true;
            this.labSumLab.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labSumLab.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labSumLab.Location = new System.Drawing.Point(570, 32);
            this.labSumLab.Name = "labSumLab";
            this.labSumLab.Size = new System.Drawing.Size(78, 21);
            this.labSumLab.TabIndex = 22;
            this.labSumLab.Text = "价钱合计:";
            // 
            // frmPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gbBottom);
            this.Controls.Add(this.gbTop);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "费用支出";
            this.Load += new System.EventHandler(this.frmPay_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayList)).EndInit();
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.GroupBox gbBottom;
        private System.Windows.Forms.Label labBilDate;
        private System.Windows.Forms.Label labPayNO;
        private System.Windows.Forms.GroupBox gbTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn chItmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn chUP;
        private System.Windows.Forms.DataGridViewTextBoxColumn chQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn chAMT;
        private System.Windows.Forms.Label labSumLab;
        public System.Windows.Forms.DataGridView dgvPayList;
        public System.Windows.Forms.DateTimePicker dtpPayDate;
        public System.Windows.Forms.TextBox txtPayNO;
        public System.Windows.Forms.Label lbSum;
    }
}
