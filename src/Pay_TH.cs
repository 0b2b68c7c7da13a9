/*
 * Shows the payment history of the visitor held in Class2. The ToothPayment rows for Class2.id
 * fill the grid in date order. A second query reads that visitor's ToothTreatment prices, so the
 * footer can show the total paid and what remains.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The payment history of the visitor whose chart is open (Class2): the ToothPayment rows,
    /// what was paid and what remains of the treatments' total.
    /// </summary>
    public partial class Pay_TH : Form
    {
        public Pay_TH()
        {
            InitializeComponent();
        }

        private void Pay_TH_Load(object sender, EventArgs e)
        {
            label1.Text = Class2.name;
            SqlDataAdapter adp = new SqlDataAdapter("SELECT date, amount, notes FROM ToothPayment WHERE patientid = @id ORDER BY date", Class1.MyConnectionStr);
            adp.SelectCommand.Parameters.AddWithValue("@id", Class2.id);
            DataTable tb = new DataTable();
            adp.Fill(tb);
            dataGridView1.DataSource = tb;
            // Headers are set by position, so they depend on the SELECT column order: date,
            // amount, notes.
            string[] headers = { "التاريخ", "المبلغ", "ملاحظات" };
            for (int i = 0; i < headers.Length; i++)
                dataGridView1.Columns[i].HeaderText = headers[i];
            SqlDataAdapter adp2 = new SqlDataAdapter("SELECT price FROM ToothTreatment WHERE patientid = @id", Class1.MyConnectionStr);
            adp2.SelectCommand.Parameters.AddWithValue("@id", Class2.id);
            DataTable tb2 = new DataTable();
            adp2.Fill(tb2);
            double paid = tb.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["amount"]));
            double total = tb2.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["price"]));
            // Remaining is the treatments' total minus the payments. For example, prices 300 and
            // 200 with one payment of 150 give paid 150 and remaining 350; with no rows, both show
            // 0.
            label2.Text = "المدفوع: " + paid + "   المتبقي: " + (total - paid);
        }
    }
}
