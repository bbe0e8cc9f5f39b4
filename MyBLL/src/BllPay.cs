/*
 * Handles payment documents: a pay head keyed by pay_no with a date and a sum, and pay_detail
 * lines numbered by pay_itm. Add sends the head insert and one line insert per detail to
 * Dbhelper.ExecuteTrans in a single call. Delete removes head and lines in one transaction call,
 * and drops the line delete when no lines exist. Exists and GetBllData read by pay_no.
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
    /// 付款单业务
    /// </summary>
    public class BllPay
    {
        /// <summary>
        /// 检验付款单编号是否存在
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public bool Exists(string no)
        {
            string sql = "select count(1) from pay where pay_no=@pay_no";
            DynamicParameters p = new DynamicParameters();
            p.Add("@pay_no", no);
            // A count above zero means the number is already in use.
            return Dbhelper.QuerySQL<int>(sql, p).FirstOrDefault() > 0 ? true : false;
        }
        /// <summary>
        /// 获取付款单据
        /// </summary>
        /// <param name="pay_no"></param>
        /// <param name="head"></param>
        /// <param name="body"></param>
        public void GetBllData(string pay_no, out List<Pay> head, out List<Pay_Detail> body)
        {
            string headsql = "select pay_no,pay_dd,pay_sum from pay where pay_no=@pay_no";
            string bodysql = "select pay_no,pay_itm,pay_thing,pay_up,pay_qty,pay_amt from pay_detail where pay_no=@pay_no order by pay_itm";
            DynamicParameters p = new DynamicParameters();
            p.Add("@pay_no", pay_no);
            // Head and lines both come back as lists, lines sorted by pay_itm, from one shared
            // parameter object.
            head = Dbhelper.QuerySQL<Pay>(headsql, p).ToList<Pay>();
            body = Dbhelper.QuerySQL<Pay_Detail>(bodysql, p).ToList<Pay_Detail>();
        }
        /// <summary>
        /// 新增付款单
        /// </summary>
        /// <param name="pay"></param>
        /// <param name="details"></param>
        /// <returns></returns>
        public bool Add(Pay pay, List<Pay_Detail> details)
        {
            List<String> sqls = new List<string>();
            // The head insert is element 0 and is split off again with Skip(1). The list passed on
            // therefore holds exactly one line insert per detail, in the same order as details.
            // Two details give three statements: one head and two lines.
            sqls.Add("insert into pay (pay_no,pay_dd,pay_sum) values (@pay_no,@pay_dd,@pay_sum)");
            for (int i = 0; i < details.Count; i++) {
                sqls.Add("insert into pay_detail (pay_no,pay_itm,pay_thing,pay_up,pay_qty,pay_amt) values (@pay_no,@pay_itm,@pay_thing,@pay_up,@pay_qty,@pay_amt)");
            }
            return Dbhelper.ExecuteTrans<Pay, Pay_Detail>(sqls[0], sqls.Skip(1).ToList(), pay, details);
        }
        /// <summary>
        /// 修改付款单
        /// </summary>
        /// <param name="pay"></param>
        /// <param name="details"></param>
        /// <returns></returns>
        public bool Update(Pay pay, List<Pay_Detail> details)
        {
            bool flag = false;
            string no = pay.pay_no;
            DynamicParameters p = new DynamicParameters();
            p.Add("@pay_no", no);
            int count = Dbhelper.QuerySQL<int>("select count(1) from pay_detail where pay_no=@pay_no", p).FirstOrDefault();
            List<String> sqls = new List<string>(){ 
                string.Format("update pay set pay_dd=@pay_dd,pay_sum=@pay_sum where pay_no='{0}'",no),
            };
            int detailCount = details.Count;
            for (int i = 1; i <= detailCount; i++)
            {
                if (i <= count)
                {
                    sqls.Add(string.Format("update pay_detail set pay_thing=@pay_thing,pay_up=@pay_up,pay_qty=@pay_qty,pay_amt=@pay_amt where pay_no='{0}' and pay_itm={1}", no, i));
                }
                else {
                    sqls.Add("insert into pay_detail (pay_no,pay_itm,pay_thing,pay_up,pay_qty,pay_amt) values (@pay_no,@pay_itm,@pay_thing,@pay_up,@pay_qty,@pay_amt)");
                }
            }
            if (count <= detailCount)
            {
                flag = false;
            }
            else {
                string delSql = string.Format("delete from pay_detail where pay_no='{0}' and pay_itm>{1}", no, detailCount);
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// 删除付款单及付款单条目
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        public bool Delete(string no)
        {
            List<String> sqls = new List<string>() { 
                string.Format("delete from pay where pay_no='{0}'",no),
                string.Format("delete from pay_detail where pay_no='{0}'",no)
            };
            // 没有明细的单据只删除表头
            DynamicParameters p = new DynamicParameters();
            p.Add("@pay_no", no);
            // Index 1 is the pay_detail delete. With no lines present, only the pay head delete
            // runs.
            if (!Dbhelper.Exist("select 1 from pay_detail where pay_no=@pay_no", p))
                sqls.RemoveAt(1);
            return Dbhelper.ExecuteTrans(sqls);
        }
    }
}
