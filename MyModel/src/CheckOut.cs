using System;

namespace MyModel
{
    /// <summary>
    /// 退房单蓝
    /// </summary>
    public class CheckOut
    {
        /// <summary>
        /// 退房编号
        /// </summary>
        public string out_no { get; set; }
        /// <summary>
        /// 退房日期
        /// </summary>
        public DateTime out_dd { get; set; }
        /// <summary>
        /// 退房, 房屋编码
        /// </summary>
        public string house_code { get; set; }
        /// <summary>
        /// 退房, 房屋名称
        /// </summary>
        public string house_name { get; set; }
        /// <summary>
        /// 退房, 房间编码
        /// </summary>
        public string room_code { get; set; }
        /// <summary>
        /// 退房, 房间名称
        /// </summary>
        public string room_name { get; set; }
        /// <summary>
        /// 租金
        /// </summary>
        public decimal out_yj { get; set; }
        /// <summary>
        /// 电费
        /// </summary>
        public decimal out_dian { get; set; }
        /// <summary>
        /// 水费
        /// </summary>
        public decimal out_shui { get; set; }
        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal out_other { get; set; }
        /// <summary>
        /// 退回押金
        /// </summary>
        public decimal out_tq { get; set; }
        /// <summary>
        /// 退房备注
        /// </summary>
        public string out_rem { get; set; }
    }
    /// <summary>
    /// 退房单绿
    /// </summary>
    public class CheckOutMeter
    {
        /// <summary>
        /// 退房编号
        /// </summary>
        public string out_no { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        public int itm { get; set; }
        /// <summary>
        /// 表计号
        /// </summary>
        public string meter_code { get; set; }
        /// <summary>
        /// 表计名
        /// </summary>
        public string meter_name { get; set; }
        /// <summary>
        /// 表计类型
        /// </summary>
        public string meter_type { get; set; }
        /// <summary>
        /// 退房上次表计数
        /// </summary>
        public int meter_qty_last { get; set; }
        /// <summary>
        /// 退房表计数
        /// </summary>
        public int meter_qty_now { get; set; }
        /// <summary>
        /// 使用表计数
        /// </summary>
        public int meter_qty { get; set; }
        /// <summary>
        /// 退房表计单价
        /// </summary>
        public decimal meter_up { get; set; }
        /// <summary>
        /// 退房表计金额
        /// </summary>
        public decimal meter_amt { get; set; }
    }
}
