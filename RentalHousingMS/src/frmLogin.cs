/*
 * Shows a fixed-size login dialog and checks the entered user against the stored users. The login
 * button is also the AcceptButton, so Enter triggers it too; it passes the trimmed code and the
 * untrimmed password to CheckUser. CheckUser looks the code up through BllLogin and compares the
 * password of the first match. On success it stores code, name and password in PVM's current-user
 * fields and returns null; otherwise it returns a message, which the click handler shows in a
 * warning box while the dialog stays open. Only success sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using MyBLL;
using MyModel;

namespace RentalHousingMS
{
    /// <summary>
    /// 系统登录
    /// </summary>
    public class frmLogin : CCSkinMain
    {
        private TextBox txtCode = new TextBox() { Location = new Point(110, 30), Width = 160 };
        private TextBox txtPwd = new TextBox() { Location = new Point(110, 70), Width = 160, UseSystemPasswordChar = true };

        public frmLogin()
        {
            Text = "登录";
            ClientSize = new Size(320, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Label lbCode = new Label() { Text = "用户", Image = Properties.Resources.login, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight, Bounds = new Rectangle(20, 30, 80, 21) };
            Label lbPwd = new Label() { Text = "密码", Image = Properties.Resources.loginPwd, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight, Bounds = new Rectangle(20, 70, 80, 21) };
            Button btnLogin = new Button() { Text = "登录", Location = new Point(110, 115) };
            Button btnCancel = new Button() { Text = "取消", Location = new Point(195, 115), DialogResult = DialogResult.Cancel };
            btnLogin.Click += btnLogin_Click;
            Controls.AddRange(new Control[] { lbCode, txtCode, lbPwd, txtPwd, btnLogin, btnCancel });
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 校验用户，成功时记录当前用户并返回null，否则返回提示
        /// </summary>
        public static string CheckUser(string code, string pwd)
        {
            // Null or empty in either field is refused before any lookup, so no query runs.
            if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(pwd))
                return "用户和密码不能为空！";
            List<SysUser> users = new BllLogin().GetUserByCode(code);
            if (users.Count == 0)
                return "用户不存在！";
            // Only the first user returned for the code is compared.
            if (users[0].user_pwd != pwd)
                return "密码错误！";
            // frmMain builds its title from currUserName, so these fields must be set before it is
            // created.
            PVM.currUserCode = users[0].user_code;
            PVM.currUserName = users[0].user_name;
            PVM.currUserPWD = users[0].user_pwd;
            return null;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The password is not trimmed, so spaces around it count.
            string msg = CheckUser(txtCode.Text.Trim(), txtPwd.Text);
            if (msg != null)
            {
                MessageBoxEx.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
