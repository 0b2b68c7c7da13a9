/*
 * Lists selected sanad1 rows in dv, saves edits back and deletes a record through a stored
 * procedure. fill_dv keeps the query text in frSelectQ and a fresh DataSet in ds. The save handler
 * reuses both, so saving does nothing until a load has run. After each deletion the list is
 * reloaded, so dv matches the database again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.Common;
using System.Data.SqlClient;
namespace ObveVel
{
    public partial class DataViewForm : Office2007Form
    {
        System.Data.DataSet ds;
        string frSelectQ;

        public DataViewForm()
        {
            InitializeComponent();
        }

        private void fr_Load(object sender, EventArgs e)
        {
            fill_dv();
        }
        void fill_dv()
        {
            // Keeps noa 'D', ty 4 and du 0. The num=num term matches every row with a non-null
            // num. The same text serves as the update source when saving.
            frSelectQ = "SELECT num,nm,date1,inv,tot FROM sanad1 where  noa ='D' and ty=4 and du=0  and num=num order by date1  ";
            Program.lc.ExecuteQueryByDataSet(frSelectQ, ds = new System.Data.DataSet(), "1", new[] { dv });
        }
        private void frBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
         
           if (ds != null)
            {
                // The save button takes no focus, so the cell being typed is committed here.
                dv.EndEdit();
                // Ending the binding edit on table "1" pushes the pending row change into ds
                // before the update reads it.
                BindingContext[ds.Tables["1"]].EndCurrentEdit();
                Program.lc.AdapterUpdateBySql(frSelectQ, ds, "1", Program.ConSTR);
            }
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Skips the case where nothing is selected, and the placeholder row that is not yet
            // data.
            if (dv.CurrentRow == null || dv.CurrentRow.IsNewRow)
                return;
            if (MessageBox.Show("هل أنت متأكد من حذف الفاتورة؟", "حذف", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
             // SpCollection is cleared so that no parameters from an earlier call remain. @noa and
             // @ty repeat the filter values used by fill_dv.
             Program.lc.SpCollection.Clear();
            Program.lc.CreateProcedure("deleteInvTrans");
            Program.lc.SpCollection["@id"].Value = dv.CurrentRow.Cells["num"].Value.ToString();
            Program.lc.SpCollection["@noa"].Value = "D";
            Program.lc.SpCollection["@st"].Value = "-"; 
            Program.lc.SpCollection["@ty"].Value = 4;
           Program.lc.ExecuteNonQuery();

            fill_dv();
        }

        private void dv_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void dv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {


        }



        }

 
}
