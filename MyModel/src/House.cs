using System;

namespace MyModel
{
    /// <summary>
    /// 房屋类
    /// </summary>
    public class House
    {
        /// <summary>
        /// 房屋编码
        /// </summary>
        public string house_code { get; set; }
        /// <summary>
        /// 房屋名称
        /// </summary>
        public string house_name { get; set; }
        /// <summary>
        /// 房屋地址
        /// </summary>
        public string house_addr { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string house_rem { get; set; }
        /// <summary>
        /// 网费
        /// </summary>
        public decimal house_net { get; set; }
    }
    /// <summary>
    /// 房间类
    /// </summary>
    public class Room
    {
        /// <summary>
        /// 房间编码
        /// </summary>
        public string room_code { get; set; }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string room_name { get; set; }
        /// <summary>
        /// 友情提示/备注
        /// </summary>
        public string room_tip { get; set; }
        /// <summary>
        /// 房屋编码
        /// </summary>
        public string house_code { get; set; }
        /// <summary>
        /// 房屋名称
        /// </summary>
        public string house_name { get; set; }
        /// <summary>
        /// 网费
        /// </summary>
        public decimal net { get; set; }
        /// <summary>
        /// 垃圾费
        /// </summary>
        public decimal ld { get; set; }
        /// <summary>
        /// 月租
        /// </summary>
        public decimal yj { get; set; }
        /// <summary>
        /// 押金
        /// </summary>
        public decimal zj { get; set; }
        /// <summary>
        /// 房间状态, 默认是空闲(0)
        /// </summary>
        public int room_state { get; set; }
        /// <summary>
        /// 是否有网费
        /// </summary>
        public bool is_net { get; set; }
        /// <summary>
        /// 是否有垃圾费
        /// </summary>
        public bool is_ld { get; set; }
        /// <summary>
        /// 电单价
        /// </summary>
        public decimal diandj { get; set; }
        /// <summary>
        /// 水单价
        /// </summary>
        public decimal shuidj { get; set; }
        /// <summary>
        /// Compares every stored field, so two rooms are equal only when all of them match.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool flag = true;
            // The same reference is equal at once, and none of the field comparisons run.
            if (this == obj)
                return flag;
            // Null or an object that is not a Room is not equal.
            Room tmp = obj as Room;
            if (tmp == null)
                return false;
            // The string fields are compared with string.Equals, so two null fields are equal and
            // a null field against a set one is not.
            if (!string.Equals(room_code, tmp.room_code))
                flag = false;
            if (!string.Equals(room_name, tmp.room_name))
                flag = false;
            if (!string.Equals(room_tip, tmp.room_tip))
                flag = false;
            // The value-type fields use their own Equals: room_state as an int, the money and
            // price fields as decimal, and the flags as bool.
            if (!room_state.Equals(tmp.room_state))
                flag = false;
            if (!string.Equals(house_code, tmp.house_code))
                flag = false;
            if (!string.Equals(house_name, tmp.house_name))
                flag = false;
            if (!yj.Equals(tmp.yj))
                flag = false;
            // Debug.WriteLine runs only in builds with DEBUG defined, so these two lines do not
            // change the result.
            System.Diagnostics.Debug.WriteLine(zj);
            System.Diagnostics.Debug.WriteLine(tmp.zj);
            if (!zj.Equals(tmp.zj))
                flag = false;
            if (!net.Equals(tmp.net))
                flag = false;
            if (!ld.Equals(tmp.ld))
                flag = false;
            if (!is_net.Equals(tmp.is_net))
                flag = false;
            if(!is_ld.Equals(tmp.is_ld))
                flag = false;
            if (!diandj.Equals(tmp.diandj))
                flag = false;
            if (!shuidj.Equals(tmp.shuidj))
                flag = false;
            // All fields are checked even after a mismatch; only the final flag is returned.
            return flag;
        }
    }
}
