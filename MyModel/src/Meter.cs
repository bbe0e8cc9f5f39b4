namespace MyModel
{
    /// <summary>
    /// 表计录入、表计修改实体类
    /// </summary>
    public class Meter
    {
        /// <summary>
        /// 表计标号
        /// </summary>
        public string meter_code { get; set; }
        /// <summary>
        /// 表计名称
        /// </summary>
        public string meter_name { get; set; }
        /// <summary>
        /// 表计类型
        /// </summary>
        public string meter_type { get; set; }
        /// <summary>
        /// 表计级数
        /// </summary>
        public int meter_level { get; set; }
        /// <summary>
        /// 所属表计
        /// </summary>
        public string top_code { get; set; }
        /// <summary>
        /// 上级分摊
        /// </summary>
        public string up_code { get; set; }
        /// <summary>
        /// 门牌占比
        /// </summary>
        public decimal meter_realup { get; set; }
        /// <summary>
        /// 分摊占比
        /// </summary>
        public decimal meter_up { get; set; }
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
        /// 备注
        /// </summary>
        public string meter_rem { get; set; }
        /// <summary>
        /// 是否为终端
        /// </summary>
        public bool is_zb { get; set; }
    }
}
