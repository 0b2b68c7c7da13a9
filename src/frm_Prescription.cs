/*
 * Edits the medicine list of the newest record in mklst_p. On load it fills the medicine combo,
 * and setParams resolves that record's id, patient, doctor and instructions into fields. filldgv
 * then shows the record's n_p rows. setParams must run first, because filldgv, newRecord and
 * printing all use recordID. Adding checks the inputs and rejects duplicates before inserting, and
 * deleting asks for confirmation. Printing fetches the patient's address and phone, then passes
 * the grid's data source and the parameters to the Prescription.rdlc report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Reporting.WinForms;
using ObveVel.Models;
using ObveVel.Reports;

namespace ObveVel
{
    public partial class frm_Prescription : Form
    {
        /// <summary>
        /// Id of the newest mklst_p row, kept as a string. It is "0" when the table is empty.
        /// </summary>
        private string recordID;
        private string drName;
        private string patName;
        private string phone;
        private string address;

        public frm_Prescription()
        {
            InitializeComponent();
        }

        private void frm_Prescription_Load(object sender, EventArgs e)
        {
            DB.bindPatient_ComboTB1("Select ID, Name from Medicine", ref cb_Med);
            setParams();
            filldgv();
        }

        private void setParams()
        {
            string SQL_STMT;
            SQL_STMT = "Select ID from mklst_p order by ID desc";
            // Descending order makes the first returned ID the highest. The ?? 0 covers a null
            // result, so later queries run against id 0.
            recordID = Convert.ToString(DBProcess.GetValue(SQL_STMT) ?? 0);

            SQL_STMT = "Select p.name From patient p inner join mklst_p r On (p.id = r.mplg) Where r.id = " + recordID;
            patName = Convert.ToString(DBProcess.GetValue(SQL_STMT));

            SQL_STMT = "Select p.name from dr p inner join mklst_p r On (p.id = r.dr) Where p.ty = 1 And r.id = " + recordID;
            drName = Convert.ToString(DBProcess.GetValue(SQL_STMT));

            SQL_STMT = "Select m.comm from mklst_p m Where m.id = '" + recordID + "'";
            // Stored in Session rather than a field, so the value is shared beyond this form.
            // btn_Print_Click reads it from there.
            Models.Session.PMedInstruct = Convert.ToString(DBProcess.GetValue(SQL_STMT));

            // Cleared here; both are filled only when printing.
            address=phone=String.Empty;
        }
        private void btn_addMed_Click(object sender, EventArgs e)
        {
            frm_Medicnie f = new frm_Medicnie();
            f.MdiParent = Starter.R;
           f.Show();
        }

        private void filldgv()
        {
            string SQL_STMT;
            // Aliases match the grid's columns. ID is the fifth column (index 4), which the delete
            // handler reads.
            SQL_STMT = "Select Medname as Name, n_c as Dosage, n_e as Duration, n_d as Instructions, id as ID from n_p Where fid = " + recordID;

            DataSet ds = DBProcess.GetData(SQL_STMT);
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = ds.Tables[0];
        }

        private void newRecord()
        {
            if (cb_Med.Text.Trim()==string.Empty || txt_Dose.Text.Trim()==string.Empty
                || txt_Duration.Text.Trim()==string.Empty)
            {
                MessageBox.Show(text: "خطاء في الادخال الرجاء التأكد من الحقول", caption: "", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Warning);
                return;
            }

            // Converted to the medicine id used for both the duplicate check and the insert.
            int MedID = Convert.ToInt32(this.cb_Med.SelectedValue);

            // Allows one row per medicine per prescription. A match shows an information message
            // and returns without inserting.
            DataSet ds = DBProcess.GetData("Select * from n_p where fid=" + Convert.ToInt32(this.recordID) + " And medid=" + MedID);

            if (ds.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show(text: "المدخل الذي هو بصدد إدخاله , مدخل مسبقا من فضلك قم باختيار الدواء واضغط زر الاضافة للاستبدال", caption: "", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Information);
                return;
            }

            DataSet ds1 = DBProcess.GetData("Select name from medicine where ID=" + MedID);
            // Rows[0] throws if no medicine row has this id.
            string MedName = ds1.Tables[0].Rows[0]["Name"].ToString();
            int id = Convert.ToInt32(DBProcess.NewId("n_p"));
            
            instock i = new instock();
            // float.Parse uses the current culture and throws on text such as "5 days". In that
            // case nothing is saved.
            i.n_p.AddParameters(id,this.txt_Instruction.Text,float.Parse(this.txt_Duration.Text),MedName,MedID,Convert.ToInt32(this.recordID),this.txt_Dose.Text);
            DBProcess.SaveToDataBase(i, State.New);
        }

        private void cb_Med_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early while the combo is still binding or nothing is selected, so the query
            // below never receives an empty id.
            if (cb_Med.SelectedValue == null) return;
            if (cb_Med.SelectedValue.ToString() == String.Empty) return;

            DataSet ds = DBProcess.GetData("Select * from Medicine Where ID='" + cb_Med.SelectedValue.ToString().Replace("'", "''") + "'");

            if(ds.Tables[0].Rows.Count>0)
            {
                // Prefills the adult dose as a default; the user may still edit it before adding.
                txt_Dose.Text = ds.Tables[0].Rows[0]["dose_adult"].ToString();
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            newRecord();
            filldgv();
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show(text: Session.messa, caption: "", buttons: MessageBoxButtons.YesNo,
                                icon: MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                DBProcess.RunData("delete from n_p where id=" + dgv.SelectedRows[0].Cells[4].Value);
                filldgv();
            }
        }

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Address and phone are looked up at print time, while the patient and doctor names
            // come from setParams at load.
            address = Convert.ToString(DBProcess.GetValue("Select p.address From patient p inner join mklst_p r On (p.id = r.mplg) Where r.id = " + recordID));
            phone = Convert.ToString(DBProcess.GetValue("Select p.Phone_number From patient p inner join mklst_p r On (p.id = r.mplg) Where r.id = " + recordID));

            ReportParameter[] parameters =
            {
                new ReportParameter("Patient", patName), new ReportParameter("Doctor", drName),
                new ReportParameter("Instructions", Models.Session.PMedInstruct),
                new ReportParameter("Address", address), new ReportParameter("Phone", phone)
            };
            // The report data is the grid's current DataSource, which is the n_p table that
            // filldgv last bound.
            Program.lc.ShowReport(frmPrintPreview.frm1, "", "empty", "Prescription", "DataSet1", new ReportDataSource("DataSet1", dgv.DataSource), kepSetting2: true, Visible: false, reportPaths1: System.IO.Directory.GetCurrentDirectory() + "\\reports\\Prescription.rdlc", Parameters: parameters);
        }
    }
}
