/*
 * Reads and maintains house rows keyed by house_code. Update also carries a new code and name into
 * the meter, room, peop_info, peop_flow, check_in and check_out tables, so rows there keep
 * pointing at the house after it is renamed or recoded. The two single-house lookups use
 * SingleOrDefault and give null when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MyModel;
using MyDAL;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 包含了所有 房屋信息管理 的业务
    /// </summary>
    public class BllHouseManager
    {
        /// <summary>
        /// 获取所有的房屋信息
        /// </summary>
        /// <returns></returns>
        public List<House> GetAllHouses()
        {
            string sql = "select * from house";
            return Dbhelper.QuerySQL<House>(sql);
        }
        /// <summary>
        /// 获取房屋信息
        /// </summary>
        /// <param name="code">房屋编码</param>
        /// <returns></returns>
        public House GetHouseByCode(string code)
        {
            string sql = "select * from house where house_code=@house_code";
            DynamicParameters p = new DynamicParameters();
            p.Add("@house_code", code);
            // SingleOrDefault throws if more than one row has this code, so callers rely on
            // house_code being unique.
            return Dbhelper.QuerySQL<House>(sql, p).SingleOrDefault();
        }
        /// <summary>
        /// 获取房屋信息
        /// </summary>
        /// <param name="houseName">房屋名称</param>
        /// <returns></returns>
        public House GetHouseByName(string houseName)
        {
            // The name goes to LIKE exactly as given, with no wildcards added. It matches only
            // that text unless the caller includes % or _, and SingleOrDefault throws when more
            // than one house matches.
            string sql = "select * from house where house_name like @house_name";
            DynamicParameters p = new DynamicParameters();
            p.Add("@house_name", houseName);
            return Dbhelper.QuerySQL<House>(sql, p).SingleOrDefault();
        }

        /// <summary>
        /// 添加房屋信息
        /// </summary>
        /// <param name="house">房屋对像</param>
        /// <returns></returns>
        public bool Add(House house)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into house (");
            sb.Append("house_code,house_name,house_addr,house_rem,house_net");
            sb.Append(") values (");
            sb.Append("@house_code,@house_name,@house_addr,@house_rem,@house_net");
            sb.Append(")");
            return Dbhelper.Execute<House>(sb.ToString(), house);
        }
        /// <summary>
        /// 修改房屋信息
        /// </summary>
        /// <param name="house">房屋对像</param>
        /// <param name="oldCode">旧的编码，对应更新房屋ID。保证能够作为主键</param>
        /// <returns></returns>
        public bool Update(House house,string oldCode)
        {
            bool result = false;
            StringBuilder sb = new StringBuilder();
            sb.Append("update house set ");
            sb.Append("house_code=@house_code,house_name=@house_name,house_addr=@house_addr,");
            sb.Append("house_rem=@house_rem,house_net=@house_net");
            sb.Append(" where house_code=@old_code");
            string sql = sb.ToString();
            // Building the parameters from the house object supplies every @ name in the statement
            // from its properties. @old_code adds the code the row has now, so the row is still
            // found when house_code itself is being changed.
            DynamicParameters p = new DynamicParameters(house);
            p.Add("@old_code", oldCode);
            // Only this result is returned. The six follow-up updates below run after it, and
            // their results are not checked.
            result=Dbhelper.Execute(sql, p);
            //更新meter表中的houseCode,houseName
            //更新room表中的houseCode,houseName
            //更新peop_info表中的houseCode,houseName
            //更新peop_flow表中的houseCode,houseName
            //更新check_in表中的houseCode,houseName
            //更新check_out表中的houseCode,houseName
            string meterSql = "update meter set house_code=@house_code,house_name=@house_name where house_code=@old_code";
            // p1 carries only the new code, the new name and the old code, which is all the
            // follow-up statements use. The same object is reused for each of them.
            DynamicParameters p1 = new DynamicParameters();
            p1.Add("@house_code", house.house_code);
            p1.Add("@house_name", house.house_name);
            p1.Add("@old_code", oldCode);
            Dbhelper.Execute(meterSql, p1);
            string roomSql = "update room set house_code=@house_code,house_name=@house_name where house_code=@old_code";
            Dbhelper.Execute(roomSql, p1);
            string peopSql = "update peop_info set house_code=@house_code,house_name=@house_name where house_code=@old_code";
            Dbhelper.Execute(peopSql, p1);
            string peopFlowSql = "update peop_flow set house_code=@house_code,house_name=@house_name where house_code=@old_code";
            Dbhelper.Execute(peopFlowSql, p1);
            string checkInSql = "update check_in set house_code=@house_code,house_name=@house_name where house_code=@old_code";
            Dbhelper.Execute(checkInSql, p1);
            string checkOutSql = "update check_out set house_code=@house_code,house_name=@house_name where house_code=@old_code";
            Dbhelper.Execute(checkOutSql, p1);
            return result;
        }

        /// <summary>
        /// 根据编码删除房屋
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool Delete(string code)
        {
            string sql = "delete from house where house_code=@house_code";
            DynamicParameters p = new DynamicParameters();
            p.Add("@house_code", code);
            return Dbhelper.Execute(sql, p);
        }
    }
}
