/*
 * Maintains room rows keyed by room_code. Each row is tied to a house and carries yj, zj,
 * room_state, is_net, is_ld, diandj and shuidj. The counting and listing methods start from where
 * 1=1 and append filters, with a state of -1 meaning any state. Add, Update, UpdateState and
 * Delete each change one room, located by its code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MyModel;
using MyDAL;
using Dapper;

namespace MyBLL
{
    /// <summary>
    /// 房屋管理
    /// </summary>
    public class BllRoomManager
    {
        /// <summary>
        /// 查询房间数量
        /// </summary>
        /// <param name="house_code"></param>
        /// <param name="roomState"></param>
        /// <returns></returns>
        public int GetRoomsCount(string house_code,int roomState)
        {
            string sql = "select count(1) from room where 1=1 ";
            DynamicParameters p = new DynamicParameters();
            // Only an exactly empty string skips the house filter; any other value, including
            // null, adds it.
            if (!string.Equals(house_code, "")) {
                sql += " and house_code=@house_code ";
                p.Add("@house_code", house_code);
            }
            // A state of -1 counts rooms in every state. Any other value is written into the
            // statement as an integer.
            if (roomState != -1) {
                sql += string.Format(" and room_state={0} ", roomState);
            }
            return Dbhelper.QuerySQL<int>(sql, p).FirstOrDefault();
        }
        /// <summary>
        /// 查询房间数量
        /// </summary>
        /// <param name="house_code"></param>
        /// <param name="roomState"></param>
        /// <param name="isNet"></param>
        /// <param name="isLD"></param>
        /// <returns></returns>
        public int GetRoomsCount(string house_code, int roomState, bool isNet, bool isLD)
        {
            string sql = "select count(1) from room where 1=1 ";
            DynamicParameters p = new DynamicParameters();
            if (!string.Equals(house_code, ""))
            {
                sql += " and house_code=@house_code ";
                p.Add("@house_code", house_code);
            }
            // The is_net and is_ld filters sit inside the state check, so with roomState -1 both
            // flags are ignored. Convert.ToByte turns true into 1 and false into 0. House "",
            // state 1, isNet true and isLD false give where 1=1 and room_state=1 and is_net=1 and
            // is_ld=0.
            if (roomState != -1)
            {
                sql += string.Format(" and room_state={0} and is_net={1} and is_ld={2}",
                    roomState, Convert.ToByte(isNet), Convert.ToByte(isLD));
            }
            return Dbhelper.QuerySQL<int>(sql, p).FirstOrDefault();
        }
        /// <summary>
        /// 获取所有的房间信息
        /// </summary>
        /// <returns></returns>
        public List<Room> GetAllRooms()
        {
            string sql = "select * from room";
            return Dbhelper.QuerySQL<Room>(sql);
        }
        /// <summary>
        /// 根据房间编码查询
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public Room GetRoomByCode(string code)
        {
            // SingleOrDefault gives null when no room has this code and throws when several do.
            string sql = "select room_code,room_name,room_tip,house_code,house_name,net,ld,yj,zj,room_state,is_net,is_ld,diandj,shuidj from room where room_code=@room_code";
            DynamicParameters p = new DynamicParameters();
            p.Add("@room_code", code);
            return Dbhelper.QuerySQL<Room>(sql, p).SingleOrDefault();
        }
        /// <summary>
        /// 获取房间信息
        /// </summary>
        /// <param name="house_code">房屋编码</param>
        /// <param name="house_name">房屋名称</param>
        /// <param name="state">房间状态</param>
        /// <returns></returns>
        public List<Room> GetRoom(string house_code = "", string house_name = "", int state = -1)
        {
            string sql = "select room_code,room_name,room_tip,house_code,house_name,net,ld,yj,zj,room_state,is_net,is_ld,diandj,shuidj from room where 1=1 ";
            DynamicParameters p = new DynamicParameters();
            // Unlike GetRoomsCount, null as well as empty skips the house filter. A state of -1
            // leaves the state unfiltered.
            if (!string.IsNullOrEmpty(house_code)) {
                sql += " and house_code=@house_code";
                p.Add("@house_code", house_code);
            }
            if (!string.IsNullOrEmpty(house_name))
            {
                sql += " and house_name=@house_name";
                p.Add("@house_name", house_name);
            }

            if (state != -1)
            {
                sql += string.Format(" and room_state={0}", state);
            }
            return Dbhelper.QuerySQL<Room>(sql, p).ToList();
        }
        /// <summary>
        /// 添加房间
        /// </summary>
        /// <param name="room"></param>
        /// <returns></returns>
        public bool Add(Room room)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into room (");
            sb.Append("room_code,room_name,room_tip,house_code,house_name,net,ld,");
            sb.Append("yj,zj,room_state,is_net,is_ld,diandj,shuidj");
            sb.Append(") values (");
            sb.Append("@room_code,@room_name,@room_tip,@house_code,@house_name,@net,@ld,");
            sb.Append("@yj,@zj,@room_state,@is_net,@is_ld,@diandj,@shuidj");
            sb.Append(")");
            return Dbhelper.Execute<Room>(sb.ToString(), room);
        }
        /// <summary>
        /// 修改房间状态
        /// </summary>
        /// <param name="room_code"></param>
        /// <param name="room_state"></param>
        /// <returns></returns>
        public bool UpdateState(string room_code, string room_state)
        {
            string sql = "update room set room_state=@room_state where room_code=@room_code";
            DynamicParameters p = new DynamicParameters();
            // The state arrives as a string and is bound as a string parameter, so any conversion
            // to the column's type happens in the database.
            p.Add("@room_state", room_state);
            p.Add("@room_code", room_code);
            return Dbhelper.Execute(sql, p);
        }
        /// <summary>
        /// 修改房间信息
        /// </summary>
        /// <param name="room"></param>
        /// <param name="oldCode"></param>
        /// <returns></returns>
        public bool Update(Room room,string oldCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update room set ");
            sb.Append("room_code=@room_code,room_name=@room_name,room_tip=@room_tip,");
            sb.Append("house_code=@house_code,house_name=@house_name,net=@net,");
            sb.Append("ld=@ld,yj=@yj,zj=@zj,room_state=@room_state,is_net=@is_net,is_ld=@is_ld,");
            sb.Append("diandj=@diandj,shuidj=@shuidj ");
            sb.Append(" where room_code=@old_code");
            string sql = sb.ToString();
            // The room's properties supply every @ name, and @old_code locates the row by its
            // current code, so room_code can change. Unlike BllHouseManager.Update, no other table
            // is updated along with it.
            DynamicParameters p = new DynamicParameters(room);
            p.Add("@old_code", oldCode);
            return Dbhelper.Execute(sql, p);
        }
        /// <summary>
        /// 根据编码删除房间
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool Delete(string code)
        {
            string sql = "delete from room where room_code=@room_code";
            DynamicParameters p = new DynamicParameters();
            p.Add("@room_code", code);
            return Dbhelper.Execute(sql, p);
        }
    }
}
