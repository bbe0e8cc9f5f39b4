/*
 * Database tests for the business layer and shared helpers: login checks, maintenance of users,
 * houses, rooms and meters, meter readings, print templates, PVM conversions and validators, and
 * bill serial numbers. Most tests first delete rows carrying their own code prefixes (tu, TH, TR,
 * TM, tst, P260102) so reruns start from the same data. Run, Call, Field and Answer come from the
 * DbTest base; through them the meter screen test reaches the form's private handlers and grid by
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyBLL;
using MyModel;
using RentalHousingMS;
using RentalHousingMS.frmMGT;
using Xunit;

namespace Tests
{
    public class BasicTests : DbTest
    {
        [Fact]
        public void LoginChecksCodeAndPassword()
        {
            // The empty password is caught before the lookup, so even an existing code gets this
            // message.
            Assert.Equal("用户和密码不能为空！", frmLogin.CheckUser("admin", ""));
            Assert.Equal("用户不存在！", frmLogin.CheckUser("nobody", "admin"));
            Assert.Equal("密码错误！", frmLogin.CheckUser("admin", "wrong"));
            // Expects a user admin with password admin named 管理员 in the database; success also
            // fills PVM's current user.
            Assert.Null(frmLogin.CheckUser("admin", "admin"));
            Assert.Equal("管理员", PVM.currUserName);
        }

        [Fact]
        public void UsersAddUpdateDelete()
        {
            Run("delete from sys_user where user_code like 'tu%'");
            BllLogin bll = new BllLogin();
            Assert.True(SysUser.Add(new SysUser() { user_code = "tu1", user_name = "张三", user_pwd = "1", is_admin = true }));
            Assert.True(bll.GetUserByCode("tu1").Single().is_admin);
            // Updating with a new code moves the user from tu1 to tu2, so tu1 is no longer found.
            Assert.True(bll.Update(new SysUser() { user_code = "tu2", user_name = "李四", user_pwd = "2" }, "tu1"));
            Assert.Empty(bll.GetUserByCode("tu1"));
            Assert.True(SysUser.Update(new SysUser() { user_code = "tu3", user_name = "王五", user_pwd = "3", is_admin = false }, "tu2"));
            Assert.False(bll.GetUserByCode("tu3").Single().is_admin);
            Assert.Contains(bll.GetUsers(), u => u.user_code == "tu3");
            Assert.True(SysUser.Delete("tu3"));
            Assert.Empty(bll.GetUserByCode("tu3"));
        }

        [Fact]
        public void HouseNewCodeFollowsIntoRoomsAndMeters()
        {
            Run("delete from house where house_code like 'TH%'", "delete from room where room_code like 'TR%'", "delete from meter where meter_code like 'TM%'");
            BllHouseManager bll = new BllHouseManager();
            Assert.True(bll.Add(new House() { house_code = "TH1", house_name = "一号楼", house_net = 50 }));
            new BllRoomManager().Add(new Room() { room_code = "TR1", room_name = "101", house_code = "TH1", house_name = "一号楼" });
            new BllMeterManager().Add(new Meter() { meter_code = "TM1", meter_name = "电1", meter_type = "电表", house_code = "TH1", house_name = "一号楼" });

            // Renaming TH1 to TH2 is expected to reach rooms and meters: TR1 gets the new house
            // name and TM1 the new code.
            Assert.True(bll.Update(new House() { house_code = "TH2", house_name = "二号楼", house_net = 60 }, "TH1"));
            Assert.Null(bll.GetHouseByCode("TH1"));
            Assert.Equal(60, bll.GetHouseByName("二号楼").house_net);
            Assert.Equal("二号楼", new BllRoomManager().GetRoomByCode("TR1").house_name);
            Assert.Equal("TH2", new BllMeterManager().GetMeterByCode("TM1").house_code);
            Assert.True(bll.Delete("TH2"));
            Assert.DoesNotContain(bll.GetAllHouses(), h => h.house_code == "TH2");
        }

        [Fact]
        public void RoomsFilterCountStateDelete()
        {
            Run("delete from room where room_code like 'TR%'");
            BllRoomManager bll = new BllRoomManager();
            bll.Add(new Room() { room_code = "TR1", room_name = "101", house_code = "TH1", house_name = "一号楼", is_net = true, diandj = 1.5M });
            bll.Add(new Room() { room_code = "TR2", room_name = "102", house_code = "TH1", house_name = "一号楼", room_state = 1 });
            bll.Add(new Room() { room_code = "TR3", room_name = "201", room_tip = "", house_code = "TH9", house_name = "九号楼" });

            // TR2 has room_state 1, so asking for state 0 in TH1 returns only TR1; the name filter
            // below passes no state and gets both.
            Assert.Equal(new[] { "TR1" }, bll.GetRoom("TH1", "", 0).Select(r => r.room_code));
            Assert.Equal(2, bll.GetRoom("", "一号楼").Count);
            // -1 counts rooms in every state: TR1 and TR2.
            Assert.Equal(2, bll.GetRoomsCount("TH1", -1));
            Assert.Equal(1, bll.GetRoomsCount("TH1", 0, true, false));
            Assert.Equal(0, bll.GetRoomsCount("TH1", 0, false, false));
            // RoomStrToState("已出租") yields 1, as the read-back below confirms.
            Assert.True(bll.UpdateState("TR1", PVM.RoomStrToState("已出租").ToString()));
            Assert.Equal(1, bll.GetRoomByCode("TR1").room_state);
            Room edited = bll.GetRoomByCode("TR3");
            edited.room_code = "TR4";
            Assert.True(bll.Update(edited, "TR3"));
            // Relies on Room.Equals matching a copy read back after the update and not matching a
            // room that only has a code.
            Assert.True(bll.GetRoomByCode("TR4").Equals(edited));
            Assert.False(new Room() { room_code = "TR9" }.Equals(edited));
            Assert.True(bll.Delete("TR4"));
            Assert.Null(bll.GetRoomByCode("TR4"));
        }

        [Fact]
        public void MetersFilterAndSaveFromEmptyTable()
        {
            Run("delete from meter");
            BllMeterManager bll = new BllMeterManager();
            // frmMeterMGT saves after DeleteAll, which finds nothing to delete in an empty table
            Assert.False(bll.DeleteAll());
            Assert.Empty(bll.GetAllMeters());
            Assert.True(bll.Add(new Meter() { meter_code = "TM1", meter_name = "电1", meter_type = "电表", house_code = "TH1", room_code = "TR1", is_zb = true }));
            Assert.True(bll.Add(new Meter() { meter_code = "TM2", meter_name = "水1", meter_type = "水表", house_code = "TH1", room_code = "TR1" }));
            Assert.True(bll.Add(new Meter() { meter_code = "TM3", meter_name = "电2", meter_type = "电表", house_code = "TH1", room_code = "TR2" }));

            // Sorting makes the check independent of the order GetMeter returns.
            Assert.Equal(new[] { "TM1", "TM2" }, bll.GetMeter("TH1", "", "TR1").Select(m => m.meter_code).OrderBy(c => c));
            Assert.Equal(new[] { "TM1", "TM3" }, bll.GetMeter(meterType: "电表").Select(m => m.meter_code).OrderBy(c => c));
            // GetMeter(true) returns only TM1, the one meter with is_zb set.
            Assert.Equal("TM1", bll.GetMeter(true).Single().meter_code);
            Meter m2 = bll.GetMeterByCode("TM2");
            m2.meter_code = "TM4";
            Assert.True(bll.Update(m2, "TM2"));
            Assert.True(bll.Delete("TM4"));
            Assert.True(bll.DeleteAll());
            Assert.Empty(bll.GetAllMeters());

            // the screen: a row added with Ctrl+I has no house; text in a number cell stops the save
            frmMeterMGT frm = new frmMeterMGT();
            Call(frm, "frmMeterMGT_Load");
            Call(frm, "tsbEdit_Click");
            Call(frm, "dgvMeter_KeyDown", new KeyEventArgs(Keys.Control | Keys.I));
            DataGridViewRow row = Field<DataGridView>(frm, "dgvMeter").Rows[0];
            row.Cells[0].Value = "TM5";
            row.Cells[1].Value = "电5";
            // Cell 3 holds the non-numeric "二", so the save below is expected to write nothing.
            row.Cells[3].Value = "二";
            Call(frm, "tsbEdit_Click");
            Answer(() => Call(frm, "tsbSave_Click"));
            Assert.Empty(bll.GetAllMeters());
            Field<DataGridView>(frm, "dgvMeter").Rows[0].Cells[3].Value = "2";
            Answer(() => Call(frm, "tsbSave_Click"));
            // With "2" the save goes through, storing level 2 and an empty house code for the row.
            Assert.Equal(2, bll.GetMeterByCode("TM5").meter_level);
            Assert.Equal("", bll.GetMeterByCode("TM5").house_code);
        }

        [Fact]
        public void MeterReadingsThisMonthLastTwoAndMaxId()
        {
            Run("delete from meter_record where meter_code like 'TM%'");
            BllMeterRec bll = new BllMeterRec();
            // Even with no readings the list has an entry at index 1, with meter_qty -1.
            Assert.Equal(-1, bll.GetMeterRec("TM1")[1].meter_qty);
            bll.Add(new MeterRecord() { meter_code = "TM1", meter_name = "电1", meter_rec_dd = new DateTime(2026, 3, 5), meter_qty = 10 });
            bll.Add(new MeterRecord() { meter_code = "TM1", meter_name = "电1", meter_rec_dd = new DateTime(2026, 4, 5), meter_qty = 20 });
            bll.Add(new MeterRecord() { meter_code = "TM1", meter_name = "电1", meter_rec_dd = new DateTime(2026, 5, 5), meter_qty = 30 });

            List<MeterRecord> last = bll.GetMeterRec("TM1");
            // The two latest readings come back newest first: May's 30, then April's 20.
            Assert.Equal(new[] { 30, 20 }, last.Select(r => r.meter_qty));
            // A May date matches the May 5 reading, while June and February, which have no
            // reading, do not.
            Assert.True(bll.Exists(new MeterRecord() { meter_code = "TM1", meter_rec_dd = new DateTime(2026, 5, 20) }));
            Assert.False(bll.Exists(new MeterRecord() { meter_code = "TM1", meter_rec_dd = new DateTime(2026, 6, 1) }));
            Assert.False(bll.Exists(new MeterRecord() { meter_code = "TM1", meter_rec_dd = new DateTime(2026, 2, 10) }));
            // With the date limit 2026-04-30 the max id is April's reading, which the update then
            // changes from 20 to 25.
            int aprilId = bll.GetMaxID("TM1", "2026-04-30");
            Assert.True(bll.Update(new MeterRecord() { meter_code = "TM1", meter_name = "电1", meter_rec_dd = new DateTime(2026, 4, 5), meter_qty = 25 }, aprilId));
            Assert.Equal(25, bll.GetMeterRec("TM1")[1].meter_qty);
            // Without a date the max id is May's, later than April's; an unknown meter gives 0.
            Assert.True(bll.GetMaxID("TM1") > aprilId);
            Assert.Equal(0, bll.GetMaxID("TM9"));
        }

        [Fact]
        public void PrintTemplatesAddListDelete()
        {
            Run("delete from reports where pid='tst'");
            BllPrintReport bll = new BllPrintReport();
            string path = Path.Combine(Path.GetTempPath(), "tst-template.frx");
            // A real file exists so the check after Delete can show that Delete removes it.
            File.WriteAllText(path, "<Report/>");
            string no = PVM.GetSerialNumber("R", "report_no", "reports", DateTime.Now);
            Assert.True(bll.Add(new Reports() { pid = "tst", report_no = no, report_name = "入住单" }));
            Assert.Equal("入住单", bll.GetReportsByPid("tst").Single().report_name);
            Assert.True(bll.Delete(no, "入住单", path));
            Assert.False(File.Exists(path));
            Assert.Empty(bll.GetReportsByPid("tst"));
        }

        [Fact]
        public void SharedRules()
        {
            Assert.Equal(12.5M, PVM.S2D("12.50"));
            Assert.Equal(0M, PVM.S2D("abc"));
            // 2.345 becomes "2.34" and 3.00 becomes "3".
            Assert.Equal("2.34", PVM.D2S(2.345M));
            Assert.Equal("3", PVM.D2S(3.00M));
            Assert.Equal("0", PVM.O2S(null));
            // States 0 to 2 survive a round trip through text; empty text maps to -1.
            foreach (int state in new[] { 0, 1, 2 })
                Assert.Equal(state, PVM.RoomStrToState(PVM.RoomStateToStr(state)));
            Assert.Equal(-1, PVM.RoomStrToState(""));
            // Accepted: 18 digits, 15 digits, and 17 digits plus X; 17 digits alone are rejected.
            Assert.True(PVM.IsIdCardNO("110101199003071234"));
            Assert.True(PVM.IsIdCardNO("110101900307123"));
            Assert.True(PVM.IsIdCardNO("11010119900307123X"));
            Assert.False(PVM.IsIdCardNO("11010119900307123"));
            Assert.Equal("叁", PVM.GetDX("3"));

            DataGridView dgv = new DataGridView();
            dgv.Columns.Add("a", "a");
            dgv.Columns.Add("b", "b");
            dgv.Rows.Add("x", "y");
            dgv.Rows.Add("y", "z");
            // "z" appears only in row 1, column b. With column 0 given, "y" is found in row 1,
            // because row 0 has it only in column b. A missing value gives -1.
            Assert.Equal(1, PVM.FindDgvRowIndex(dgv, "z"));
            Assert.Equal(1, PVM.FindDgvRowIndex(dgv, "y", 0));
            Assert.Equal(-1, PVM.FindDgvRowIndex(dgv, "q"));
        }

        [Fact]
        public void SerialNumberContinuesTheDay()
        {
            DateTime day = new DateTime(2026, 1, 2);
            Run("delete from pay where pay_no like 'P260102%'");
            // Numbers are prefix, yyMMdd and a three-digit count: the first on 2026-01-02 is
            // P260102001.
            Assert.Equal("P260102001", PVM.GetSerialNumber("P", "pay_no", "pay", day));
            Run("insert into pay (pay_no,pay_dd,pay_sum) values ('P260102041','2026-01-02',0)");
            // After P260102041 is stored the next number is 042, and the next day starts again at
            // 001.
            Assert.Equal("P260102042", PVM.GetSerialNumber("P", "pay_no", "pay", day));
            Assert.Equal("P260103001", PVM.GetSerialNumber("P", "pay_no", "pay", day.AddDays(1)));
            Run("delete from pay where pay_no like 'P260102%'");
        }
    }
}
