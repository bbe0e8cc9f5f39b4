/*
 * Maintains meter rows keyed by meter_code. Each row is tied to a house and room and carries type,
 * level, top_code, up_code, meter_realup, meter_up and is_zb. The query methods build a select
 * with optional filters or a fixed is_zb filter. Add, Update and Delete each work on one meter,
 * and DeleteAll clears the table. Update finds the row by the code passed in, so the meter's own
 * code can change in the same call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MyModel;
using MyDAL;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 表信息管理
    /// </summary>
    public class BllMeterManager
    {
        /// <summary>
        /// 获取所有的表信息
        /// </summary>
        /// <returns></returns>
        public List<Meter> GetAllMeters()
        {
            string sql = "select meter_code,meter_name,meter_type,meter_level,top_code,up_code,meter_realup,meter_up,house_code,house_name,room_code,room_name,meter_rem,is_zb from meter";
            return Dbhelper.QuerySQL<Meter>(sql);
        }
        /// <summary>
        /// 获取表信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public Meter GetMeterByCode(string code)
        {
            string sql = "select * from meter where meter_code=@meter_code";
            DynamicParameters p = new DynamicParameters();
            p.Add("@meter_code", code);
            // SingleOrDefault returns null when no meter has the code and throws when more than
            // one does.
            return Dbhelper.QuerySQL<Meter>(sql, p).SingleOrDefault();
        }
        /// <summary>
        /// 根据条件查询表信息
        /// </summary>
        /// <param name="houseCode"></param>
        /// <param name="houseName"></param>
        /// <param name="roomCode"></param>
        /// <param name="roomName"></param>
        /// <param name="meterType"></param>
        /// <returns></returns>
        public List<Meter> GetMeter(string houseCode = "", string houseName = "", string roomCode = "", string roomName = "",string meterType="")
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select meter_code,meter_name,meter_type,meter_level,top_code,up_code,meter_realup,meter_up,");
            sb.Append("house_code,house_name,room_code,room_name,meter_rem,is_zb from meter where 1=1 ");
            // The fixed where 1=1 lets every filter below start with "and", whichever combination
            // of filters is present.
            string sql = sb.ToString();
            DynamicParameters p = new DynamicParameters();
            // Null or empty arguments are skipped, so a call with no arguments lists every meter.
            // With only houseCode and meterType set, the text becomes where 1=1 and
            // house_code=@house_code and meter_type=@meter_type, with exactly those two parameters
            // added.
            if (!string.IsNullOrEmpty(houseCode)) {
                sql += " and house_code=@house_code";
                p.Add("@house_code", houseCode);
            }
            if (!string.IsNullOrEmpty(houseName)) {
                sql += " and house_name=@house_name";
                p.Add("@house_name", houseName);
            }
            if (!string.IsNullOrEmpty(roomCode))
            {
                sql += " and room_code=@room_code";
                p.Add("@room_code", roomCode);
            }
            if (!string.IsNullOrEmpty(roomName)) {
                sql += " and room_name=@room_name";
                p.Add("@room_name", roomName);
            }
            if (!string.IsNullOrEmpty(meterType)) {
                sql += " and meter_type=@meter_type";
                p.Add("@meter_type", meterType);
            }
            return Dbhelper.QuerySQL<Meter>(sql, p).ToList();
        }
        /// <summary>
        /// Lists only the meters whose is_zb equals the flag. The flag is sent as a boolean
        /// database parameter rather than being formatted into the text.
        /// </summary>
        public List<Meter> GetMeter(bool is_zb)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select meter_code,meter_name,meter_type,meter_level,top_code,up_code,meter_realup,meter_up,");
            sb.Append("house_code,house_name,room_code,room_name,meter_rem,is_zb from meter where is_zb=@is_zb ");
            string sql = sb.ToString();
            DynamicParameters p = new DynamicParameters();
            p.Add("@is_zb",is_zb,System.Data.DbType.Boolean);
            return Dbhelper.QuerySQL<Meter>(sql,p).ToList();
        }
        /// <summary>
        /// 添加表
        /// </summary>
        /// <param name="meter"></param>
        /// <returns></returns>
        public bool Add(Meter meter)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into meter (");
            sb.Append("meter_code,meter_name,meter_type,meter_level,top_code,up_code,");
            sb.Append("meter_realup,meter_up,house_code,house_name,room_code,room_name,meter_rem,is_zb");
            sb.Append(") values (");
            sb.Append("@meter_code,@meter_name,@meter_type,@meter_level,@top_code,@up_code,");
            sb.Append("@meter_realup,@meter_up,@house_code,@house_name,@room_code,@room_name,@meter_rem,@is_zb");
            sb.Append(")");
            return Dbhelper.Execute<Meter>(sb.ToString(), meter);
        }
        /// <summary>
        /// 修改表
        /// </summary>
        /// <param name="meter">表对像</param>
        /// <param name="oldCode">旧的表编码，保证与表编码特你保持一致</param>
        /// <returns></returns>
        public bool Update(Meter meter,string oldCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update meter set ");
            sb.Append("meter_code=@meter_code,meter_name=@meter_name,meter_type=@meter_type,meter_level=@meter_level,");
            sb.Append("top_code=@top_code,up_code=@up_code,meter_realup=@meter_realup,meter_up=@meter_up,meter_rem=@meter_rem,");
            sb.Append("house_code=@house_code,house_name=@house_name,room_code=@room_code,room_name=@room_name,is_zb=@is_zb ");
            sb.Append(" where meter_code=@old_code");
            string sql = sb.ToString();
            // Every parameter in the statement comes from the meter's properties. @old_code is the
            // only extra one and locates the row by its current code.
            DynamicParameters p = new DynamicParameters(meter);
            p.Add("@old_code", oldCode);
            return Dbhelper.Execute(sql, p);
        }
        /// <summary>
        /// 根据编码删除表
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool Delete(string code)
        {
            string sql = "delete from meter where meter_code=@meter_code";
            DynamicParameters p = new DynamicParameters();
            p.Add("@meter_code", code);
            return Dbhelper.Execute(sql, p);
        }
        /// <summary>
        /// 删除所有的表
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll() {
            // The statement has no where clause, so every row in meter is removed.
            string sql = string.Format("delete from meter ");
            return Dbhelper.Execute(sql);
        }
    }
}
