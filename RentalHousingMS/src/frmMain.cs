/*
 * Main window: a menu bar whose items each open a business form, with the title showing the
 * logged-in user's name from PVM.
 */
using System;
using System.Windows.Forms;
using CCWin;
using RentalHousingMS.frmMGT;

namespace RentalHousingMS
{
    /// <summary>
    /// 主窗口：每个菜单项打开一个新的业务窗体
    /// </summary>
    public class frmMain : CCSkinMain
    {
        private MenuStrip menu = new MenuStrip();

        public frmMain()
        {
            Text = "房屋出租管理 - " + PVM.currUserName;
            ClientSize = new System.Drawing.Size(900, 560);
            StartPosition = FormStartPosition.CenterScreen;
            AddEntry("房屋管理", () => new frmHouseMGT());
            AddEntry("表计管理", () => new frmMeterMGT());
            AddEntry("租户信息", () => new frmPeopleInfo());
            AddEntry("人员流动", () => new frmPeopFL());
            AddEntry("入住办理", () => new frmCheckIn());
            AddEntry("退房办理", () => new frmCheckOut());
            AddEntry("支出管理", () => new frmPay());
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        private void AddEntry(string text, Func<Form> create)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            // The factory runs on every click, so each click opens a new instance; Show(this)
            // makes the main window its owner, keeping the form above it and closing it along with
            // it.
            item.Click += (s, e) => create().Show(this);
            menu.Items.Add(item);
        }
    }
}
