using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The treatment history of one visitor: the ToothTreatment rows and their total.
    /// </summary>
    public partial class TOTH : Form
    {
        private string patientid;

        public TOTH()
        {
            InitializeComponent();
        }

        /// <summary>Sets the visitor whose treatments are listed.</summary>
        public void get(string id)
        {
            // Must run before the form loads, since TOTH_Load reads this id.
            patientid = id;
        }

        private void TOTH_Load(object sender, EventArgs e)
        {
            label1.Text = Class2.name;
            SqlDataAdapter adp = new SqlDataAdapter("SELECT date, tooth, treatment, price FROM ToothTreatment WHERE patientid = @id ORDER BY date", Class1.MyConnectionStr);
            adp.SelectCommand.Parameters.AddWithValue("@id", patientid);
            DataTable tb = new DataTable();
            adp.Fill(tb);
            dataGridView1.DataSource = tb;
            string[] headers = { "التاريخ", "السن", "العلاج", "السعر" };
            // Headers go by position and follow the SELECT order.
            for (int i = 0; i < headers.Length; i++)
                dataGridView1.Columns[i].HeaderText = headers[i];
            // Rows of 100 and 250 give 350; with no rows the total is 0.
            label2.Text = "الاجمالي: " + tb.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["price"]));
        }
    }
}
