/*
 * Records one st_aluamlia row, then closes the form. The row holds the amount a1, the patient and
 * doctor ids from the combos, the two computed values and the current user id. denar_TextChanged
 * fills txt1 and txt2 with a1 minus a2 whenever both are non-empty. Exceptions there are logged
 * through Session.ErrorLogging and not rethrown.
 */
using System;
using System.Windows.Forms;
using ObveVel.Models;

namespace ObveVel
{
    public partial class frm_hsab_msrofat : Form
    {
        public frm_hsab_msrofat()
        {
            InitializeComponent();
        }

        private void frm_hsab_msrofat_Load(object sender, EventArgs e)
        {
            DB.bindPatient_ComboTB1("select concat(id,'-',name)  from patient", ref mplg);
            DB.bindPatient_ComboTB1("select concat(id,'-',name)  from dr where ty=1", ref srf);
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
           Drawing ds =new Drawing();
            int id =Convert.ToInt32(DBProcess.NewId("st_aluamlia"));
            // Ids are the combo text before the first '-', so "7-Name" gives 7. Amounts are parsed
            // as floats after their commas are removed. Any parse failure throws out of the
            // handler before the save runs.
            ds.st_aluamlia.Addst_aluamliaRow(id,float.Parse(a1.Text.Replace(",", "")),int.Parse(mplg.Text.Split('-')[0]), int.Parse(srf.Text.Split('-')[0]), float.Parse(txt1.Text.Replace(",", "")), float.Parse(txt2.Text.Replace(",", ""))
                , Convert.ToInt32(Session.UserID), dat.Text);
            DBProcess.SaveToDataBase(ds,State.New);
            this.Close();
        }

        private void denar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((!string.IsNullOrEmpty(a1.Text))  && (!string.IsNullOrEmpty(a2.Text)))
                {
                    // Both outputs get the same difference, so "2,000" and "500" put 1500 into
                    // each.
                    txt1.Text = (movi.str.ToInt(a1.Text.Replace(",","")) - movi.str.ToInt(a2.Text.Replace(",", ""))).ToString();
                    txt2.Text = (movi.str.ToInt(a1.Text.Replace(",", "")) - movi.str.ToInt(a2.Text.Replace(",", ""))).ToString();
                }
            }
            catch (Exception ex)
            {
                Session.ErrorLogging(ex, "TextChanged");
            }
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
