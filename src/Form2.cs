/*
 * Records one tooth treatment for the visitor held in Class2. On load, the header label shows
 * Class2.name and age. On save, the button checks the treatment and price, then inserts one
 * ToothTreatment row using the tooth number from the spinner (1 to 32) and the current time. It
 * then clears the inputs for the next entry.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// A treatment of one tooth for the visitor whose chart is open (Class2): tooth, treatment and
    /// price, saved as a ToothTreatment row.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            label1.Text = Class2.name + "  " + Class2.age;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            double price;
            // Treatment must be non-empty and the price must parse in the current culture; for
            // example, "12abc" fails and nothing is saved.
            if (comboBox1.Text == "" || !double.TryParse(textBox1.Text, out price))
            {
                MessageBox.Show("ادخل العلاج والسعر", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (SqlConnection conn = new SqlConnection(Class1.MyConnectionStr))
            {
                SqlCommand com = new SqlCommand("INSERT INTO ToothTreatment (patientid, tooth, treatment, price, date) VALUES (@patientid, @tooth, @treatment, @price, @date)", conn);
                com.Parameters.AddWithValue("@patientid", Class2.id);
                // NumericUpDown holds a decimal, so the cast sends the tooth number as an integer.
                com.Parameters.AddWithValue("@tooth", (int)numericUpDown1.Value);
                com.Parameters.AddWithValue("@treatment", comboBox1.Text);
                com.Parameters.AddWithValue("@price", price);
                com.Parameters.AddWithValue("@date", DateTime.Now);
                conn.Open();
                com.ExecuteNonQuery();
            }
            MessageBox.Show("تم الحفظ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only treatment and price are cleared; the chosen tooth number stays.
            comboBox1.Text = "";
            textBox1.Text = "";
        }
    }
}
