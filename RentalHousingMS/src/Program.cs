/*
 * Starts the app and holds the shared helpers its forms call. Main copies the configured
 * connection string into PVM and the data layer, shows the login dialog, and opens the main window
 * only when login returns OK. PVM keeps session state in static fields that any form can read or
 * set: the current user, paths, cached house and room lists and a print result. It also offers
 * conversion helpers for room states, money values and ID numbers, combo-box fillers that pull
 * houses and rooms through the business layer, a date-based serial-number generator, and INI file
 * access through the Win32 profile-string functions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using System.Text;
using MyModel;
using MyBLL;
using System.Runtime.InteropServices;

namespace RentalHousingMS
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录成功后打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The connection string is set on both PVM and Dbhelper before the login dialog opens,
            // so any database call made from that dialog already uses the configured string.
            PVM.appPath = Application.StartupPath;
            PVM.connstr = Properties.Settings.Default.RentalHousingConnectionString;
            MyDAL.Dbhelper.ConnStr = PVM.connstr;
            using (frmLogin login = new frmLogin())
            {
                // Closing or cancelling the login returns from Main without starting the message
                // loop, so the app exits; the using block disposes the login form before the main
                // window is created.
                if (login.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new frmMain());
        }
    }

    public static class PVM
    {
        public enum PrintResult
        {
            Design, Print, None
        }
        public static PrintResult pResult = PrintResult.None;

        public static string currUserCode; //当前用户
        public static string currUserName; //当前用户姓名
        public static string currUserPWD;

        public static string appPath;
        public static string connstr;
        public static string accessConnStr;
        public static string msSqlConnStr;

        public static string tempReportPath;

        /// <summary>
        /// Both lists are null until something assigns them. AddHousesToComboBox has a parameter of
        /// the same name that shadows this field, so passing null there queries the database rather
        /// than using this list.
        /// </summary>
        public static List<House> houses = null;
        public static List<Room> rooms = null;

        /// <summary>
        /// These are the kernel32 INI functions, and only ReadIni and WriteIni call them.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName); //声明读取INI文件的API函数
        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string mpAppName, string mpKeyName, string mpDefault, string mpFileName);

        /// <summary>
        /// Maps a stored room state to its display text. States 0, 1 and 2 have labels, while -1
        /// and any other number give an empty string.
        /// </summary>
        public static string RoomStateToStr(int state)
        {
            switch(state)
            {
                case 0:
                    return "未出租";
                case 1:
                    return "已出租";
                case 2:
                    return "不对外出租";
                case -1:
                    return string.Empty;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// This is the inverse of RoomStateToStr. Matching is exact, so an unknown label or one
        /// with extra spaces gives -1.
        /// </summary>
        public static int RoomStrToState(string str)
        {
            switch (str)
            {
                case "未出租":
                    return 0;
                case "已出租":
                    return 1;
                case "不对外出租":
                    return 2;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// 数据类型转换
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static decimal S2D(string val)
        {
            try
            {
                decimal d = 0;
                // Parsing uses the current culture. Null, empty or non-numeric text fails TryParse
                // and yields 0, so callers can't tell a real zero from bad input.
                if (Decimal.TryParse(val, out d))
                {
                    return d;
                }
                else
                {
                    return 0M;
                }
            }
            catch
            {
                return 0;
            }
        }

        public static string D2S(decimal val)
        {
                // decimal.Round defaults to banker's rounding, and "0.##" drops trailing zeros.
                // For example, 12.345 rounds to 12.34 and prints "12.34", 12.50 prints "12.5", and
                // 7.00 prints "7".
                return decimal.Round(val, 2).ToString("0.##");
        }

        public static string O2S(object val)
        {
            decimal d = 0M;
            try
            {
                // Convert.ToDecimal turns null into 0, so null prints "0" through D2S.
                // DBNull.Value or non-numeric text throws instead, and the catch also returns "0".
                d = Convert.ToDecimal(val);
                return PVM.D2S(d);
            }
            catch (Exception)
            {
                return "0";
            }
        }
        /// <summary>
        /// 指定搜索字符串,通过指定列，找到其所在的行索引，-1：没找到
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="keyWords"></param>
        /// <param name="colIndex"></param>
        /// <returns></returns>
        public static int FindDgvRowIndex(DataGridView dgv,string keyWords ,int colIndex=-1)
        {
            int result = -1;
            try
            {
                // A negative colIndex, the default, scans every cell row by row and returns the
                // first row holding an exact, case-sensitive match. Each cell value goes through
                // Convert.ToString, so a null cell compares as an empty string.
                if (colIndex<0)
                {
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        for (int j = 0;j< dgv.Columns.Count; j++)
                        {
                            if (keyWords.Equals(Convert.ToString(dgv.Rows[i].Cells[j].Value)))
                            {
                                result = i;
                                return result;
                            }
                        }
                    }
                }
                else
                {
                    // When a column is given, only that column is compared in each row.
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        if (keyWords.Equals(Convert.ToString(dgv.Rows[i].Cells[colIndex].Value)))
                        {
                            result = i;
                            return result;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A null keyWords or an out-of-range colIndex throws inside the loops, and the
                // catch returns -1, the same as no match.
                return result;
            }
            return result;
        }

        public static bool IsIdCardNO(string  str)
        {
            // 15 digits, or 17 digits and a check character (a digit or X). No checksum is tested,
            // and a null argument throws.
            return System.Text.RegularExpressions.Regex.IsMatch(str, @"(^\d{17}[\dXx]$)|(^\d{15}$)");
        }

        public static void AddHousesToComboBox(ComboBox cb,List<House> houses)
        {
            // The combo is cleared first, so each call replaces its items. If houses is null, the
            // full list is fetched through BllHouseManager. Each item is the code and name joined
            // by '|', so house code H01 named East becomes "H01|East".
            cb.Items.Clear();
            if (houses==null)
            {
                BllHouseManager hm = new BllHouseManager();
                houses = hm.GetAllHouses();
            }
            for (int i = 0; i < houses.Count; i++)
            {
                cb.Items.Add(houses[i].house_code +"|" + houses[i].house_name);
            }
        }

        /// <summary>
        /// 选择证件图片，取消时返回null
        /// </summary>
        public static string ChooseIdImage()
        {
            OpenFileDialog ofg = new OpenFileDialog
            {
                Multiselect = false,
                Title = "选择证件图片",
                Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)" + "|*.jpg;*.gif;*.bmp;*.png"
            };
            return ofg.ShowDialog() == DialogResult.OK ? ofg.FileName : null;
        }

        public static void AddRoomToComboBox(ComboBox cb,string house_code="",int state=-1)
        {
            cb.Items.Clear();
            // The house_code and state defaults go to GetRoom as given; -1 is the same value
            // RoomStrToState returns for an unknown label. GetRoom runs outside the try, so a
            // failure there reaches the caller. Only errors while adding items are shown in a
            // message box, which can leave the combo partly filled.
            BllRoomManager roomManager = new BllRoomManager();
            List<Room> rooms = roomManager.GetRoom(house_code, "", state);
            try
            {
                for (int i = 0; i < rooms.Count; i++)
                {
                    cb.Items.Add(rooms[i].room_code + "|" + rooms[i].room_name);
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public static string GetDX(string s)
        {
            // Converts a one-digit string to its upper-case financial Chinese numeral. Any input
            // other than "0" to "8" falls to the default, so "9" and also text such as "10" give
            // 玖.
            string result = "";
        switch (s)
        {
            case "0":
                result += "零";
                break;
            case "1":
                result += "壹";
                break;
            case "2":
                result += "贰";
                break;
            case "3":
                result += "叁";
                break;
            case "4":
                result += "肆";
                break;
            case "5":
                result += "伍";
                break;
            case "6":
                result += "陆";
                break;
            case "7":
                result += "柒";
                break;
            case "8":
                result += "捌";
                break;
            default:
                result += "玖";
                break;
        }
        return result ;
        }


        public static string GetRandomCHSWords(int count,int k)
        {
            string result = string.Empty;
            // Seeding with k makes the output repeat: on the same runtime, the same k and count
            // give the same characters.
            Random rm = new Random(k);
            Encoding gb2312=Encoding.GetEncoding("gb2312");
            for(int i = 0; i < count; i++)
            {
                // Random.Next excludes its upper bound, so region runs from 16 to 55 and location
                // from 1 to 94, or 1 to 89 in region 55. In GB2312 these are the level-one Chinese
                // character rows, and row 55 ends after 89 characters. Adding 160 (0xA0) turns row
                // and cell into the two bytes, so region 16 with location 1 gives bytes 176 and
                // 161.
                int region = rm.Next(16,56);
                int location;
                if (region == 55)
                {
                    location = rm.Next(1, 90);
                }
                else
                {
                    location = rm.Next(1, 95);
                }
                int highByte = region + 160; //0xa0;
                int lowByte = location + 160;  //0xa0;
                byte[] bts = new byte[2] { (byte)highByte, (byte)lowByte };
                // Each byte pair decodes to one character, so the result has count characters, and
                // a count of 0 or less gives an empty string.
                result += gb2312.GetString(bts);

            }
            return result;
        }

        public static string GetSerialNumber(string pid,string colName,string tabName,DateTime date)
        {
            // Finds the highest existing number that starts with pid followed by the date as
            // yyMMdd. Only pid is quote-escaped; colName and tabName go into the SQL text as
            // written.
            string maxNum = MyDAL.Dbhelper.QuerySQL<string>(  $"select max({colName}) from {tabName} where {colName} like '{QuoteLiteral(pid)}{date.ToString("yyMMdd")}%'" ).FirstOrDefault();
            string result = string.Empty;
            // With no number for that prefix and day, the counter starts at 001, so pid "CI" gives
            // "CI" + yyMMdd + "001".
            if (String.IsNullOrEmpty(maxNum))
            {
                result = pid + date.ToString("yyMMdd") + "001";
            }
            else
            {
                // The last three characters are the day's counter, so a maximum ending in 007
                // yields a new number ending in 008. PadLeft only pads, so a counter of 999 gives
                // 1000, and a non-numeric tail leaves the result empty.
                string num = maxNum.Substring(maxNum.Length - 3, 3);
                 int i;
                if (int.TryParse(num, out i))
                {
                    i = i + 1;
                    result = pid + date.ToString("yyMMdd") +  i.ToString().PadLeft(3,'0');
                }
            }

            return result;
        }

        private static string QuoteLiteral(string value)
        {
            // Doubles each single quote so the value stays inside a '...' SQL literal; for
            // example, a'b becomes a''b. Null stays null, which string interpolation writes as
            // nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        public static void UpdateAllHouse(House house,string oldCode)
        {
            // oldCode is escaped here because it is spliced into each WHERE clause below, while
            // the new values use @ parameter names.
            oldCode = QuoteLiteral(oldCode);
            string sql1= $"update check_in set house_code=@house_code,house_name=@house_name where house_code='{oldCode}'";
            string sql2 = $"update check_out set house_code=@house_code,house_name=@house_name,house_addr=@house_addr where house_code='{oldCode}'";
            string sql3 = $"update meter set house_code=@house_code,house_name=@house_name   where house_code='{oldCode}'";
            string sql4 = $"update peop_flow set house_code=@house_code,house_name=@house_name,house_addr=@house_addr where house_code='{oldCode}'";
            string sql5 = $"update peop_info set house_code=@house_code,house_name=@house_name,house_addr=@house_addr where house_code='{oldCode}'";
            string sql6 = $"update room set house_code=@house_code,house_name=@house_name  where house_code='{oldCode}'";

            List<string> cmdTxts = new List<string>();
            cmdTxts.Add(sql1);
            cmdTxts.Add(sql2);
            cmdTxts.Add(sql3);
            cmdTxts.Add(sql4);
            cmdTxts.Add(sql5);
            cmdTxts.Add(sql6);

            List<House> houses = new List<House>();
            houses.Add(house);
            houses.Add(house);
            houses.Add(house);
            houses.Add(house);
            houses.Add(house);
            houses.Add(house);
        }

        public static void UpdateAllRoom(Room room, string oldCode)
        {
            oldCode = QuoteLiteral(oldCode);
            string sql1 = $"update check_in set house_code=@house_code,house_name=@house_name where house_code='{oldCode}'";
            string sql2 = $"update check_out set house_code=@house_code,house_name=@house_name,house_addr=@house_addr where house_code='{oldCode}'";
            string sql3 = $"update meter set house_code=@house_code,house_name=@house_name   where house_code='{oldCode}'";
            string sql4 = $"update peop_flow set house_code=@house_code,house_name=@house_name,house_addr=@house_addr where house_code='{oldCode}'";
            string sql5 = $"update peop_info set house_code=@house_code,house_name=@house_name,house_addr=@house_addr where house_code='{oldCode}'";
            string sql6 = $"update room set house_code=@house_code,house_name=@house_name  where house_code='{oldCode}'";

            List<string> cmdTxts = new List<string>();
            cmdTxts.Add(sql1);
            cmdTxts.Add(sql2);
            cmdTxts.Add(sql3);
            cmdTxts.Add(sql4);
            cmdTxts.Add(sql5);
            cmdTxts.Add(sql6);

            List<Room> houses = new List<Room>();
            houses.Add(room);
            houses.Add(room);
            houses.Add(room);
            houses.Add(room);
            houses.Add(room);
            houses.Add(room);
        }

        //读Ini文件
        public static string ReadIni(string section, string key, string fileName)
        {
            StringBuilder temp = new StringBuilder(1024);
            // The default "" means a missing section or key reads back as empty text. With a
            // 1024-character buffer, longer values are cut to 1023 characters.
            GetPrivateProfileString(section, key, "", temp, 1024, fileName);
            return temp.ToString();
        }
        //写Ini文件
        public static bool WriteIni(string section, string keyName, string value, string fileName)
        {
            // WritePrivateProfileString returns zero on failure, which this maps to false.
            if (WritePrivateProfileString(section, keyName, value, fileName) == 0)
                return false;
            else
                return true;
        }

    }

}
