namespace RentalHousingMS.frmSearchs
{
    partial class frmSearchCO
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
            this.search1 = new RentalHousingMS.Search();
            this.SuspendLayout();
            // 
            // search1
            // 
            this.search1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.search1.Location = new System.Drawing.Point(4, 28);
            this.search1.Name = "search1";
            this.search1.Size = new System.Drawing.Size(415, 472);
            this.search1.TabIndex = 0;
            // 
            // frmSearchCO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(423, 504);
            this.Controls.Add(this.search1);
            this.Name = "frmSearchCO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退房查询";
            this.Load += new System.EventHandler(this.frmSearchCO_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Search search1;
    }
}
