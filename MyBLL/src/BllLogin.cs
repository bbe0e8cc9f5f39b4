/*
 * Reads system users from sys_user and updates a user's code, name and password, locating the row
 * by the code it has now.
 */
using System.Collections.Generic;
using System.Linq;
using MyModel;
using MyDAL;
using System.Windows.Forms;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 系统登录业务处理
    /// </summary>
    public class BllLogin
    {
        /// <summary>
        /// 获取系统用户列表
        /// </summary>
        /// <returns></returns>
        public List<SysUser> GetUsers()
        {
            string sql = "select user_code,user_name,user_pwd,is_admin from sys_user";
            return Dbhelper.QuerySQL<SysUser>(sql); 
        }
        /// <summary>
        /// 根据编码获取系统用户
        /// </summary>
        /// <returns></returns>
        public List<SysUser> GetUserByCode(string user_code)
        {
            string sql = "select user_code,user_name,user_pwd,is_admin from sys_user where user_code=@user_code";
            DynamicParameters p = new DynamicParameters();
            p.Add("@user_code", user_code);
            // Returns a list rather than a single user, empty when no row has this code.
            return Dbhelper.QuerySQL<SysUser>(sql, p);
        }

        /// <summary>
        /// 修改系统用户
        /// </summary>
        /// <param name="user"></param>
        /// <param name="oldCode"></param>
        /// <returns></returns>
        public bool Update(SysUser user, string oldCode)
        {
            // is_admin is not in the SET list, so this update never changes a user's admin flag.
            // @old_code locates the row, which lets user_code itself be changed.
            string sql = "update sys_user set user_code=@user_code,user_name=@user_name,user_pwd=@user_pwd where user_code=@old_code";
            DynamicParameters p = new DynamicParameters(user);
            p.Add("@old_code", oldCode);
            return Dbhelper.Execute(sql, p);
        }
    }
}
