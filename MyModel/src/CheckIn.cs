using System;

namespace MyModel
{
    /// <summary>
    /// 入住单蓝
    /// </summary>
    public class CheckIn
    {
        /// <summary>
        /// 入住单号
        /// </summary>
        public string in_no { get; set; }
        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime in_bll_dd { get; set; }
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
        /// 入住日期
        /// </summary>
        public DateTime in_dd { get; set; }
        /// <summary>
        /// 月租
        /// </summary>
        public decimal yj { get; set; }
        /// <summary>
        /// 押金
        /// </summary>
        public decimal zj { get; set; }
        /// <summary>
        /// 网费
        /// </summary>
        public decimal net { get; set; }
        /// <summary>
        /// 垃圾费
        /// </summary>
        public decimal ld { get; set; }
        /// <summary>
        /// 入住故障描述
        /// </summary>
        public string in_cn { get; set; }
        /// <summary>
        /// 入住遗留配件
        /// </summary>
        public string in_cp { get; set; }
        /// <summary>
        /// 是否有垃圾费
        /// </summary>
        public bool is_ld { get; set; }
        /// <summary>
        /// 是否有网费
        /// </summary>
        public bool is_net { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string in_rem { get; set; }
    }
    /// <summary>
    /// 入住单绿
    /// </summary>
    public class CheckInMeter
    {
        /// <summary>
        /// 入住单号
        /// </summary>
        public string in_no { get; set; }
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
        /// 表底
        /// </summary>
        public int meter_qty { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal meter_dj { get; set; }
    }
}
