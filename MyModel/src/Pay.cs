/*
 * Pay is a payment header (number, date, total), and each Pay_Detail is one line of it, linked by
 * pay_no and ordered by pay_itm. Both classes only hold data: each has a constructor that copies
 * its arguments into the properties, plus an empty one for filling properties one by one.
 */
using System;

namespace MyModel
{
    /// <summary>
    /// 收款单蓝
    /// </summary>
    public class Pay
    {
        public string pay_no { get; set; }
        public DateTime pay_dd { get; set; }
        public decimal pay_sum { get; set; }

        public Pay(string no, DateTime date, decimal sum)
        {
            pay_no = no;
            pay_dd = date;
            pay_sum = sum;
        }

        public Pay()
        {
        }
    }
    /// <summary>
    /// 收款单绿
    /// </summary>
    public class Pay_Detail
    {
        public string pay_no { get; set; }
        public int pay_itm { get; set; }
        public string pay_thing { get; set; }
        public decimal pay_up { get; set; }
        public decimal pay_qty { get; set; }
        public decimal pay_amt { get; set; }

        /// <summary>
        /// pay_amt is stored as passed in. It is not worked out from up and qty, and nothing checks
        /// that it equals up * qty.
        /// </summary>
        public Pay_Detail(string no,int itm,string thing,decimal up,decimal qty,decimal amt) {
            pay_no = no;
            pay_itm = itm;
            pay_thing = thing;
            pay_up = up;
            pay_qty = qty;
            pay_amt = amt;
        }

        public Pay_Detail() {
        }
    }
}
