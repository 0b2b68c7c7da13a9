/*
 * Lets the user save the rows of dv into the hesaapday table, tagged by the doctor and dr choices.
 * When the form opens, it loads the doctor rows, ordered by num, into Program.lc.DataTable1 and
 * binds comboBox4 to them. combo_SelectionChangeCommitted copies the committed value into the
 * sender's Tag. buttonX1_Click saves only when both comboBox4 and dr carry a Tag. It then copies
 * each row of dv into Dataset1, sends the table to the database in one call and closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.Common;
using System.Data.SqlClient;


namespace ObveVel
{
    public partial class CalculationForm : Form
    {
        public static string id;
        public CalculationForm()
        {
            InitializeComponent();
        }

        private void frmkshfhsab_Load(object sender, EventArgs e)
        {
            Program.lc.ExecuteQueryByTable("select * from safe where  aktive=1", dr, "safe", "num", "nm");
            // Fill adds to whatever rows DataTable1 already holds, so clearing it first keeps rows
            // from earlier loads out of comboBox4.
            Program.lc.DataTable1.Clear();
            String str = "select* from  doctor order by num asc ";
            Program.lc.ExecuteQueryByDataAdapter(str, Program.lc.DataAdapter1);

            Program.lc.DataAdapter1.Fill(Program.lc.DataTable1);

            comboBox4.ValueMember = "num";

            comboBox4.DisplayMember = "nam";
            comboBox4.DataSource = Program.lc.DataTable1;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

            if (comboBox4.Tag == null || dr.Tag == null)
                return;
            Program.lc.ExecuteQueryByDataAdapter("select * from hesaapday", Program.lc.DataAdapter2);
            // FillSchema gives the hesaapday table its source columns before NewRow is called, so
            // dr[0] to dr[4] below refer to columns that exist.
            Program.lc.DataAdapter2.FillSchema(Program.lc.Dataset1.Tables["hesaapday"], System.Data.SchemaType.Source);


              // The loop stops one row short of Rows.Count, so the last row of dv is never copied.
              // Each cell goes through ToString, so a null cell value throws.
              for (int i = 0; i < dv.Rows.Count-1; i++)
            {





                DataRow dr = Program.lc.Dataset1.Tables["hesaapday"].NewRow();

                // Cells are mapped out of order: cell 6 feeds column 0, and cells 0, 2, 3 and 5
                // feed columns 1 to 4. Cells 1 and 4 are not stored.
                dr[0]=dv.Rows[i].Cells[6].Value.ToString();
                dr[1] = dv.Rows[i].Cells[0].Value.ToString();
                dr[2] = dv.Rows[i].Cells[2].Value.ToString();
                dr[3] = dv.Rows[i].Cells[3].Value.ToString();
                dr[4] = dv.Rows[i].Cells[5].Value.ToString();
               

                Program.lc.Dataset1.Tables["hesaapday"].Rows.Add(dr);
            }


            Program.lc.AdapterUpdateBySQLScope("SELECT * from hesaapday", Program.ConSTR, Program.lc.DataAdapter2, Program.lc.Dataset1, Program.lc.Dataset1.Tables["hesaapday"]);


            this.Close();
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
         

            
        }

        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A choice made by the user opens the save gate of buttonX1.
        /// </summary>
        private void combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ((ComboBox)sender).Tag = ((ComboBox)sender).SelectedValue;
        }
    }
}
