using System;

namespace MyModel
{
    /// <summary>
    /// 表计录入实体类
    /// </summary>
    public class MeterRecord
    {
        /// <summary>
        /// 表计编码
        /// </summary>
        public string meter_code { get; set; }

        /// <summary>
        /// 表计名称
        /// </summary>
        public string meter_name { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime meter_rec_dd { get; set; }
        /// <summary>
        /// 表计数
        /// </summary>
        public int meter_qty { get; set; }
        /// <summary>
        /// 录入约定: 0表示以正常手段录入, 以本表底度数为准; 1表示以换表录入, 以本表底度数为准; 2表示以机算方式录入, 实际表底为本表+SUM(所有子表)-子表表尾, 本表的meter_qty为所有子表总和
        /// </summary>
        public int meter_rec_type { get; set; }
        /// <summary>
        /// 自动递增
        /// </summary>
        public int ID { get; set; }
    }
}
