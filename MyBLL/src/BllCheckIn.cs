/*
 * Stores and reads check-in documents. Each document is one check_in head row keyed by in_no plus
 * its check_in_meter lines. Add and Update pass a head statement, a list of body statements and
 * the matching objects to Dbhelper.ExecuteTrans, so head and lines go through a single call.
 * Delete does the same with two plain statements. Update replaces the lines by deleting them all
 * and then inserting the new set. The two read methods run the same pair of queries and differ
 * only in what they hand back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyModel;
using MyDAL;

namespace MyBLL
{
    /// <summary>
    /// 入住业务
    /// </summary>
    public class BllCheckIn
    {
        /// <summary>
        /// 添加入住单、入住表身记录
        /// </summary>
        /// <param name="ci"></param>
        /// <param name="cims"></param>
        /// <returns></returns>
        public bool Add(CheckIn ci, List<CheckInMeter> cims) {
            bool flag = false;
            string sql = "";
            // An empty meter list writes nothing and returns false, so a check-in needs at least
            // one meter line before anything reaches the database.
            if (cims.Count == 0) {
                return flag;
            }
            string headSql = "insert into check_in (in_no,in_bll_dd,house_code,house_name,room_code,room_name,in_dd,yj,zj,in_cn,in_cp,in_rem) values (@in_no,@in_bll_dd,@house_code,@house_name,@room_code,@room_name,@in_dd,@yj,@zj,@in_cn,@in_cp,@in_rem)";
            List<String> sqls = new List<string>();
            // The same insert statement is queued once per meter line. This keeps sqls the same
            // length and order as cims, so each statement lines up with the object at the same
            // position.
            for (int i = 0; i < cims.Count; i++)
            {
                sql = "insert into check_in_meter (in_no,itm,meter_code,meter_name,meter_type,meter_qty,meter_dj) values (@in_no,@itm,@meter_code,@meter_name,@meter_type,@meter_qty,@meter_dj)";
                sqls.Add(sql);
            }
            return Dbhelper.ExecuteTrans<CheckIn,CheckInMeter>(headSql, sqls, ci, cims);
        }
        /// <summary>
        /// 修改入住单、入住表身记录
        /// </summary>
        /// <param name="in_no"></param>
        /// <param name="ci"></param>
        /// <param name="cims"></param>
        /// <returns></returns>
        public bool Update(string in_no, CheckIn ci, List<CheckInMeter> cims) {
            string sql = "";
            string updateSql = string.Empty;
            List<String> sqls = new List<string>();
            // The SET list covers every head column except in_no, so this update can change the
            // document's contents but never its number.
            updateSql = string.Format("update check_in set in_bll_dd=@in_bll_dd,house_code=@house_code,house_name=@house_name,room_code=@room_code," +
                "room_name=@room_name,in_dd=@in_dd,yj=@yj,zj=@zj,in_cn=@in_cn,in_cp=@in_cp,in_rem=@in_rem where in_no='{0}'", in_no);
            // The delete sits first in the list, so the old lines are gone before the new ones are
            // inserted with their own itm values; otherwise old and new lines would sit side by
            // side.
            sql = string.Format("delete from check_in_meter where in_no='{0}'", in_no);
            sqls.Add(sql);
            // 表身语句与参数一一对应，删除语句不用参数
            List<CheckInMeter> bodies = new List<CheckInMeter>() { new CheckInMeter() };
            // With three meter lines, sqls ends up as the delete plus three inserts, and bodies as
            // the empty placeholder plus the three lines: four entries each, paired by position.
            for (int i = 0; i < cims.Count; i++)
            {
                string insertSql = "insert into check_in_meter (in_no,itm,meter_code,meter_name,meter_type,meter_qty,meter_dj) values (@in_no,@itm,@meter_code,@meter_name,@meter_type,@meter_qty,@meter_dj)";
                sqls.Add(insertSql);
                bodies.Add(cims[i]);
            }
            return Dbhelper.ExecuteTrans<CheckIn, CheckInMeter>(updateSql, sqls, ci, bodies);
        }
        /// <summary>
        /// 删除入住单
        /// </summary>
        /// <param name="in_no"></param>
        /// <returns></returns>
        public bool Delete(string in_no) {
            List<string> sqls = new List<string>() { 
                string.Format("delete from check_in where in_no='{0}'", in_no),
                string.Format("delete from check_in_meter where in_no='{0}'",in_no)
            };
            return Dbhelper.ExecuteTrans(sqls);
        }
        /// <summary>
        /// 业务表获取
        /// </summary>
        /// <param name="in_no"></param>
        /// <param name="checkIn"></param>
        /// <param name="inMeters"></param>
        public void GetBllData(string in_no, out List<CheckIn> checkIn, out List<CheckInMeter> inMeters)
        {
            string checkInSql = "select in_no,in_bll_dd,house_code,house_name,room_code,room_name,in_dd,yj,zj,in_cn,in_cp,in_rem from check_in where in_no=@in_no";
            string checkInMeterSql = "select in_no,itm,meter_code,meter_name,meter_type,meter_qty,meter_dj from check_in_meter where in_no=@in_no order by itm";
            Dapper.DynamicParameters p = new Dapper.DynamicParameters();
            p.Add("@in_no", in_no);
            checkIn = Dbhelper.QuerySQL<CheckIn>(checkInSql, p).ToList();
            // Lines come back sorted by itm. One parameter object serves both queries, so head and
            // lines always refer to the same in_no.
            inMeters = Dbhelper.QuerySQL<CheckInMeter>(checkInMeterSql, p).ToList();
        }
        /// <summary>
        /// 获取入住单数据
        /// </summary>
        /// <param name="in_no"></param>
        /// <param name="bllHead"></param>
        /// <param name="bllBody"></param>
        public bool GetValuesByInNO(string in_no, out CheckIn bllHead, out List<CheckInMeter> bllBody)
        {
            string sql = "select in_no,in_bll_dd,house_code,house_name,room_code,room_name,in_dd,yj,zj,in_cn,in_cp,in_rem from check_in where in_no=@in_no";
            string body_sql = "select in_no,itm,meter_code,meter_name,meter_type,meter_qty,meter_dj from check_in_meter where in_no=@in_no order by itm";
            Dapper.DynamicParameters p = new Dapper.DynamicParameters();
            p.Add("@in_no", in_no);
            // FirstOrDefault yields null when no head matches. The lines are still queried and may
            // be empty, and the return value reports only whether a head was found.
            bllHead = Dbhelper.QuerySQL<CheckIn>(sql, p).FirstOrDefault();
            bllBody = Dbhelper.QuerySQL<CheckInMeter>(body_sql, p).ToList();
            return bllHead == null ? false : true;
        }
    }
}
