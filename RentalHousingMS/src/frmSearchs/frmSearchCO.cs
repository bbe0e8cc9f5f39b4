/*
 * Pairs the shared Search control with a check-out bill form. On load it sets a check_out query
 * bounded by @startdate and @enddate with out_no as the number field, then hooks row entry on the
 * result grid. Each entered row sends its first-column number to the bill form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MyDAL;
using Dapper;
using CCWin;

namespace RentalHousingMS.frmSearchs
{
    public partial class frmSearchCO : CCSkinMain
    {
     

        public DataGridView dgv;
        frmCheckOut billFrm;

        public frmSearchCO()
        {
            InitializeComponent();
        }

        public frmSearchCO( frmCheckOut frm)
        {
            InitializeComponent();
            this.billFrm = frm;

        }

        private void frmSearchCO_Load(object sender, EventArgs e)
        {
            search1.fieldNO = "out_no";
            search1.cmdTxt = "select out_no as 单号,out_bll_dd as 日期,house_name as 房屋名,room_name as 房间名 from check_out where out_bll_dd>=@startdate and out_bll_dd<=@enddate ";
            dgv = search1.dgvBills;

            dgv.RowEnter += Dgv_RowEnter;
        }
        private void Dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows entered while the grid is disabled are skipped. billFrm is set only by the
            // constructor taking the form.
            if (dgv.Enabled == true)
            {
                int rowIndex = e.RowIndex;
                string inNO = Convert.ToString(dgv.Rows[rowIndex].Cells[0].Value);
                billFrm.SetBillValue(inNO);
            }
        }

    }
}
