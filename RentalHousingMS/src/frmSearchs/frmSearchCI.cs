/*
 * Pairs the shared Search control with a check-in bill form. On load it gives the control a
 * check_in query bounded by @startdate and @enddate, names in_no as the number field, and listens
 * for row entry on the result grid. Each entered row sends its first-column number to the bill
 * form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MyDAL;
using Dapper;
using CCWin;
using RentalHousingMS.frmSearchs;


namespace RentalHousingMS.frmSearchs
{
    public partial class frmSearchCI : CCSkinMain
    {
    

        public DataGridView dgv;
        frmCheckIn billFrm;
        public frmSearchCI()
        {
            InitializeComponent();
        }

        public frmSearchCI(frmCheckIn frm)
        {
            InitializeComponent();
            this.billFrm = frm;
        }

        private void frmSearchCI_Load(object sender, EventArgs e)
        {

            search1.fieldNO = "in_no";
            search1.cmdTxt = "select in_no as 单号,in_bll_dd as 日期,house_name as 房屋名,room_name as 房间名 from check_in where in_bll_dd>=@startdate and in_bll_dd<=@enddate ";
            dgv = search1.dgvBills;

            dgv.RowEnter += Dgv_RowEnter;
        }

        
        private void Dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows entered while the grid is disabled are skipped. billFrm is set only by the
            // second constructor.
            if (dgv.Enabled==true)
            {
                int rowIndex = e.RowIndex;
                string inNO = Convert.ToString(dgv.Rows[rowIndex].Cells[0].Value);
                billFrm.SetBillValue(inNO);
            }
        }

    }
}
