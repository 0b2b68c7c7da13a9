using System;
using System.Data.SqlClient;

namespace ObveVel
{
    /// <summary>
    /// A patient's balance as of a day: treatments (ToothTreatment.price, debit) less payments
    /// (ToothPayment.amount, credit) dated up to that day. b and s carry the statement's own
    /// debit and credit totals.
    /// </summary>
    public class dat_balance
    {
        public long set_id { get; set; }
        public long b { get; set; }
        public long s { get; set; }
        public DateTime date { get; set; }
        public decimal Balance { get; private set; }

        public void calc_balance()
        {
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            using (SqlCommand cmd = new SqlCommand("select (select isnull(sum(price), 0) from ToothTreatment where patientid = @id and [date] < @next) - (select isnull(sum(amount), 0) from ToothPayment where patientid = @id and [date] < @next)", con))
            {
                cmd.Parameters.AddWithValue("@id", set_id);
                cmd.Parameters.AddWithValue("@next", date.Date.AddDays(1));
                con.Open();
                Balance = Convert.ToDecimal(cmd.ExecuteScalar());
            }
        }
    }
}
