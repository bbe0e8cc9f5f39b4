/*
 * Builds and edits move-out bills for a rented room. Picking a house and then a room loads the
 * room's deposit and its meters into a grid, and the readings typed there become usage, per-meter
 * charges and electricity and water totals. GetVal gathers the header and grid rows into a
 * CheckOut and a list of CheckOutMeter. The save handler passes these to BllCheckOut as a new bill
 * or as an update, and a new bill also sets the room back to its unrented state. SetBillValue
 * fills the form from a stored bill or clears it. The shared nowState field decides which controls
 * are editable and whether save or print acts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyModel;
using MyBLL;
using CCWin;
using FastReport;

namespace RentalHousingMS
{
    /// <summary>
    /// Move-out bill form: a header of fees with one grid row per meter, switched between viewing
    /// and editing by nowState.
    /// </summary>
    public class frmCheckOut : CCWin.CCSkinMain
    {
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbSearch;
        private GroupBox gbTop;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label labBilDate;
        private GroupBox groupBox2;
        public TextBox txtBillNo;
        public TextBox txtRem;
        public TextBox txtDian;
        public TextBox txtYJ;
        public DataGridView dgvMeter;
        public DateTimePicker dtpBillDate;
        public TextBox txtTQ;
        private Label label7;
        private Label lbOther;
        public TextBox txtOther;
        private Label label8;
        public TextBox txtShui;
        private ComboBox cbRoom;
        private ComboBox cbHouse;
        /// <summary>
        /// Only chQTYLast and chQTYNow are editable, each limited to 10 characters. The other
        /// columns are read-only and filled by code, with chQTY and chAMT written by SumMeters.
        /// </summary>
        private DataGridViewTextBoxColumn chMCode;
        private DataGridViewTextBoxColumn chQTYNow;
        private DataGridViewTextBoxColumn chQTY;
        private DataGridViewTextBoxColumn chQTYLast;
        private DataGridViewTextBoxColumn chAMT;
        private DataGridViewTextBoxColumn chMUP;
        private DataGridViewTextBoxColumn chMName;
        private DataGridViewTextBoxColumn chMType;
        /// <summary>
        /// Starts as Normal, but the Load handler switches it to New before the form is shown.
        /// </summary>
        private State nowState = State.Normal;
        private IContainer components = null;
        /// <summary>
        /// Normal means a bill is only being viewed. New and Editing allow input and decide which
        /// branch the save takes.
        /// </summary>
        private enum State
        {
            New,
            Editing,
            Normal
        }

        /// <summary>
        /// New and Editing unlock the same controls, and Normal locks them. The water, refund and
        /// other-fee boxes are never toggled here.
        /// </summary>
        public void SetControlsState()
        {
            if (nowState == State.New)
            {
                tsbEdit.Enabled = false;
                dtpBillDate.Enabled = true;
                // A new number is generated on every call in the New state, using the date
                // picker's value at that moment. Changing the date afterwards does not regenerate
                // it.
                txtBillNo.Text = PVM.GetSerialNumber("O", "out_no", "check_out", dtpBillDate.Value);
                txtDian.ReadOnly = false;
                txtYJ.ReadOnly = false;
                txtRem.ReadOnly = false;
            }
            else if (nowState == State.Editing)
            {
                tsbEdit.Enabled = false;
                dtpBillDate.Enabled = true;
                txtDian.ReadOnly = false;
                txtYJ.ReadOnly = false;
                txtRem.ReadOnly = false;
            }
            else if (nowState == State.Normal)
            {
                tsbEdit.Enabled = true;
                dtpBillDate.Enabled = false;
                txtDian.ReadOnly = true;
                txtYJ.ReadOnly = true;
                txtRem.ReadOnly = true;
            } 
        }

        public frmCheckOut()
        {
            InitializeComponent();
            // Recomputes every row and both totals after any cell edit. In practice this is a
            // reading edit, since those are the only editable columns.
            dgvMeter.CellEndEdit += (s, e) => SumMeters();
        }

        /// <summary>
        /// 按抄表数计算每行用量（本次-上次）与费用（用量×单价），并合计电费、水费
        /// </summary>
        public void SumMeters()
        {
            decimal dian = 0;
            decimal shui = 0;
            foreach (DataGridViewRow row in dgvMeter.Rows)
            {
                if (row.IsNewRow) continue;
                // Usage is truncated to a whole number by the int cast. For example, now 1250.7
                // and last 1200 gives 50.7, stored as 50. If the current reading is lower than the
                // last, the usage comes out negative.
                int qty = (int)(PVM.S2D(Convert.ToString(row.Cells["chQTYNow"].Value)) - PVM.S2D(Convert.ToString(row.Cells["chQTYLast"].Value)));
                // With usage 50 and unit price 0.6, the charge is 30.0. The fractional part of
                // usage dropped by the cast is never billed.
                decimal amt = qty * PVM.S2D(Convert.ToString(row.Cells["chMUP"].Value));
                row.Cells["chQTY"].Value = qty;
                row.Cells["chAMT"].Value = amt;
                // Matching is by exact type text. Rows of any other type still get usage and a
                // charge but add to neither total.
                if (Convert.ToString(row.Cells["chMType"].Value) == "电表")
                    dian += amt;
                else if (Convert.ToString(row.Cells["chMType"].Value) == "水表")
                    shui += amt;
            }
            // Both boxes are overwritten on each recalculation, so anything typed into them is
            // replaced after the next grid edit.
            txtDian.Text = PVM.D2S(dian);
            txtShui.Text = PVM.D2S(shui);
        }

        /// <summary>
        /// 读取界面上的退房单：表头与每行水电表
        /// </summary>
        public bool GetVal(out CheckOut co, out List<CheckOutMeter> comList)
        {
            // Combo text is expected as "code|name". Text without a '|' yields the whole text as
            // the code and an empty name, and empty text gives an empty code.
            string[] houses = cbHouse.Text.Split('|');
            string[] rooms = cbRoom.Text.Split('|');
            co = new CheckOut()
            {
                out_no = txtBillNo.Text.Trim(),
                out_dd = dtpBillDate.Value.Date,
                house_code = houses[0],
                house_name = houses.Length > 1 ? houses[1] : string.Empty,
                room_code = rooms[0],
                room_name = rooms.Length > 1 ? rooms[1] : string.Empty,
                out_yj = PVM.S2D(txtYJ.Text),
                out_dian = PVM.S2D(txtDian.Text),
                out_shui = PVM.S2D(txtShui.Text),
                out_other = PVM.S2D(txtOther.Text),
                out_tq = PVM.S2D(txtTQ.Text),
                out_rem = txtRem.Text
            };
            comList = new List<CheckOutMeter>();
            // Rows are read in grid order, and the trailing new-row placeholder is skipped. Item
            // numbers therefore run 1, 2, 3… for the filled rows.
            for (int i = 0; i < dgvMeter.Rows.Count; i++)
            {
                DataGridViewRow row = dgvMeter.Rows[i];
                if (row.IsNewRow) continue;
                comList.Add(new CheckOutMeter()
                {
                    out_no = co.out_no,
                    itm = i + 1,
                    meter_code = Convert.ToString(row.Cells["chMCode"].Value),
                    meter_name = Convert.ToString(row.Cells["chMName"].Value),
                    meter_type = Convert.ToString(row.Cells["chMType"].Value),
                    meter_qty_last = (int)PVM.S2D(Convert.ToString(row.Cells["chQTYLast"].Value)),
                    meter_qty_now = (int)PVM.S2D(Convert.ToString(row.Cells["chQTYNow"].Value)),
                    meter_qty = (int)PVM.S2D(Convert.ToString(row.Cells["chQTY"].Value)),
                    meter_up = PVM.S2D(Convert.ToString(row.Cells["chMUP"].Value)),
                    meter_amt = PVM.S2D(Convert.ToString(row.Cells["chAMT"].Value))
                });
            }
            // True only when a bill number is present. The rows are built either way.
            return co.out_no != string.Empty;
        }

        /// <summary>
        /// Only the state and the bill number change here. The other header fields and the grid
        /// keep whatever they held until a house and room are picked.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            nowState = State.New;
            SetControlsState();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Editing needs a bill number already in the form; with none, the state stays as it
            // is.
            if (txtBillNo.Text.Trim() == string.Empty)
                return;

            nowState = State.Editing;

            SetControlsState();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (txtBillNo.Text.Trim() == string.Empty)
                return;

            // Deletion asks for confirmation first. Answering No leaves the bill and the form
            // untouched.
            if (MessageBoxEx.Show("确认要删除吗", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string bill_no = txtBillNo.Text.Trim();
                BllCheckOut b = new BllCheckOut();
                // nowState is not changed by a delete, so the form stays in whatever mode it was
                // in.
                if (b.Delete(bill_no))
                {
                    // Calling with no argument clears the fields and the meter grid after a
                    // successful delete.
                    SetBillValue();

                    MessageBoxEx.Show("删除成功", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBoxEx.Show("删除失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private bool IsCanSave()
        {
            bool result = true;
            // Both combos need a selected list item. Text typed into a combo without choosing an
            // item leaves SelectedIndex at -1 and blocks the save.
            if (cbHouse.SelectedIndex == -1 || cbRoom.SelectedIndex == -1)
            {
                MessageBoxEx.Show("列表未选择或为空！", "不能保存", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = false;
            }
            return result;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Saving in the Normal state does nothing, so a bill that is only being viewed is
            // never written.
            if ((nowState == State.Normal) || !IsCanSave())
            { return; }

            BllCheckOut b = new BllCheckOut();
            CheckOut co;
            List<CheckOutMeter> comList;
            // The usage and charge values saved are the ones SumMeters last wrote into the grid,
            // not freshly computed here.
            GetVal(out co, out comList);
            bool result = false;

            #region
            // Only New and Editing reach this point, because Normal returned earlier.
            if (nowState == State.New)
            {
                // 退房后房间恢复为未出租
                result = b.Add(co, comList);
                // The room's state is changed only after the bill was added, and the result of
                // that update is not checked.
                if (result)
                    new BllRoomManager().UpdateState(co.room_code, PVM.RoomStrToState("未出租").ToString());
            }
            else if (nowState == State.Editing)
            {
                // The bill number doubles as the key of the record to update. txtBillNo is
                // read-only, so it stays the number that was loaded or generated.
                result = b.Update(co, comList, co.out_no);
            }
            #endregion
            if (result)
            {
                // Returning to Normal locks the inputs again and re-enables Edit, so a second Save
                // click does nothing until Add or Edit is used.
                nowState = State.Normal;
                SetControlsState();
                MessageBoxEx.Show("保存成功！", "成功", MessageBoxButtons.OK);
            }
            else
                MessageBoxEx.Show("保存失败！", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            string bill_no = txtBillNo.Text.Trim();
            // Printing needs a bill number and the Normal state, so a bill that is being added or
            // edited is never printed.
            if (string.IsNullOrEmpty(bill_no) || (nowState != State.Normal))
                return;

            // This value is passed to frmPR as it stands.
            string tempInfo = "co";

            frmPR fpr = new frmPR(tempInfo);
            fpr.ShowDialog(this);

            // frmPR hands back its choice through PVM. With no template path or a None result,
            // nothing is loaded or shown.
            if (string.IsNullOrEmpty(PVM.tempReportPath) || PVM.pResult == PVM.PrintResult.None)
                return;

            List<CheckOut> Listheaders;
            List<CheckOutMeter> Listdetails;

            BllCheckOut b = new BllCheckOut();

            // Data is reloaded from storage by bill number, so the report shows the saved bill
            // rather than the form's current contents.
            b.GetBillData(bill_no, out Listheaders, out Listdetails);

            // The report is disposed when Design or Show returns.
            using (Report report = new Report())
            {
                report.Load(PVM.tempReportPath);

                // These names must match the data source names used inside the report template.
                report.RegisterData(Listheaders, "CheckOut");
                report.RegisterData(Listdetails, "CheckOutMeter");

                if (PVM.pResult == PVM.PrintResult.Design)
                {
                    report.Design();
                }
                else
                {
                    report.Show();
                }
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // Switching to Normal before the dialog opens locks the inputs even if nothing is
            // chosen in the search.
            nowState = State.Normal;
            SetControlsState();
            // The search dialog receives this form instance and is shown modally.
            RentalHousingMS.frmSearchs.frmSearchCO frm = new frmSearchs.frmSearchCO(this);
            frm.ShowDialog();
        }

        private void frmCheckOut_Load(object sender, EventArgs e)
        {
            // The form opens ready to enter a new bill, with the Edit button disabled.
            nowState = State.New;
            SetControlsState();
            // Only houses are listed at start. The room list is filled once a house is selected.
            PVM.AddHousesToComboBox(cbHouse, PVM.houses);
        }

        public void SetBillValue(string out_no = "")
        {
            // An empty out_no clears the form. Only TextBoxes placed directly in gbTop are
            // blanked; the date picker and the house and room combos keep their values.
            if (string.IsNullOrEmpty(out_no))
            {
                foreach (Control c in gbTop.Controls)
                {
                    if (c is TextBox)
                    {
                        TextBox tb = (TextBox)c;

                        tb.Text = string.Empty;
                    }
                }

                // Grid rows are removed while the columns remain.
                dgvMeter.Rows.Clear();
            }
            else
            {
                List<CheckOut> Listheaders = new List<CheckOut>();
                List<CheckOutMeter> Listdetails = new List<CheckOutMeter>();

                BllCheckOut b = new BllCheckOut();

                // Header and detail rows are fetched together by bill number.
                b.GetBillData(out_no, out Listheaders, out Listdetails);

                // Only the first header row is read, so GetBillData is expected to return at least
                // one header for out_no.
                CheckOut head = Listheaders[0];

                txtBillNo.Text = head.out_no;
                // Only the date part is kept, so any time of day stored with the bill is dropped.
                dtpBillDate.Value = head.out_dd.Date;
                cbHouse.Text = head.house_code + "|" + head.house_name;
                // The room list is rebuilt for the bill's house before the room text is set.
                // Unlike the house selection handler, no third argument is passed here.
                PVM.AddRoomToComboBox(cbRoom, head.house_code);
                cbRoom.Text = head.room_code + "|" + head.room_name;
                txtOther.Text = head.out_other.ToString("0.##");
                // "0.##" keeps at most two decimals and drops trailing zeros: 1200.50 shows as
                // "1200.5" and 35.00 as "35".
                txtYJ.Text = head.out_yj.ToString("0.##");
                txtTQ.Text = head.out_tq.ToString("0.##");
                txtRem.Text = head.out_rem;
                txtDian.Text = head.out_dian.ToString("0.##");
                txtShui.Text = head.out_shui.ToString("0.##");

                // Stored usage and charges are placed into the grid as saved. SumMeters is not
                // run, so the totals shown are the stored ones until a reading is edited.
                dgvMeter.Rows.Clear();
                for (int i = 0; i < Listdetails.Count; i++)
                {
                    int rowIndex = dgvMeter.Rows.Add();

                    // Cells are looked up by column Name, so renaming a grid column in the
                    // designer breaks this loop.
                    dgvMeter.Rows[rowIndex].Cells["chMCode"].Value = Listdetails[i].meter_code;
                    dgvMeter.Rows[rowIndex].Cells["chMName"].Value = Listdetails[i].meter_name;
                    dgvMeter.Rows[rowIndex].Cells["chMType"].Value = Listdetails[i].meter_type;
                    dgvMeter.Rows[rowIndex].Cells["chMUP"].Value = Listdetails[i].meter_up;
                    dgvMeter.Rows[rowIndex].Cells["chQTYNow"].Value = Listdetails[i].meter_qty_now;
                    dgvMeter.Rows[rowIndex].Cells["chQTYLast"].Value = Listdetails[i].meter_qty_last;
                    dgvMeter.Rows[rowIndex].Cells["chQTY"].Value = Listdetails[i].meter_qty;
                    dgvMeter.Rows[rowIndex].Cells["chAMT"].Value = Listdetails[i].meter_amt;
                }
            }
        }

        /// <summary>
        /// The house code is the text before the first '|' of the selected item. The meter grid and
        /// deposit are left unchanged until a room is chosen.
        /// </summary>
        private void cbHouse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 只列出已出租的房间
            PVM.AddRoomToComboBox(cbRoom, cbHouse.SelectedItem.ToString().Split('|')[0], 1);
        }

        private void cbRoom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Old meter rows are removed first, so switching rooms never mixes meters from two
            // rooms.
            dgvMeter.Rows.Clear();
            string[] houses = cbHouse.Text.Split('|');
            string roomCode = cbRoom.SelectedItem.ToString().Split('|')[0];
            // The room record supplies the deposit and both unit prices used below.
            MyModel.Room room = new BllRoomManager().GetRoomByCode(roomCode);
            txtYJ.Text = room.yj.ToString("0.##");

            //显示水电表信息，单价取房间的电价、水价，抄表数由人员录入
            List<Meter> meters = new BllMeterManager().GetMeter(houses[0], string.Empty, roomCode, string.Empty, string.Empty);
            // Each meter returned for the house and room gets one row.
            for (int i = 0; i < meters.Count; i++)
            {
                int index = dgvMeter.Rows.Add();
                dgvMeter.Rows[index].Cells["chMCode"].Value = meters[i].meter_code;
                dgvMeter.Rows[index].Cells["chMName"].Value = meters[i].meter_name;
                dgvMeter.Rows[index].Cells["chMType"].Value = meters[i].meter_type;
                // Electricity meters take the room's electricity price. Every other type, not just
                // water, takes the water price.
                dgvMeter.Rows[index].Cells["chMUP"].Value = meters[i].meter_type == "电表" ? room.diandj : room.shuidj;
                // Both readings start at 0 and are expected to be entered by the user. Until then,
                // usage, charges and totals are all 0.
                dgvMeter.Rows[index].Cells["chQTYLast"].Value = 0;
                dgvMeter.Rows[index].Cells["chQTYNow"].Value = 0;
            }
            // Fills the usage and charge cells of the new rows and resets the electricity and
            // water totals, which are 0 at this point.
            SumMeters();
        }

        /// <summary>
        /// Releases the components container when present, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gbTop docks to the top and groupBox2 fills the remaining space, so the meter grid takes
        /// whatever height is left below the header. txtBillNo is created read-only and is never
        /// unlocked elsewhere, so bill numbers come only from generation or loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tsbSave = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.tsbSearch = new ToolStripButton();
            this.gbTop = new GroupBox();
            this.label8 = new Label();
            this.txtShui = new TextBox();
            this.lbOther = new Label();
            this.txtOther = new TextBox();
            this.txtTQ = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtBillNo = new TextBox();
            this.labBilDate = new Label();
            this.txtRem = new TextBox();
            this.txtDian = new TextBox();
            this.txtYJ = new TextBox();
            this.dtpBillDate = new DateTimePicker();
            this.groupBox2 = new GroupBox();
            this.dgvMeter = new DataGridView();
            this.chMCode = new DataGridViewTextBoxColumn();
            this.chMName = new DataGridViewTextBoxColumn();
            this.chMType = new DataGridViewTextBoxColumn();
            this.chMUP = new DataGridViewTextBoxColumn();
            this.chQTYLast = new DataGridViewTextBoxColumn();
            this.chQTYNow = new DataGridViewTextBoxColumn();
            this.chQTY = new DataGridViewTextBoxColumn();
            this.chAMT = new DataGridViewTextBoxColumn();
            this.cbHouse = new ComboBox();
            this.cbRoom = new ComboBox();
            this.toolStrip1.SuspendLayout();
            this.gbTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvMeter)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = SystemColors.Control;
            this.toolStrip1.ImageScalingSize = new Size(20, 20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbSave,
            this.tsbPrint,
            this.tsbSearch});
            this.toolStrip1.Location = new Point(4, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 27);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = Properties.Resources.add;
            this.tsbAdd.ImageTransparentColor = Color.Magenta;
            this.tsbAdd.Margin = new Padding(0, 1, 10, 2);
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new Size(56, 24);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = Properties.Resources.IcoEdit;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Margin = new Padding(0, 1, 10, 2);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(56, 24);
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = Properties.Resources.Remove;
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Margin = new Padding(0, 1, 10, 2);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(56, 24);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = Properties.Resources.Save;
            this.tsbSave.ImageTransparentColor = Color.Magenta;
            this.tsbSave.Margin = new Padding(0, 1, 10, 2);
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new Size(56, 24);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = Properties.Resources.IcoPrint;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Margin = new Padding(0, 1, 10, 2);
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(56, 24);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new EventHandler(this.tsbPrint_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = Properties.Resources.IcoSearch;
            this.tsbSearch.ImageTransparentColor = Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new Size(56, 24);
            this.tsbSearch.Text = "查找";
            this.tsbSearch.Click += new EventHandler(this.tsbSearch_Click);
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.cbRoom);
            this.gbTop.Controls.Add(this.cbHouse);
            this.gbTop.Controls.Add(this.label8);
            this.gbTop.Controls.Add(this.txtShui);
            this.gbTop.Controls.Add(this.lbOther);
            this.gbTop.Controls.Add(this.txtOther);
            this.gbTop.Controls.Add(this.txtTQ);
            this.gbTop.Controls.Add(this.label7);
            this.gbTop.Controls.Add(this.label6);
            this.gbTop.Controls.Add(this.label5);
            this.gbTop.Controls.Add(this.label4);
            this.gbTop.Controls.Add(this.label3);
            this.gbTop.Controls.Add(this.label2);
            this.gbTop.Controls.Add(this.label1);
            this.gbTop.Controls.Add(this.txtBillNo);
            this.gbTop.Controls.Add(this.labBilDate);
            this.gbTop.Controls.Add(this.txtRem);
            this.gbTop.Controls.Add(this.txtDian);
            this.gbTop.Controls.Add(this.txtYJ);
            this.gbTop.Controls.Add(this.dtpBillDate);
            this.gbTop.Dock = DockStyle.Top;
            this.gbTop.Location = new Point(4, 55);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new Size(792, 327);
            this.gbTop.TabIndex = 10;
            this.gbTop.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(18, 109);
            this.label8.Name = "label8";
            this.label8.Size = new Size(29, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "水费";
            // 
            // txtShui
            // 
            this.txtShui.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtShui.Location = new Point(65, 105);
            this.txtShui.Name = "txtShui";
            this.txtShui.Size = new Size(176, 23);
            this.txtShui.TabIndex = 34;
            // 
            // lbOther
            // 
            this.lbOther.AutoSize = true;
            this.lbOther.Location = new Point(263, 112);
            this.lbOther.Name = "lbOther";
            this.lbOther.Size = new Size(53, 12);
            this.lbOther.TabIndex = 33;
            this.lbOther.Text = "其它费用";
            // 
            // txtOther
            // 
            this.txtOther.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtOther.Location = new Point(318, 105);
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new Size(176, 23);
            this.txtOther.TabIndex = 32;
            // 
            // txtTQ
            // 
            this.txtTQ.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtTQ.Location = new Point(597, 109);
            this.txtTQ.Name = "txtTQ";
            this.txtTQ.Size = new Size(176, 23);
            this.txtTQ.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(538, 116);
            this.label7.Name = "label7";
            this.label7.Size = new Size(53, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "应退金额";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(18, 214);
            this.label6.Name = "label6";
            this.label6.Size = new Size(29, 12);
            this.label6.TabIndex = 26;
            this.label6.Text = "备注";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(550, 67);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "电费";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(550, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "押金";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(272, 67);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "房间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(18, 69);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "房屋";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(272, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "单号";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtBillNo.Location = new Point(318, 17);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new Size(176, 23);
            this.txtBillNo.TabIndex = 19;
            // 
            // labBilDate
            // 
            this.labBilDate.AutoSize = true;
            this.labBilDate.Location = new Point(18, 22);
            this.labBilDate.Name = "labBilDate";
            this.labBilDate.Size = new Size(29, 12);
            this.labBilDate.TabIndex = 18;
            this.labBilDate.Text = "日期";
            // 
            // txtRem
            // 
            this.txtRem.Location = new Point(65, 167);
            this.txtRem.Multiline = true;
            this.txtRem.Name = "txtRem";
            this.txtRem.ScrollBars = ScrollBars.Both;
            this.txtRem.Size = new Size(708, 102);
            this.txtRem.TabIndex = 16;
            // 
            // txtDian
            // 
            this.txtDian.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtDian.Location = new Point(597, 63);
            this.txtDian.Name = "txtDian";
            this.txtDian.Size = new Size(176, 23);
            this.txtDian.TabIndex = 15;
            // 
            // txtYJ
            // 
            this.txtYJ.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtYJ.Location = new Point(597, 17);
            this.txtYJ.Name = "txtYJ";
            this.txtYJ.Size = new Size(176, 23);
            this.txtYJ.TabIndex = 14;
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dtpBillDate.Location = new Point(64, 17);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new Size(176, 23);
            this.dtpBillDate.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvMeter);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(4, 382);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(792, 166);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // dgvMeter
            // 
            this.dgvMeter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeter.Columns.AddRange(new DataGridViewColumn[] {
            this.chMCode,
            this.chMName,
            this.chMType,
            this.chMUP,
            this.chQTYLast,
            this.chQTYNow,
            this.chQTY,
            this.chAMT});
            this.dgvMeter.Dock = DockStyle.Fill;
            this.dgvMeter.Location = new Point(3, 17);
            this.dgvMeter.Name = "dgvMeter";
            this.dgvMeter.RowTemplate.Height = 23;
            this.dgvMeter.Size = new Size(786, 146);
            this.dgvMeter.TabIndex = 7;
            // 
            // chMCode
            // 
            this.chMCode.HeaderText = "表编号";
            this.chMCode.Name = "chMCode";
            this.chMCode.ReadOnly = true;
            this.chMCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.chMCode.Visible = false;
            // 
            // chMName
            // 
            this.chMName.HeaderText = "表名称";
            this.chMName.Name = "chMName";
            this.chMName.ReadOnly = true;
            this.chMName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // chMType
            // 
            this.chMType.HeaderText = "表类型";
            this.chMType.Name = "chMType";
            this.chMType.ReadOnly = true;
            this.chMType.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // chMUP
            // 
            this.chMUP.HeaderText = "单价";
            this.chMUP.Name = "chMUP";
            this.chMUP.ReadOnly = true;
            this.chMUP.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // chQTYLast
            // 
            this.chQTYLast.HeaderText = "上次抄表数";
            this.chQTYLast.MaxInputLength = 10;
            this.chQTYLast.Name = "chQTYLast";
            this.chQTYLast.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // chQTYNow
            // 
            this.chQTYNow.HeaderText = "现在抄表数";
            this.chQTYNow.MaxInputLength = 10;
            this.chQTYNow.Name = "chQTYNow";
            this.chQTYNow.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // chQTY
            // 
            this.chQTY.HeaderText = "用量";
            this.chQTY.Name = "chQTY";
            this.chQTY.ReadOnly = true;
            this.chQTY.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // chAMT
            // 
            this.chAMT.HeaderText = "费用";
            this.chAMT.Name = "chAMT";
            this.chAMT.ReadOnly = true;
            this.chAMT.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // cbHouse
            // 
            this.cbHouse.FormattingEnabled = true;
            this.cbHouse.Location = new Point(65, 64);
            this.cbHouse.Name = "cbHouse";
            this.cbHouse.Size = new Size(176, 20);
            this.cbHouse.TabIndex = 36;
            this.cbHouse.SelectionChangeCommitted += new EventHandler(this.cbHouse_SelectionChangeCommitted);
            // 
            // cbRoom
            // 
            this.cbRoom.FormattingEnabled = true;
            this.cbRoom.Location = new Point(318, 64);
            this.cbRoom.Name = "cbRoom";
            this.cbRoom.Size = new Size(176, 20);
            this.cbRoom.TabIndex = 37;
            this.cbRoom.SelectionChangeCommitted += new EventHandler(this.cbRoom_SelectionChangeCommitted);
            // 
            // frmCheckOut
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(800, 552);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbTop);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCheckOut";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "退房办理";
            this.Load += new EventHandler(this.frmCheckOut_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvMeter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
