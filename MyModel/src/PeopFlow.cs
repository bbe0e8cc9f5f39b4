using System;

namespace MyModel
{
    /// <summary>
    /// 缴费人
    /// </summary>
    public class PeopInfo
    {
        /// <summary>
        /// 身份证号
        /// </summary>
        public string idcard_no { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string peop_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string peop_sex { get; set; }
        /// <summary>
        /// 电话号码
        /// </summary>
        public string peop_phone { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime peop_bd { get; set; }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string peop_city { get; set; }
        /// <summary>
        /// 照片位置
        /// </summary>
        public string peop_img { get; set; }
        /// <summary>
        /// 工作地
        /// </summary>
        public string peop_wp { get; set; }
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
        /// 状态
        /// </summary>
        public string state { get; set; }
    }
    /// <summary>
    /// 人员流水
    /// </summary>
    public class PeopFlow
    {
        /// <summary>
        /// 标识
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string idcard_no { get; set; }
        /// <summary>
        /// 流水日期
        /// </summary>
        public DateTime flow_dd { get; set; }
        /// <summary>
        /// 流水人员姓名
        /// </summary>
        public string name { get; set; }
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
        /// 流水类型，暂住、换住
        /// </summary>
        public string pf_type { get; set; }
    }

    /// <summary>
    /// 入住实体类
    /// </summary>
    public class TempPeop
    {
        /// <summary>
        /// 标识
        /// </summary>
        public int id{ set; get; }
        /// <summary>
        /// 流水时间
        /// </summary>
        public DateTime FDD { set; get; }
        /// <summary>
        /// 暂住房屋
        /// </summary>
        public string house { set; get; }
        /// <summary>
        /// 暂住房间
        /// </summary>
        public string room { set; get; }
        /// <summary>
        /// 流水类型
        /// </summary>
        public string pfType { set; get; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNO { set; get; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string pName { set; get; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { set; get; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { set; get; }
        /// <summary>
        /// 出生时间
        /// </summary>
        public DateTime BDD { set; get; }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string City { set; get; }
        /// <summary>
        /// 工作地
        /// </summary>
        public string WorkPlace { set; get; }
        /// <summary>
        /// 照片路径
        /// </summary>
        public string ImgPath { set; get; }
    }
}
