/*
 * Lets the user pick a print template for document category pid. The grid lists the Reports rows
 * BllPrintReport returns for pid, reloaded on Load and after every add or delete. Adding writes an
 * empty FastReport file into the Reports folder under PVM.appPath, named after the template, and
 * inserts a record with a new R serial number. Deleting hands the record and its file path to the
 * BLL. Design and Print leave the chosen file path in PVM.tempReportPath and the choice in
 * PVM.pResult, then close with OK for the calling form to act on.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CCWin;
using FastReport;
using MyBLL;
using MyModel;

namespace RentalHousingMS
{
    /// <summary>
    /// 打印方案选择：列出单据类别pid下的报表模板，可添加、删除，选中后设计或打印
    /// </summary>
    public class frmPR : CCSkinMain
    {
        private readonly string pid;
        private readonly BllPrintReport bll = new BllPrintReport();
        private DataGridView dgvReports = new DataGridView();
        private TextBox txtName = new TextBox() { Width = 150 };

        public frmPR(string pid)
        {
            this.pid = pid;
            Text = "打印方案";
            ClientSize = new System.Drawing.Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel top = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 34 };
            top.Controls.Add(new Label() { Text = "名称", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            top.Controls.Add(txtName);
            AddButton(top, "添加", tsbAdd_Click);
            AddButton(top, "删除", tsbDelete_Click);
            AddButton(top, "设计", (s, e) => Choose(PVM.PrintResult.Design));
            AddButton(top, "打印", (s, e) => Choose(PVM.PrintResult.Print));
            dgvReports.Dock = DockStyle.Fill;
            dgvReports.ReadOnly = true;
            dgvReports.AllowUserToAddRows = false;
            dgvReports.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The Fill grid is added before the Top panel so the panel claims the top strip first
            // and the grid fills what remains; in the other order the grid would extend under the
            // panel.
            Controls.Add(dgvReports);
            Controls.Add(top);
            Load += (s, e) => ReloadReports();
            // Reset so that closing without choosing leaves None rather than an earlier choice.
            PVM.pResult = PVM.PrintResult.None;
        }

        private void AddButton(Control parent, string text, EventHandler click)
        {
            Button btn = new Button() { Text = text, Width = 50 };
            btn.Click += click;
            parent.Controls.Add(btn);
        }

        private static string ReportPath(string name)
        {
            // E.g. name 入住单 gives <appPath>\Reports\入住单.frx; add, delete and Choose all derive the
            // file from the name this way.
            return Path.Combine(PVM.appPath, "Reports", name + ".frx");
        }

        private void ReloadReports()
        {
            dgvReports.DataSource = bll.GetReportsByPid(pid);
        }

        private Reports CurrentReport()
        {
            // The cast holds because the grid is bound to the Reports list from GetReportsByPid;
            // with no current row the result is null.
            return dgvReports.CurrentRow == null ? null : (Reports)dgvReports.CurrentRow.DataBoundItem;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                MessageBoxEx.Show("请输入方案名称！");
                return;
            }
            // Creates the Reports folder if it is missing, since saving into an absent folder
            // fails.
            Directory.CreateDirectory(Path.GetDirectoryName(ReportPath(name)));
            using (Report rpt = new Report())
            {
                rpt.Save(ReportPath(name));
            }
            Reports r = new Reports()
            {
                pid = pid,
                report_no = PVM.GetSerialNumber("R", "report_no", "reports", DateTime.Now),
                report_name = name
            };
            if (!bll.Add(r))
            {
                MessageBoxEx.Show("添加失败！");
            }
            // The box is cleared and the list reloaded whether or not the insert succeeded.
            txtName.Text = string.Empty;
            ReloadReports();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            Reports r = CurrentReport();
            if (r == null) return;
            if (MessageBoxEx.Show("确认要删除吗？", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (!bll.Delete(r.report_no, r.report_name, ReportPath(r.report_name)))
                {
                    MessageBoxEx.Show("删除失败！");
                }
                ReloadReports();
            }
        }

        /// <summary>
        /// 选定方案后关闭，由调用窗体按PVM.pResult设计或打印
        /// </summary>
        private void Choose(PVM.PrintResult result)
        {
            Reports r = CurrentReport();
            if (r == null) return;
            PVM.tempReportPath = ReportPath(r.report_name);
            PVM.pResult = result;
            DialogResult = DialogResult.OK;
        }
    }
}
