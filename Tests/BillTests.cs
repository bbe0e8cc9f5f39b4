/*
 * Database tests that drive the check-in, check-out and pay screens and the search control much as
 * a user would, then read the stored bills back through the BLL classes. Private controls and
 * handlers are reached by name through the DbTest helpers. SetCombo fills a combo box directly, so
 * the tests don't depend on the lists a form would load. Each test clears its own bill numbers and
 * test rows first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MyBLL;
using MyModel;
using RentalHousingMS;
using Xunit;

namespace Tests
{
    public class BillTests : DbTest
    {
        /// <summary>
        /// The item is added first because setting SelectedItem to an object not in the list leaves
        /// the selection unchanged.
        /// </summary>
        private static void SetCombo(object form, string name, string item)
        {
            ComboBox cb = Field<ComboBox>(form, name);
            cb.Items.Add(item);
            cb.SelectedItem = item;
        }

        [Fact]
        public void CheckInSavesFromFormThenUpdatesAndDeletes()
        {
            Run("delete from check_in where in_no like 'I2601%'", "delete from check_in_meter where in_no like 'I2601%'",
                "delete from room where room_code='TR1'", "delete from house where house_code='TH1'");
            new BllHouseManager().Add(new House() { house_code = "TH1", house_name = "一号楼" });
            new BllRoomManager().Add(new Room() { room_code = "TR1", room_name = "101", house_code = "TH1", house_name = "一号楼" });
            frmCheckIn frm = new frmCheckIn();
            Call(frm, "frmCheckIn_Load");
            Field<DateTimePicker>(frm, "dtpDateBill").Value = new DateTime(2026, 1, 5);
            // With the bill date on 2026-01-05 the number box reads I260105001, the first number
            // of that day.
            Assert.Equal("I260105001", Field<TextBox>(frm, "txtINO").Text);
            SetCombo(frm, "cbHouse", "TH1|一号楼");
            SetCombo(frm, "cbRoom", "TR1|101");
            Field<ComboBox>(frm, "cbNet").SelectedIndex = 0;
            Field<ComboBox>(frm, "cbLD").SelectedIndex = 0;
            Field<TextBox>(frm, "txtZJ").Text = "1200";
            Field<TextBox>(frm, "txtYJ").Text = "500";
            Field<TextBox>(frm, "txtNetF").Text = Field<TextBox>(frm, "txtLDF").Text = "0";
            Field<TextBox>(frm, "txtRem").Text = "押一付一";
            // a bill without meters is refused, and the user is told
            Assert.Equal(new[] { "失败" }, Answer(() => Call(frm, "tsbSave_Click")));
            DataGridView dgv = Field<DataGridView>(frm, "dgvMeter");
            dgv.Rows.Add("TM1", "电1", "电表", 100, 1.5);
            dgv.Rows.Add("TM2", "水1", "水表", 20, 4);
            // With two meter rows the same save succeeds.
            Assert.Equal(new[] { "成功" }, Answer(() => Call(frm, "tsbSave_Click")));
            BllCheckIn bll = new BllCheckIn();
            // After check-in TR1 is no longer among TH1's rooms in state 0.
            Assert.Empty(new BllRoomManager().GetRoom("TH1", "", 0));

            CheckIn head;
            List<CheckInMeter> body;
            Assert.True(bll.GetValuesByInNO("I260105001", out head, out body));
            Assert.Equal(1200M, head.zj);
            Assert.Equal("押一付一", head.in_rem);
            // The stored readings are the fourth column of the meter rows, 100 and 20, in row
            // order.
            Assert.Equal(new[] { 100, 20 }, body.Select(m => m.meter_qty));

            // a bill found right after the screen opens is edited in its fee boxes and saved
            frmCheckIn found = new frmCheckIn();
            Call(found, "frmCheckIn_Load");
            Answer(() => Call(found, "tsbSearch_Click"));
            found.SetBillValue("I260105001");
            // Loading the bill fills the meter grid with its two rows.
            Assert.Equal(2, Field<DataGridView>(found, "dgvMeter").Rows.Count);
            Call(found, "tsbEdit_Click");
            Assert.False(Field<TextBox>(found, "txtZJ").ReadOnly);
            Field<TextBox>(found, "txtZJ").Text = "1300";
            // The second row's reading changes from 20 to 25, and the read-back below finds it
            // stored at the same position.
            Field<DataGridView>(found, "dgvMeter").Rows[1].Cells["chMQTY"].Value = 25;
            Assert.Equal(new[] { "成功" }, Answer(() => Call(found, "tsbSave_Click")));
            bll.GetBllData("I260105001", out List<CheckIn> heads, out body);
            Assert.Equal(1300M, heads.Single().zj);
            Assert.Equal(25, body[1].meter_qty);

            Assert.True(bll.Delete("I260105001"));
            // Once deleted, the lookup fails and the body comes back empty.
            Assert.False(bll.GetValuesByInNO("I260105001", out head, out body));
            Assert.Empty(body);
        }

        [Fact]
        public void CheckOutUsageAndAmount()
        {
            frmCheckOut frm = new frmCheckOut();
            frm.dgvMeter.Rows.Add();
            frm.dgvMeter.Rows.Add();
            frm.dgvMeter.Rows.Add();
            string[] types = { "电表", "电表", "水表" };
            int[] last = { 100, 10, 20 };
            int[] now = { 150, 30, 26 };
            for (int i = 0; i < 3; i++)
            {
                DataGridViewRow row = frm.dgvMeter.Rows[i];
                row.Cells["chMType"].Value = types[i];
                row.Cells["chMUP"].Value = types[i] == "电表" ? 1.5M : 4M;
                row.Cells["chQTYLast"].Value = last[i];
                row.Cells["chQTYNow"].Value = now[i];
            }
            frm.SumMeters();
            // Usage is now minus last, 150 - 100 = 50, and the amount is usage times unit price,
            // 50 × 1.5 = 75; water is (26 - 20) × 4 = 24.
            Assert.Equal(50, frm.dgvMeter.Rows[0].Cells["chQTY"].Value);
            Assert.Equal(75M, frm.dgvMeter.Rows[0].Cells["chAMT"].Value);
            Assert.Equal(24M, frm.dgvMeter.Rows[2].Cells["chAMT"].Value);
            // txtDian sums the electric amounts, 75 + 20 × 1.5 = 105, and txtShui holds the water
            // amount, 24.
            Assert.Equal("105", frm.txtDian.Text);
            Assert.Equal("24", frm.txtShui.Text);
        }

        [Fact]
        public void CheckOutSavesReadsUpdatesAndDeletes()
        {
            Run("delete from check_out where out_no like 'O2601%'", "delete from check_out_meter where out_no like 'O2601%'");
            frmCheckOut frm = new frmCheckOut();
            frm.txtBillNo.Text = "O260106001";
            frm.dtpBillDate.Value = new DateTime(2026, 1, 6);
            SetCombo(frm, "cbHouse", "TH1|一号楼");
            SetCombo(frm, "cbRoom", "TR1|101");
            frm.txtYJ.Text = "500";
            frm.dgvMeter.Rows.Add();
            DataGridViewRow row = frm.dgvMeter.Rows[0];
            row.Cells["chMCode"].Value = "TM1";
            row.Cells["chMType"].Value = "电表";
            row.Cells["chMUP"].Value = 2M;
            row.Cells["chQTYLast"].Value = 10;
            row.Cells["chQTYNow"].Value = 15;
            // One electric row: (15 - 10) × 2 = 10, stored both as out_dian and as the row's
            // meter_amt.
            frm.SumMeters();

            CheckOut co;
            List<CheckOutMeter> comList;
            // GetVal builds the head and meter rows from the form's fields.
            Assert.True(frm.GetVal(out co, out comList));
            BllCheckOut bll = new BllCheckOut();
            Assert.True(bll.Add(co, comList));
            bll.GetBillData("O260106001", out List<CheckOut> heads, out List<CheckOutMeter> body);
            Assert.Equal(10M, heads.Single().out_dian);
            Assert.Equal("TR1", heads[0].room_code);
            Assert.Equal(2M, body.Single().meter_up);
            Assert.Equal(10M, body[0].meter_amt);

            co.out_other = 30;
            Assert.True(bll.Update(co, comList, co.out_no));
            // Reloading the saved bill shows the updated out_other and the bill date.
            frm.SetBillValue("O260106001");
            Assert.Equal("30", frm.txtOther.Text);
            Assert.Equal(new DateTime(2026, 1, 6), frm.dtpBillDate.Value.Date);

            Assert.True(bll.Delete("O260106001"));
            bll.GetBillData("O260106001", out heads, out body);
            Assert.Empty(heads);
            Assert.Empty(body);
            // a bill without meter rows deletes too, so it can also be updated
            co.out_no = "O260106002";
            Assert.True(bll.Add(co, new List<CheckOutMeter>()));
            Assert.True(bll.Update(co, new List<CheckOutMeter>(), co.out_no));
            Assert.True(bll.Delete("O260106002"));
        }

        [Fact]
        public void PayNumbersComputesSavesAndDeletes()
        {
            // Clears today's pay bills and any detail rows left without a head, so today's first
            // number ends in 001.
            Run("delete from pay where pay_dd>=CURRENT_DATE", "delete from pay_detail where pay_no not in (select pay_no from pay)");
            frmPay frm = new frmPay();
            Call(frm, "frmPay_Load");
            string no = frm.txtPayNO.Text;
            Assert.Equal("P" + DateTime.Today.ToString("yyMMdd") + "001", no);
            // With no item rows there is nothing to save.
            Assert.False(frm.GetVal(out Pay pay, out List<Pay_Detail> items));

            // Without the new-row placeholder the grid holds only the two rows added below.
            frm.dgvPayList.AllowUserToAddRows = false;
            foreach (string thing in new[] { "水费", "电费" })
            {
                int r = frm.dgvPayList.Rows.Add();
                frm.dgvPayList.Rows[r].Cells[0].Value = thing;
                frm.dgvPayList.Rows[r].Cells[1].Value = 2.5M;
                frm.dgvPayList.Rows[r].Cells[2].Value = 4M;
                // Ending the edit of column 2 fills column 3 with 2.5 × 4 = 10 and updates lbSum;
                // the two rows total 20.
                Call(frm, "dgvPayList_CellEndEdit", new DataGridViewCellEventArgs(2, r));
            }
            Assert.Equal(10M, frm.dgvPayList.Rows[0].Cells[3].Value);
            Assert.Equal(20M, PVM.S2D(frm.lbSum.Text));

            Assert.True(frm.GetVal(out pay, out items));
            BllPay bll = new BllPay();
            Assert.True(bll.Add(pay, items));
            Assert.True(bll.Exists(no));
            frm.SetBillValue(no);
            Assert.Equal(20M, PVM.S2D(frm.lbSum.Text));
            // Saving 001 makes 002 the next number of the day.
            Assert.Equal("P" + DateTime.Today.ToString("yyMMdd") + "002", PVM.GetSerialNumber("P", "pay_no", "pay", DateTime.Today));

            // an edit that can't be written keeps the stored bill
            Call(frm, "tsbEdit_Click");
            // A 101-character item name makes the save fail, so the two stored items remain.
            frm.dgvPayList.Rows[0].Cells[0].Value = new string('水', 101);
            Answer(() => Call(frm, "tsbSave_Click"));
            bll.GetBllData(no, out List<Pay> stored, out List<Pay_Detail> storedBody);
            Assert.Equal(new[] { "水费", "电费" }, storedBody.Select(d => d.pay_thing));

            // an edit is Delete then Add: one item dropped
            Assert.True(bll.Delete(no));
            Assert.True(bll.Add(pay, items.Take(1).ToList()));
            bll.GetBllData(no, out List<Pay> head, out List<Pay_Detail> body);
            Assert.Equal("水费", body.Single().pay_thing);
            Run("delete from pay_detail where pay_no='" + no + "'");
            Assert.True(bll.Delete(no));
            Assert.False(bll.Exists(no));
        }

        [Fact]
        public void SearchFindsBillOnTheEndDayByHouse()
        {
            Run("delete from check_in where in_no='I260107001'");
            // The bill is dated 15:30 on the end day, so it is found only if the end bound covers
            // the whole day.
            Run("insert into check_in (in_no,in_bll_dd,house_code,house_name,room_code,room_name,in_dd) values ('I260107001','2026-01-07 15:30:00','TH1','一号楼','TR1','101','2026-01-07')");
            RentalHousingMS.frmSearchs.frmSearchCI frm = new RentalHousingMS.frmSearchs.frmSearchCI(new frmCheckIn());
            Call(frm, "frmSearchCI_Load");
            Search search = Field<Search>(frm, "search1");
            // search.Controls[1] is the top panel, added after the grid; both pickers get
            // 2026-01-07, and the end bound of 23:59:59 still takes in the 15:30 bill.
            foreach (DateTimePicker dtp in search.Controls[1].Controls.OfType<DateTimePicker>())
                dtp.Value = new DateTime(2026, 1, 7);
            // 一号 is matched inside 一号楼 by the LIKE pattern.
            search.txtHouse.Text = "一号";
            Call(search, "btnSearch_Click");
            Assert.Equal("I260107001", ((DataTable)search.dgvBills.DataSource).Rows.Cast<DataRow>().Single()[0]);
            // The house condition stays, and room 102 matches nothing since the bill's room is
            // 101.
            search.txtRoom.Text = "102";
            Call(search, "btnSearch_Click");
            Assert.Empty(((DataTable)search.dgvBills.DataSource).Rows);
            Run("delete from check_in where in_no='I260107001'");
        }
    }
}
