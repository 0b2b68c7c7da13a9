/*
 * Maintains the Lapilla table: it lists the rows, adds a LapName when it is not already present,
 * and deletes the current row after a confirmation. Double-clicking a row puts its name in
 * Session.LapName and closes the form, handing the choice to whatever reads that field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ObveVel.Models;

namespace ObveVel
{
    public partial class frm_shade : Form
    {
        string id;
        public frm_shade()
        {
            InitializeComponent();
        }

        private void frm_shade_Load(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {
            DataSet ds = DBProcess.GetData("select * from Lapilla order by 1");
            dv.AutoGenerateColumns = false;
            dv.DataSource = ds.Tables[0];
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty name does nothing. Text that is only spaces is not trimmed, so it passes
            // this check.
            if ((noa.Text.Length == 0))
            {
                return;

            }
            else
            {
                DataSet ds = DBProcess.GetData("select * from Lapilla where LapName='" + noa.Text.Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A duplicate name only shows a message and is not inserted. The grid is still
                    // refreshed below.
                    MessageBox.Show(text: "الدرجة " + noa.Text + " موجودة مسبقا   ", caption: "", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Information);
                }
                else
                    DBProcess.RunData("insert into Lapilla (LapName) values('" + noa.Text.Replace("'", "''") + "')");
            }
            fill();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (dv.CurrentRow == null)
                return;
            // Takes the id from column 0 of the current row. The early return above prevents a
            // null row.
            id = Convert.ToString(dv.CurrentRow.Cells[0].Value);

            if (
                MessageBox.Show(text: Session.messa, caption: "", buttons: MessageBoxButtons.YesNo,
                                icon: MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                DBProcess.RunData("delete from Lapilla where id=" + id);
                fill();
            }
        }

        private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var selectedRowIndex = dv.CurrentCell.RowIndex;
            // Copies the second column of the double-clicked row into Session before closing.
            Models.Session.LapName = dv[1, selectedRowIndex].Value.ToString();

            this.Close();


        }
    }
}
