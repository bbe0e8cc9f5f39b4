/*
 * Reuses the Search control for payment bills. On load it relabels the house filter as the payment
 * item, tagging it pay_thing, and hides the room filter. It then sets a query over pay joined to
 * pay_detail on pay_no, bounded by @startdate and @enddate. Entering a row sends its first-column
 * number to the payment form.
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
    public partial class frmSearchPay : CCSkinMain
    {
 

        DataGridView dgv;
        frmPay billFrm;
        public frmSearchPay()
        {
            InitializeComponent();
        }

        public frmSearchPay(frmPay frm)
        {
            InitializeComponent();
            this.billFrm = frm;

        }

        private void frmSearchPay_Load(object sender, EventArgs e)
        {
            search1.txtHouse.Tag = "pay_thing";
            search1.lbHouse.Text = "支出项目";

            search1.txtRoom.Enabled = false;
            search1.txtRoom.Visible = false;
            search1.lbRoom.Visible = false;

            // DISTINCT keeps one row per payment, because the join repeats a payment once for each
            // of its detail lines.
            search1.cmdTxt = "select DISTINCT a.pay_no as 支出单号,a.pay_dd as 日期 from pay a,pay_detail b where a.pay_no=b.pay_no and a.pay_dd>=@startdate and a.pay_dd<=@enddate ";
            search1.fieldNO = "pay_no";
            dgv = search1.dgvBills;

            dgv.RowEnter += Dgv_RowEnter;
        }
        private void Dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.Enabled == true)
            {
                int rowIndex = e.RowIndex;
                string inNO = Convert.ToString(dgv.Rows[rowIndex].Cells[0].Value);
                billFrm.SetBillValue(inNO);
            }
        }
    }
}
