/*
 * Reads and deletes person movement records in peop_flow, each identified by an integer id.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using MyModel;
using MyDAL;

namespace MyBLL
{
    /// <summary>
    /// 人员流动业务
    /// </summary>
    public class BllPeopFL
    {
        /// <summary>
        /// 查询peop_flow表id最大值
        /// </summary>
        /// <returns></returns>
        public int GetNewRecordID() {
            // Returns the largest id already stored; nothing is added to it here.
            string sql = "select max(id) from peop_flow";
            return Dbhelper.QuerySQL<int>(sql).FirstOrDefault();
        }
        /// <summary>
        /// 获取所有人员流动记录
        /// </summary>
        /// <returns></returns>
        public List<PeopFlow> GetPeopFlows()
        {
            // Records come back in ascending id order.
            string sql = "select id,idcard_no,flow_dd,name,house_code,house_name,room_code,room_name,pf_type from peop_flow order by id";
            return Dbhelper.QuerySQL<PeopFlow>(sql);
        }
        /// <summary>
        /// 根据标识删除人员流动记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id)
        {
            DynamicParameters p = new DynamicParameters();
            p.Add("@id", id);
            return Dbhelper.Execute("delete from peop_flow where id=@id", p);
        }
    }
}
