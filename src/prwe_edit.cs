using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The visitors list: the Patient rows, edited in the grid and saved back. A double-click opens
    /// the chart (pations) of that visitor.
    /// </summary>
    public partial class prwe_edit : Form
    {
        /// <summary>Set by the "new" menu item: the grid starts on a new visitor's row.</summary>
        public bool StartOnNewRow;

        private SqlDataAdapter adapter;
        private DataTable table;

        public prwe_edit()
        {
            InitializeComponent();
        }

        private void prwe_edit_Load(object sender, EventArgs e)
        {
            try
            {
                fill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            if (StartOnNewRow)
            {
                dv.CurrentCell = dv.Rows[table.Rows.Count - 1].Cells["name"];
            }
        }

        private void fill()
        {
            adapter = new SqlDataAdapter("select id, name, phone, mobile, email, address, Phone_number, MR from Patient", Program.ConSTR);
            adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            new SqlCommandBuilder(adapter);
            table = new DataTable();
            adapter.Fill(table);
            // pations reads MR as a number, so a new visitor starts at version 0.
            table.Columns["MR"].DefaultValue = 0;
            // The new visitor's row is added before binding, so the grid shows it at once.
            if (StartOnNewRow)
                table.Rows.Add(table.NewRow());
            dv.DataSource = table;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                dv.EndEdit();
                BindingContext[table].EndCurrentEdit();
                adapter.Update(table);
                StartOnNewRow = false;
                fill();
                MessageBox.Show("تم الحفظ بنجاح");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dv.Rows[e.RowIndex].IsNewRow)
                return;
            DataGridViewRow row = dv.Rows[e.RowIndex];
            pations.id = row.Cells["id"].Value.ToString();
            pations.pationid = pations.id;
            pations.name = row.Cells["name"].Value.ToString();
            pations.age = "";
            int.TryParse(row.Cells["MR"].Value.ToString(), out pations.co);
            pations f = new pations();
            f.ShowDialog();
        }
    }
}
