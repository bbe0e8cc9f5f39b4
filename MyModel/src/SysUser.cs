/*
 * SysUser holds one row of the sys_user table and has static methods that insert, update or delete
 * such rows. Each method builds a parameterized SQL string and passes it to MyDAL.Dbhelper.Execute
 * together with an object whose property names match the @ placeholders. Each method returns
 * Execute's bool result unchanged.
 */
using System.Linq;
using System.Text;

namespace MyModel
{
    /// <summary>
    /// 系统用户表
    /// </summary>
    public class SysUser
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string user_code { get; set; }
        /// <summary>
        /// 登录名/ID
        /// </summary>
        public string user_name { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string user_pwd { get; set; }
        /// <summary>
        /// 是否是管理员
        /// </summary>
        public bool is_admin { get; set; }
        /// <summary>
        /// 增加新用户
        /// </summary>
        /// <param name="user">新用户信息</param>
        /// <returns></returns>
        public static bool Add(SysUser user)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into sys_user(");
            strSql.Append("user_code,user_name,user_pwd,is_admin");
            strSql.Append(") values (");
            strSql.Append("@user_code,@user_name,@user_pwd,@is_admin");
            strSql.Append(")");
            string strSql1 = strSql.ToString();
            // The user object itself is the parameter source, because its four property names
            // match the four placeholders.
            return MyDAL.Dbhelper.Execute(strSql1, user);
        }
        /// <summary>
        /// 根据标识修改用户
        /// </summary>
        /// <param name="user">修改后的用户信息</param>
        /// <param name="oldUserCode">旧用户标识</param>
        /// <returns></returns>
        public static bool Update(SysUser user,string oldUserCode)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update sys_user set ");
            strSql.Append("user_code=@user_code,user_name=@user_name,user_pwd=@user_pwd,is_admin=@is_admin");
            // Rows are matched on the old code, so the update can change user_code itself, for
            // example from "u1" to "u2".
            strSql.Append(" where user_code=@oldUserCode");
            string strSql1 = strSql.ToString();
            // An anonymous object is needed because oldUserCode is not a property of SysUser but
            // is still needed as the @oldUserCode parameter.
            return MyDAL.Dbhelper.Execute(strSql1, new { user.user_code, user.user_name, user.user_pwd, user.is_admin, oldUserCode });
        }
        /// <summary>
        /// 根据标识删除用户
        /// </summary>
        /// <param name="user_code">用户标识, 从SysUser中获取</param>
        /// <returns></returns>
        public static bool Delete(string user_code)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from sys_user ");
            strSql.Append("where user_code=@user_code");
            string strSql1 = strSql.ToString();
            // The anonymous object's member name user_code fills the @user_code placeholder.
            return MyDAL.Dbhelper.Execute(strSql1, new { user_code });
        }
    }
}
