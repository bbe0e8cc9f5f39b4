using System.Linq;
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
            // When the table is empty max() gives NULL and the method returns 0.
            string sql = "select max(id) from peop_flow";
            return Dbhelper.QuerySQL<int>(sql).FirstOrDefault();
        }
    }
}
