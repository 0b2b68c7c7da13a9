/*
 * Records a payment for the visitor held in Class2. Loading shows that visitor's name and age.
 * Saving checks the amount, inserts a ToothPayment row with the current time and the notes, then
 * closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// A payment by the visitor whose chart is open (Class2), saved as a ToothPayment row.
    /// </summary>
    public partial class payment : Form
    {
        public payment()
        {
            InitializeComponent();
        }

        private void payment_Load(object sender, EventArgs e)
        {
            label1.Text = Class2.name + "  " + Class2.age;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            double amount;
            // A value that does not parse, or is zero or negative, shows the prompt and writes
            // nothing; for example "0" or "abc".
            if (!double.TryParse(textBox1.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("ادخل المبلغ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The using block closes the connection even when the insert throws.
            using (SqlConnection conn = new SqlConnection(Class1.MyConnectionStr))
            {
                SqlCommand com = new SqlCommand("INSERT INTO ToothPayment (patientid, amount, date, notes) VALUES (@patientid, @amount, @date, @notes)", conn);
                com.Parameters.AddWithValue("@patientid", Class2.id);
                com.Parameters.AddWithValue("@amount", amount);
                com.Parameters.AddWithValue("@date", DateTime.Now);
                com.Parameters.AddWithValue("@notes", textBox2.Text);
                conn.Open();
                com.ExecuteNonQuery();
            }
            MessageBox.Show("تم الحفظ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The form closes only after the insert has run and the message is dismissed.
            Close();
        }
    }
}
