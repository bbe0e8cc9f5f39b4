/*
 * Handles settlement documents: a check_out head keyed by out_no and its check_out_meter lines,
 * which hold last, current and used readings with unit price and amount. Delete and the read
 * method work on both tables by number. Add writes the head and then each line as separate calls.
 * Update is a Delete of the old number followed by an Add of the new document.
 */
using System.Collections.Generic;
using System.Linq;
using MyModel;
using MyDAL;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 结算业务
    /// </summary>
    public class BllCheckOut
    {

        /// <summary>
        /// 删除结算单
        /// </summary>
        /// <param name="outNO"></param>
        /// <returns></returns>
        public bool Delete(string outNO)
        {
            List<string> sqls = new List<string>() { 
                string.Format("delete from check_out where out_no='{0}'", outNO),
                string.Format("delete from check_out_meter where out_no='{0}'",outNO)
            };
            // 没有表身的单据只删除表头
            DynamicParameters p = new DynamicParameters();
            p.Add("@out_no", outNO);
            // Index 1 is the check_out_meter delete built above. When Dbhelper.Exist finds no
            // line, removing it leaves the head delete as the only statement in the transaction.
            if (!Dbhelper.Exist("select 1 from check_out_meter where out_no=@out_no", p))
                sqls.RemoveAt(1);
            return Dbhelper.ExecuteTrans(sqls);
        }
        /// <summary>
        /// 获取结算单数据
        /// </summary>
        /// <param name="out_no"></param>
        public void GetBillData(string out_no, out List<CheckOut> coList, out List<CheckOutMeter> comList)
        {
            string sql = "select out_no,out_dd,house_code,house_name,room_code,room_name,out_yj,out_dian,out_shui,out_other,out_tq,out_rem from check_out where out_no=@out_no";
            string bodysql = "select out_no,itm,meter_code,meter_name,meter_type,meter_qty_last,meter_qty_now,meter_qty,meter_up,meter_amt from check_out_meter where out_no=@out_no order by itm";
            DynamicParameters p = new DynamicParameters();
            p.Add("@out_no", out_no);
            // Head and lines both come back as lists, lines sorted by itm, from one shared
            // parameter object.
            coList = Dbhelper.QuerySQL<CheckOut>(sql, p).ToList();
            comList = Dbhelper.QuerySQL<CheckOutMeter>(bodysql, p).ToList();
        }
        /// <summary>
        /// 添加结算单
        /// </summary>
        /// <param name="co"></param>
        /// <param name="comList"></param>
        /// <returns></returns>
        public bool Add(CheckOut co, List<CheckOutMeter> comList)
        {
            string checkOutSql = "insert into check_out (out_no,out_dd,house_code,house_name,room_code,room_name,out_yj,out_dian,out_shui,out_other,out_tq,out_rem) values (@out_no,@out_dd,@house_code,@house_name,@room_code,@room_name,@out_yj,@out_dian,@out_shui,@out_other,@out_tq,@out_rem)";
            string checkOutMeterSql = "insert into check_out_meter (out_no,itm,meter_code,meter_name,meter_type,meter_qty_last,meter_qty_now,meter_qty,meter_up,meter_amt) values (@out_no,@itm,@meter_code,@meter_name,@meter_type,@meter_qty_last,@meter_qty_now,@meter_qty,@meter_up,@meter_amt)";
            // Each insert is its own Execute call. The head goes first, and the loop stops at the
            // first line that fails and returns false, so later lines are not tried. Rows written
            // before that point are not removed by this method.
            bool execResult = Dbhelper.Execute<CheckOut>(checkOutSql, co);
            if (!execResult)
                return execResult;
            for (int i = 0; i < comList.Count; i++){
                execResult = Dbhelper.Execute<CheckOutMeter>(checkOutMeterSql, comList[i]);
                if (!execResult)
                    return execResult;
            }
            return true;
        }
        /// <summary>
        /// 修改结算单
        /// </summary>
        /// <param name="co"></param>
        /// <param name="comList"></param>
        /// <param name="oldOut_no"></param>
        /// <returns></returns>
        public bool Update(CheckOut co, List<CheckOutMeter> comList, string oldOut_no)
        {
            // Deleting first and then adding lets the document number change, because the old head
            // and lines are gone before the new ones are inserted. When Delete returns false,
            // nothing is added.
            if (Delete(oldOut_no)){
                return Add(co, comList);
            }
            return false;
        }
    }
}
