/*
 * Reads and writes meter readings in meter_record. Exists tells whether a meter already has a
 * reading in the same month as a given record. GetMeterRec returns the two newest readings by id,
 * padded to exactly two. GetMaxID finds the highest id, optionally for one meter and up to a date.
 * Add and Update each write one reading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyModel;
using MyDAL;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 表录入业务
    /// </summary>
    public class BllMeterRec
    {
        /// <summary>
        /// 检验记录是否存在，当月表录入记录
        /// </summary>
        /// <param name="mr"></param>
        /// <returns></returns>
        public bool Exists(MeterRecord mr)
        {
            // Only a reading dated within the given month counts.
            string sql = "select count(1) from meter_record where meter_code=@mc and " +
                " meter_rec_dd>=@bd and meter_rec_dd<@ed ";
            // The bounds run from the first day of the reading's month up to, but not including,
            // the first day of the next month. A reading on the 15th of March gives 1 March and 1
            // April; for December, AddMonths rolls into January of the next year.
            DateTime beginDate = new DateTime(mr.meter_rec_dd.Year, mr.meter_rec_dd.Month, 1).Date;

            DynamicParameters parameter = new DynamicParameters();
            parameter.Add("@mc", mr.meter_code);
            parameter.Add("@bd", beginDate.ToString("yyyy/MM/dd"));
            parameter.Add("@ed", beginDate.AddMonths(1).ToString("yyyy/MM/dd"));

            // count(1) always returns one row, so the value is the number of readings for this
            // meter inside the month.
            int count = Dbhelper.QuerySQL<Int32>(sql, parameter).FirstOrDefault();
            if (count > 0) {
                 return true;
            }
            return false;
        }
        
        /// <summary>
        /// 查询表录入记录,取出最大和最小记录
        /// </summary>
        /// <param name="meter_code"></param>
        /// <returns></returns>
        public List<MeterRecord> GetMeterRec(string meter_code)
        {
            // top 2 with id descending puts the newest reading first and the one before it second.
            // The rows are ordered by id, not by meter_rec_dd.
            string sql = "select top 2 meter_code,meter_name,meter_rec_dd,meter_qty,meter_rec_type from meter_record where meter_code=@mc order by id desc";
            DynamicParameters parameter = new DynamicParameters();
            parameter.Add("@mc", meter_code);
            List<MeterRecord> lmr = Dbhelper.QuerySQL<MeterRecord>(sql, parameter).ToList();
            if (lmr == null) {
                lmr = new List<MeterRecord>();
            }
            // Missing rows are filled with placeholders whose ID and meter_qty are -1 and whose
            // date is 1900-01-01, so callers can read index 0 and 1 without checking the count. No
            // readings gives two placeholders; one reading gives that reading plus one
            // placeholder.
            for (int i = lmr.Count; i < 2; i++)
            {
                MeterRecord mr = new MeterRecord() { ID = -1, meter_code = meter_code, meter_name = "", meter_qty = -1, meter_rec_dd = DateTime.Parse("1900-01-01"), meter_rec_type = 0 };
                lmr.Add(mr);
            }
            return lmr;
        }
        /// <summary>
        /// 获取最大的记录ID，查询结果当中的数小于等于当前时间的记录
        /// </summary>
        /// <param name="meter_code"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public int GetMaxID(string meter_code="",string date="")
        {
            int maxID = 0;
            string sql = "select max(ID) from meter_record where 1=1 ";
            DynamicParameters parameter = new DynamicParameters();
            // Each non-empty argument adds one filter. With neither argument, the result is the
            // highest id in the whole table.
            if (!string.IsNullOrEmpty(meter_code))
            {
                sql += " and meter_code=@mc";
                parameter.Add("@mc", meter_code);
            }
            if (!string.IsNullOrEmpty(date))
            {
                sql += " and meter_rec_dd<=@dd";
                // Only the day part of the date is kept, and it is compared with <=, so readings
                // on that day are included. DateTime.Parse throws on text it cannot read.
                parameter.Add("@dd", DateTime.Parse(date).Date.ToString("yyyy-MM-dd"));
                // max over no rows is NULL, which the nullable int and ?? turn into 0.
                maxID = Dbhelper.QuerySQL<int?>(sql,parameter).FirstOrDefault() ?? 0;
            }
            else {
                maxID = Dbhelper.QuerySQL<int?>(sql, parameter).FirstOrDefault() ?? 0;
            }
            return maxID;
        }

        /// <summary>
        /// 添加表录入记录
        /// </summary>
        /// <param name="mr"></param>
        /// <returns></returns>
        public bool Add(MeterRecord mr)
        {
            string sql = "insert into meter_record (meter_code,meter_name,meter_rec_dd,meter_qty,meter_rec_type) values (@meter_code,@meter_name,@meter_rec_dd,@meter_qty,@meter_rec_type)";
            return Dbhelper.Execute<MeterRecord>(sql, mr);
        }
        /// <summary>
        /// 修改表录入记录
        /// </summary>
        /// <param name="mr"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Update(MeterRecord mr, int id)
        {
            string sql = string.Format("update meter_record set meter_code=@meter_code,meter_name=@meter_name,meter_rec_dd=@meter_rec_dd,meter_qty=@meter_qty,meter_rec_type=@meter_rec_type where id={0}", id);
            return Dbhelper.Execute<MeterRecord>(sql, mr);
        }
    }
}
