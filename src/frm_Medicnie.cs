/*
 * Lists medicine rows in a grid, filtered by name as the user types. It inserts a new medicine
 * from the text boxes, writes cell edits back with an update statement, and deletes the selected
 * row after a confirmation. Every change is followed by filldgv, which re-reads the whole medicine
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ObveVel.Models;
using ObveVel.Reports;

namespace ObveVel
{
    public partial class frm_Medicnie : Form
    {
        public frm_Medicnie()
        {
            InitializeComponent();
        }

        private void frm_Medicnie_Load(object sender, EventArgs e)
        {
            filldgv();
        }

        private void filldgv()
        {
            DataSet ds = DBProcess.GetData("Select ID, Name, Active_ingredients As A, Warnings As W, dose_adult As D ,effect As M from medicine");
            // The filter is applied client-side on DefaultView. Single quotes are doubled for the
            // filter expression, so "O'Neil" becomes "O''Neil". An empty search gives '%%', which
            // matches all rows.
            ds.Tables[0].DefaultView.RowFilter = "Name like '%" + txt_Search.Text.Replace("'", "''") + "%'";
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = ds.Tables[0];
        }

        private void newRecord()
        {
            instock i = new instock();
            int counter = 0;
            // Counts empty or blank TextBoxes among the form's direct child controls only. Text
            // boxes placed inside containers are not checked.
            foreach (Control c in this.Controls)
            {
                if (c is TextBox)
                    if (c.Text.Trim() == string.Empty)
                    {
                        counter++;
                        continue;
                    }
            }

            // The row is inserted only when no checked box is empty. Otherwise a warning is shown
            // and nothing is saved. The new id comes from DBProcess.NewId for the medicine table.
            if (counter == 0)
            {
                int id = Convert.ToInt32(DBProcess.NewId("medicine"));
                i.medicine.AddmedicineRow(id, txt_Name.Text, txt_Descr.Text, txt_Dose.Text, txt_Effect.Text);
                DBProcess.SaveToDataBase(i, State.New);
            }
            else
            {
                MessageBox.Show(text: "خطاء في الادخال الرجاء التأكد من الحقول", caption: "", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Warning);
                return;
            }

        }

        private void txt_Search_TextChanged(object sender, EventArgs e)
        {
            filldgv();
        }

        /// <summary>
        /// Takes the id from column 0 and confirms the row still exists. It then rewrites all five
        /// editable columns from the grid cells, doubling their quotes. A cell whose Value is null
        /// throws at ToString.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            int id = Convert.ToInt32(dgv[0, i].Value);
            DataSet ds = DBProcess.GetData("select * from medicine where id=" + id);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DBProcess.RunData("update medicine set name='" + dgv[1, i].Value.ToString().Replace("'", "''") + "', Active_ingredients='" + dgv[2, i].Value.ToString().Replace("'", "''") + "', Warnings='" + dgv[3, i].Value.ToString().Replace("'", "''") + "', dose_adult='" + dgv[4, i].Value.ToString().Replace("'", "''") + "',effect='" + dgv[5, i].Value.ToString().Replace("'", "''") + "' where id=" + id);
            }
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show(text: Session.messa, caption: "", buttons: MessageBoxButtons.YesNo,
                                icon: MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Deletes by column 0 of the first selected row, so a row must be selected when
                // the menu item is used.
                DBProcess.RunData("delete from medicine where id=" + dgv.SelectedRows[0].Cells[0].Value);
                filldgv();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            newRecord();
            filldgv();
        }

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
    }
}
