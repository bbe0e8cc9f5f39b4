/*
 * A reusable bill search control. The hosting form sets cmdTxt to a query that uses @startdate and
 * @enddate. A click runs that query with the picked date range, adds a LIKE condition for each
 * non-empty house or room box, and binds the result to dgvBills. Each box's Tag names the column
 * and its Name the parameter.
 */
using System;
using System.Windows.Forms;
using Dapper;
using MyDAL;

namespace RentalHousingMS
{
    /// <summary>
    /// 单据查询控件：按单据日期范围，以及房屋、房间（由各文本框的Tag指定字段）模糊查询
    /// </summary>
    public class Search : UserControl
    {
        public string fieldNO;    //单号字段
        /// <summary>
        /// Conditions are appended as " and ...", so the query must end inside a WHERE clause that
        /// accepts more terms.
        /// </summary>
        public string cmdTxt;     //查询语句，含@startdate和@enddate
        public DataGridView dgvBills = new DataGridView();
        public TextBox txtHouse = new TextBox() { Name = "txtHouse", Tag = "house_name" };
        public TextBox txtRoom = new TextBox() { Name = "txtRoom", Tag = "room_name" };
        public Label lbHouse = new Label() { Text = "房屋", AutoSize = true };
        public Label lbRoom = new Label() { Text = "房间", AutoSize = true };
        private DateTimePicker dtpStart = new DateTimePicker() { Width = 130 };
        private DateTimePicker dtpEnd = new DateTimePicker() { Width = 130 };
        private Button btnSearch = new Button() { Text = "查询" };

        public Search()
        {
            Panel top = new Panel() { Dock = DockStyle.Top, Height = 70 };
            Label lbDate = new Label() { Text = "日期", AutoSize = true, Left = 8, Top = 10 };
            Label lbTo = new Label() { Text = "至", AutoSize = true, Left = 190, Top = 10 };
            dtpStart.Location = new System.Drawing.Point(55, 6);
            dtpEnd.Location = new System.Drawing.Point(210, 6);
            lbHouse.Location = new System.Drawing.Point(8, 42);
            txtHouse.SetBounds(55, 38, 110, 21);
            lbRoom.Location = new System.Drawing.Point(175, 42);
            txtRoom.SetBounds(210, 38, 100, 21);
            btnSearch.Location = new System.Drawing.Point(320, 36);
            btnSearch.Click += btnSearch_Click;
            top.Controls.AddRange(new Control[] { lbDate, dtpStart, lbTo, dtpEnd, lbHouse, txtHouse, lbRoom, txtRoom, btnSearch });

            dgvBills.Dock = DockStyle.Fill;
            dgvBills.ReadOnly = true;
            dgvBills.AllowUserToAddRows = false;
            dgvBills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(dgvBills);
            Controls.Add(top);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 截止日当天的单据也要查到
            DynamicParameters p = new DynamicParameters();
            p.Add("@startdate", dtpStart.Value.Date);
            // E.g. an end date of 2026-01-07 becomes 2026-01-07 23:59:59, so a bill at 15:30 that
            // day falls inside the range.
            p.Add("@enddate", dtpEnd.Value.Date.AddDays(1).AddSeconds(-1));
            // Starting from cmdTxt on every click keeps conditions from earlier searches from
            // piling up.
            string sql = cmdTxt;
            foreach (TextBox txt in new TextBox[] { txtHouse, txtRoom })
            {
                if (txt.Text.Trim() != string.Empty)
                {
                    // E.g. "一号" in txtHouse appends " and house_name like @txtHouse" with the
                    // value "%一号%".
                    sql += " and " + txt.Tag + " like @" + txt.Name;
                    p.Add("@" + txt.Name, "%" + txt.Text.Trim() + "%");
                }
            }
            dgvBills.DataSource = Dbhelper.QuerySQL(sql, p);
        }
    }
}
