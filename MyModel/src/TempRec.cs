using System;

namespace MyModel
{
    /// <summary>
    /// Holds one monthly bill for a room: the bill period, rent and deposit, current and previous
    /// meter readings for electricity and water, the units used, the unit prices, the charges for
    /// each fee, the subtotal, and the amount collected. This class only stores the values. No
    /// field is computed from another here, so whoever fills it has to keep the used units, the
    /// charges and the subtotal consistent with the readings and prices. The readings and used
    /// units are int, while all money amounts are decimal.
    /// </summary>
    public class TempRec
    {
        /// <summary>
        /// 账单号
        /// </summary>
        public int rec_no { get; set; }
        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime rec_dd { get; set; }
        /// <summary>
        /// 账单开始时间
        /// </summary>
        public DateTime rec_bdd { get; set; }
        /// <summary>
        /// 账单结束时间
        /// </summary>
        public DateTime rec_edd { get; set; }
        /// <summary>
        /// 房屋编码
        /// </summary>
        public string house_code { get; set; }
        /// <summary>
        /// 房屋名称
        /// </summary>
        public string house_name { get; set; }
        /// <summary>
        /// 房间编码
        /// </summary>
        public string room_code { get; set; }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string room_name { get; set; }
        /// <summary>
        /// 月租
        /// </summary>
        public decimal yj { get; set; }
        /// <summary>
        /// 押金
        /// </summary>
        public decimal zj { get; set; }
        /// <summary>
        /// 电表本期
        /// </summary>
        public int dbnow { get; set; }
        /// <summary>
        /// 水表本期
        /// </summary>
        public int sbnow { get; set; }
        /// <summary>
        /// 电表上期
        /// </summary>
        public int dblast { get; set; }
        /// <summary>
        /// 水表上期
        /// </summary>
        public int sblast { get; set; }
        /// <summary>
        /// 电表使用度数
        /// </summary>
        public int dbused { get; set; }
        /// <summary>
        /// 水表使用度数
        /// </summary>
        public int sbused { get; set; }
        /// <summary>
        /// 电费单价
        /// </summary>
        public decimal dfup { get; set; }
        /// <summary>
        /// 水费单价
        /// </summary>
        public decimal sfup { get; set; }
        /// <summary>
        /// 电费总计
        /// </summary>
        public decimal df { get; set; }
        /// <summary>
        /// 水费总计
        /// </summary>
        public decimal sf { get; set; }
        /// <summary>
        /// 网费
        /// </summary>
        public decimal net { get; set; }
        /// <summary>
        /// 垃圾费
        /// </summary>
        public decimal ld { get; set; }
        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal other { get; set; }
        /// <summary>
        /// 金额小计
        /// </summary>
        public decimal sum { get; set; }
        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal pay_sum { get; set; }
        /// <summary>
        /// 本单税源
        /// </summary>
        public decimal pay_sy { get; set; }
        /// <summary>
        /// 本单列收
        /// </summary>
        public decimal pay_user { get; set; }
        /// <summary>
        /// 收款单号
        /// </summary>
        public decimal pay_no { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string bill_rem{ get; set; }
    }
}
