/*
 * Maintains person rows in peop_info keyed by idcard_no. Each row holds personal details, a photo,
 * a workplace, the assigned house and room, and a state. One Delete overload also removes the
 * matching row from a DataGridView whose chIdNO column holds the card number, and shows grid
 * errors in a message box.
 */
using System;
using System.Linq;
using System.Text;
using MyModel;
using MyDAL;
using System.Windows.Forms;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 人员信息管理
    /// </summary>
    public class BllPeopInfo
    {
        /// <summary>
        /// 删除人员信息
        /// </summary>
        /// <param name="idCardNO"></param>
        /// <returns></returns>
        public bool Delete(string idCardNO)
        {
            string sql = "delete from peop_info where idcard_no=@idcard_no";
            DynamicParameters p = new DynamicParameters();
            p.Add("@idcard_no", idCardNO);
            return Dbhelper.Execute(sql, p);
        }
        /// <summary>
        /// 删除人员信息，并更新绑定控件
        /// </summary>
        /// <param name="idCardNO"></param>
        /// <returns></returns>
        public bool Delete(string idCardNO,DataGridView gridView)
        {
            // -5 stands for "no grid row found yet"; it is replaced only by a real row index.
            int rowIndex = -5;
            string sql = "delete from peop_info where idcard_no=@idcard_no";
            DynamicParameters p = new DynamicParameters();
            p.Add("@idcard_no", idCardNO);
            // The grid row is removed only when the database row was deleted.
            bool result = Dbhelper.Execute(sql, p);
            if (!result)
                return false;
            try
            {
                // Only the first row whose chIdNO cell text equals the card number is taken. A
                // null cell value makes ToString throw, which ends in the catch below.
                for (int i = 0; i < gridView.Rows.Count; i++)
                {
                    if (gridView.Rows[i].Cells["chIdNO"].Value.ToString().Equals(idCardNO))
                    {
                        rowIndex = i;
                        break;
                    }
                }
                // If no row matched, rowIndex is still -5, RemoveAt throws, and the user sees the
                // message while the database row is already gone.
                gridView.Rows.RemoveAt(rowIndex);
                return true;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 检验人员是存在
        /// </summary>
        /// <param name="idCardNO"></param>
        /// <returns></returns>
        public bool Exists(string idCardNO)
        {
            // A count above zero means the card number is already stored.
            string sql = "select count(1) from peop_info where idcard_no=@idcard_no";
            DynamicParameters p = new DynamicParameters();
            p.Add("@idcard_no", idCardNO);
            return Dbhelper.QuerySQL<int>(sql, p).FirstOrDefault() > 0 ? true : false;
        }
        /// <summary>
        /// 添加人员信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool Add(PeopInfo info)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into peop_info (idcard_no,peop_name,peop_sex,peop_phone,peop_bd,peop_city,peop_img,");
            sb.Append("peop_wp,house_code,house_name,room_code,room_name,state");
            sb.Append(") values (");
            sb.Append("@idcard_no,@peop_name,@peop_sex,@peop_phone,@peop_bd,@peop_city,@peop_img,@peop_wp,");
            sb.Append("@house_code,@house_name,@room_code,@room_name,@state");
            sb.Append(")");
            string sql = sb.ToString();
            // Every listed column takes its value from the property of the same name on info.
            return Dbhelper.Execute<PeopInfo>(sql, info);
        }

        /// <summary>
        /// 修改人员信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="idCardNO"></param>
        /// <returns></returns>
        public bool Update(PeopInfo info,string idCardNO)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update peop_info set idcard_no=@idcard_no,peop_name=@peop_name,peop_sex=@peop_sex,peop_phone=@peop_phone,");
            sb.Append("peop_bd=@peop_bd,peop_city=@peop_city,peop_img=@peop_img,peop_wp=@peop_wp,house_code=@house_code,");
            sb.Append("house_name=@house_name,room_code=@room_code,room_name=@room_name,state=@state ");
            sb.Append("where idcard_no=@old_idcard_no");
            string sql = sb.ToString();
            // The object's properties supply every @ name in the statement. @old_idcard_no finds
            // the row by its current number, so idcard_no itself can be changed.
            DynamicParameters p = new DynamicParameters(info);
            p.Add("@old_idcard_no", idCardNO);
            return Dbhelper.Execute(sql, p);
        }
    }
}
