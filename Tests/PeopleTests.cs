/*
 * Exercises the tenant and people-flow screens against the test database by driving their private
 * controls and handlers through DbTest's Field and Call helpers. Rows are seeded both through the
 * forms and directly through the Bll classes or SQL. The tests then check what the grids show
 * after search, filter, edit and delete. Each test first clears the rows it depends on with Run,
 * so it can rerun against the same database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MyBLL;
using MyModel;
using RentalHousingMS;
using RentalHousingMS.frmMGT;
using Xunit;

namespace Tests
{
    public class PeopleTests : DbTest
    {
        /// <summary>
        /// Builds a tenant in house TH1 with state 入住中, whose room code and room name are both the
        /// room argument; every other field is fixed.
        /// </summary>
        private static PeopInfo Tenant(string id, string name, string room)
        {
            return new PeopInfo() { idcard_no = id, peop_name = name, peop_sex = "男", peop_bd = new DateTime(1990, 3, 7), house_code = "TH1", house_name = "一号楼", room_code = room, room_name = room, state = "入住中" };
        }

        /// <summary>
        /// Sets the search form's four filters, clicks search, and returns the grid's ID card
        /// numbers sorted, so assertions do not depend on row order. Clearing cbRoom and adding
        /// only the given item lets SelectedIndex 0 pick it; a null room leaves the box empty with
        /// nothing selected.
        /// </summary>
        private static string[] Found(frmPeopleInfo frm, string house, string room, string living, string name)
        {
            Field<ComboBox>(frm, "cbHouse").SelectedItem = house;
            Field<ComboBox>(frm, "cbRoom").Items.Clear();
            if (room != null)
            {
                Field<ComboBox>(frm, "cbRoom").Items.Add(room);
                Field<ComboBox>(frm, "cbRoom").SelectedIndex = 0;
            }
            Field<ComboBox>(frm, "cbLiving").SelectedItem = living;
            Field<TextBox>(frm, "txtName").Text = name;
            Call(frm, "btnSearch_Click");
            return Field<DataGridView>(frm, "dgvPeopInfo").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["chIdNO"].Value).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void TenantDialogSavesAndSearchFilters()
        {
            // ComboBox.SelectedItem only takes a value already in the box's items, so house TH1 is
            // added before the dialog is built and the stale tenant and house rows are removed
            // first.
            Run("delete from peop_info", "delete from house where house_code='TH1'");
            new BllHouseManager().Add(new House() { house_code = "TH1", house_name = "一号楼" });
            frmPeopInfoMGT dlg = new frmPeopInfoMGT();
            Field<TextBox>(dlg, "txtIDCard").Text = "110101199003071234";
            Field<TextBox>(dlg, "txtName").Text = "张三";
            Field<ComboBox>(dlg, "cbHouse").SelectedItem = "TH1|一号楼";
            Field<ComboBox>(dlg, "cbRoom").Items.Add("TR1|101");
            Field<ComboBox>(dlg, "cbRoom").SelectedIndex = 0;
            Call(dlg, "btnSave_Click");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            BllPeopInfo bll = new BllPeopInfo();
            Assert.True(bll.Exists("110101199003071234"));
            Assert.True(bll.Add(Tenant("110101199104081111", "李四", "TR2")));
            // The third tenant has a 15-digit ID card and state 已搬离, so the living-state filter
            // has a row to exclude.
            PeopInfo moved = Tenant("110101900307123", "张小", "TR2");
            moved.state = "已搬离";
            Assert.True(bll.Add(moved));

            frmPeopleInfo frm = new frmPeopleInfo();
            Call(frm, "frmPeopleInfo_Load");
            // Traced: all filters at 全部 give all three tenants; TH1 with TR1|101 gives only the
            // tenant saved by the dialog; 居住中 keeps the two 入住中 tenants; 已搬离 keeps only the moved
            // one; the name 张 keeps 张三 and 张小 but not 李四.
            Assert.Equal(3, Found(frm, "全部", null, "全部", "").Length);
            Assert.Equal(new[] { "110101199003071234" }, Found(frm, "TH1|一号楼", "TR1|101", "全部", ""));
            Assert.Equal(new[] { "110101199003071234", "110101199104081111" }, Found(frm, "全部", null, "居住中", ""));
            Assert.Equal(new[] { "110101900307123" }, Found(frm, "全部", null, "已搬离", ""));
            Assert.Equal(new[] { "110101199003071234", "110101900307123" }, Found(frm, "全部", null, "全部", "张"));

            // an edit may change the ID card itself
            PeopInfo edited = Tenant("110101199104082222", "李四", "TR2");
            edited.peop_phone = "13800000000";
            // The second argument is the old ID card, so the row's key itself changes and the old
            // number no longer exists.
            Assert.True(bll.Update(edited, "110101199104081111"));
            Assert.False(bll.Exists("110101199104081111"));
            Assert.Equal(new[] { "110101199104082222" }, Found(frm, "全部", null, "全部", "李"));
            Assert.True(bll.Delete("110101199104082222"));
            // a tenant already gone from the table stays in the grid
            Assert.False(bll.Delete("110101199104082222", Field<DataGridView>(frm, "dgvPeopInfo")));
            Assert.Single(Field<DataGridView>(frm, "dgvPeopInfo").Rows);
            // A fresh search no longer finds the deleted tenant, leaving two.
            Assert.Equal(2, Found(frm, "全部", null, "全部", "").Length);
        }

        [Fact]
        public void PeopleFlowAddsListsFiltersAndDeletes()
        {
            // House TH1, house TH2 and room TR1 are deleted and then recreated, so the cbHouse
            // items and the room row are in a known state.
            Run("delete from peop_flow", "delete from house where house_code in ('TH1','TH2')", "delete from room where room_code='TR1'");
            new BllHouseManager().Add(new House() { house_code = "TH1", house_name = "一号楼" });
            new BllHouseManager().Add(new House() { house_code = "TH2", house_name = "二号楼" });
            Run("insert into room (room_code,room_name,house_code,house_name) values ('TR1','101','TH1','一号楼')");
            frmPeopFL list = new frmPeopFL();
            // Saves one 搬入 and one 搬离 record for the same ID card. The list form passed to each
            // dialog shows both rows afterwards without its Load handler having been called.
            foreach (string type in new[] { "搬入", "搬离" })
            {
                frmPeopFLMGT dlg = new frmPeopFLMGT(list, "添加");
                Field<ComboBox>(dlg, "cbHouse").SelectedItem = "TH1|一号楼";
                Field<ComboBox>(dlg, "cbRoom").Items.Add("TR1|101");
                Field<ComboBox>(dlg, "cbRoom").SelectedIndex = 0;
                Field<ComboBox>(dlg, "cbInOut").SelectedItem = type;
                Field<ComboBox>(dlg, "cbSex").SelectedIndex = 0;
                Field<TextBox>(dlg, "txtIDCard").Text = "110101199003071234";
                Field<TextBox>(dlg, "txtName").Text = type == "搬入" ? "张三" : "李四";
                Call(dlg, "btnSave_Click");
            }
            Assert.Equal(2, Field<DataGridView>(list, "dgvPI").Rows.Count);
            // 王五 is inserted by SQL in house TH2 with no sex set, which the sex filter below
            // relies on.
            Run("insert into peop_flow (idcard_no,flow_dd,name,house_code,house_name,room_code,room_name,pf_type) values ('110101199003071235',CURRENT_DATE,'王五','TH2','二号楼','TR2','201','搬入')");

            frmPeopFL reopened = new frmPeopFL();
            Call(reopened, "frmPeopFL_Load");
            DataGridView dgv = Field<DataGridView>(reopened, "dgvPI");
            // The reloaded list keeps insertion order, and its house column joins code and name
            // with "|".
            Assert.Equal(new[] { "张三", "李四", "王五" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["chName"].Value));
            Assert.Equal("TH1|一号楼", dgv.Rows[1].Cells["chHouse"].Value);

            // the house picked in the filter bar fills its rooms, and the filter keeps that house's records
            ComboBox cbHouse = Field<ComboBox>(reopened, "cbHouse");
            cbHouse.SelectedItem = "TH1|一号楼";
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, which WinForms
            // raises only on a user's change, so the protected OnSelectionChangeCommitted is
            // invoked to run the form's handler for that event.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cbHouse, new object[] { EventArgs.Empty });
            Field<ComboBox>(reopened, "cbRoom").SelectedItem = "TR1|101";
            Call(reopened, "btnFilter_Click");
            // Filtering hides rows rather than removing them: both TH1 records stay visible, and
            // 王五 in TH2 is hidden.
            Assert.Equal(new[] { true, true, false }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
            // records listed from the table have no sex to match
            Field<ComboBox>(reopened, "cbSex").Text = "男";
            Call(reopened, "btnFilter_Click");
            Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => r.Visible);

            // The chained assignment empties both the house and room text; with type 搬离, only 李四
            // remains visible.
            cbHouse.Text = Field<ComboBox>(reopened, "cbRoom").Text = "";
            Field<ComboBox>(reopened, "cbSex").Text = "全部";
            Field<ComboBox>(reopened, "cbPFType").Text = "搬离";
            Call(reopened, "btnFilter_Click");
            Assert.Equal(new[] { false, true, false }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));

            // a record opened for editing keeps its direction; a typed "(" is matched as text
            BllPeopFL bll = new BllPeopFL();
            TempPeop rec = new TempPeop() { id = bll.GetPeopFlows()[1].id, FDD = DateTime.Today, house = "TH1|一号楼", room = "TR1|101", pfType = "搬离", IDCardNO = "110101199003071234", pName = "李四(小)", Sex = "男", BDD = DateTime.Today };
            // Answer clicks the default button of any window the save opens, so the test does not
            // stop on a message box.
            Answer(() => Call(new frmPeopFLMGT(reopened, "修改", rec, 1), "btnSave_Click"));
            Assert.Equal("李四(小)", bll.GetPeopFlows()[1].name);
            Field<TextBox>(reopened, "txtName").Text = "(小";
            Call(reopened, "btnFilter_Click");
            Assert.Equal(new[] { false, true, false }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));

            // Deletes the record in the first grid row by the id in its chID cell; the names left
            // confirm which row went.
            Assert.True(bll.Delete(Convert.ToInt32(dgv.Rows[0].Cells["chID"].Value)));
            Assert.Equal(new[] { "李四(小)", "王五" }, bll.GetPeopFlows().Select(f => f.name));
            // With 王五 inserted last, GetNewRecordID equals the last row's id here.
            Assert.Equal(bll.GetPeopFlows().Last().id, bll.GetNewRecordID());
        }
    }
}
