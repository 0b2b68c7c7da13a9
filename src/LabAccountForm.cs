/*
 * Fills three combo boxes with "id-name" entries. On a button click or a date change, it runs one
 * of several SQL queries, chosen by the form's Name, and binds the first result table to the grid
 * dv. Every query reads its date and time bounds from the static strings FromDateText and
 * ToDateText, so these must be set before fill runs. Three text-change handlers recompute safy,
 * wasel and baqy from txt1 and txt2. Each output is set to "0" whenever a required input is empty
 * or "0".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ObveVel.Models;

namespace ObveVel
{
    public partial class LabAccountForm : Form
    {
        public static string TimeFilter;
        /// <summary>
        /// Static, so every instance shares it. fill uses it both as the date (style 102) and as
        /// the lower time bound (style 103), so the same string must parse both ways.
        /// </summary>
        public static string FromDateText;
        /// <summary>
        /// Used only as the upper time bound. Both time comparisons are strict, so a row whose tm
        /// equals either bound is not returned.
        /// </summary>
        public static string ToDateText;
        string id;

        public LabAccountForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each entry has the form "id-name". Later code splits on '-' and takes index 0 as the id.
        /// dr and srf are filled by the same query over dr rows with ty=1.
        /// </summary>
        private void frm_dr_hsab_Load(object sender, EventArgs e)
        {
            DB.bindPatient_ComboTB1("select  concat(id,'-',name) from dr where ty=1", ref dr);
            DB.bindPatient_ComboTB1("select concat(id,'-',name)  from patient", ref mplg);
            DB.bindPatient_ComboTB1("select concat(id,'-',name)  from dr where ty=1", ref srf);

        }

        /// <summary>
        /// The query is chosen by this.Name. If the Name matches no branch, ds stays an empty
        /// DataSet and the Tables.Count check returns before the grid is touched. Only the
        /// frm_lap_hsab_tr branch takes a parameter: the id prefix of dr's text, so "12-Name" gives
        /// "12".
        /// </summary>
        private void fill()
        {
            DataSet ds = new DataSet();
            if (this.Name == "frm_lap_hsab_doc")
                ds = DBProcess.GetData("select  id,tm,a1,MediName(mplg),drName(dr),mplg,drName(tr) as tr ,tr from mklst where dt=convert(date,'" + FromDateText + "',102) and (Convert(time,'" + ToDateText + "',103)>tm and convert(time,'" + FromDateText + "',103)<tm) and ty=3 order by 2 ");
            else if (this.Name == "frm_lap_hsab2_doc")
                ds = DBProcess.GetData("select  id,tm,a1,MediName(mplg),drName(dr) as dr,mplg,drName(tr) as tr ,tr,del from mklst where dt='" + FromDateText + "' and (Convert(time,'" + ToDateText + "',103)>tm and convert(time,'" + FromDateText + "',103)<tm)  and ty=3  order by 2 ");
            else if(this.Name == "frm_lap_hsab2_Eng")
                ds = DBProcess.GetData("select  a.id,a.tm,a.a1,MediName(a.mplg),drName(a.dr),a.mplg,drName(a.tr) as tr ,a.tr,a.del from mklst as a join st_serv b on a.id=b.mklstid   where a.dt='" + FromDateText + "' and (Convert(time,'" + ToDateText + "',103)>tm and convert(time,'" + FromDateText + "',103)<tm)  and b.serv_id=139 and a.ty=3  order by 2 ");
            else if (this.Name == "frm_lap_hsab_Eng")
                ds = DBProcess.GetData("select  id,tm,a1,MediName(mplg),drName(dr),mplg,drName(tr) as tr ,tr from mklst where dt=convert(date,'" + FromDateText + "',102) and (Convert(time,'" + ToDateText + "',103)>tm and convert(time,'" + FromDateText + "',103)<tm) and ty=3 order by 2 ");

            else if (this.Name == "frm_lap_hsab")
                ds = DBProcess.GetData("select  id,tm,a1,MediName(mplg),drName(dr),mplg  ,drName(tr) as tr ,tr,del from mklst where dt=convert(date,'" + FromDateText + "',102) and (Convert(time,'" + ToDateText + "',103)>tm and convert(time,'" + FromDateText + "',103)<tm) and drf=0  order by 2 ");
            else if (this.Name == "frm_lap_hsab_tr")
                ds = DBProcess.GetData("select  id,tm,a1,MediName(mplg),drName(dr),mplg  ,drName(tr) as tr ,tr,del from mklst where dt=convert(date,'" + FromDateText + "',102) and (Convert(time,'" + ToDateText + "',103)>tm and convert(time,'" + FromDateText + "',103)<tm) and dr=@dr and drf=0  order by 2 ", new SqlParameter("@dr", dr.Text.Split('-')[0]));
            // Covers the no-match case above, where the DataSet has no tables and Tables[0] would
            // throw.
            if (ds.Tables.Count == 0)
                return;

            // With auto-generation off, the grid keeps its existing columns and fills them by
            // their DataPropertyName from the bound table.
            dv.AutoGenerateColumns = false;
            dv.DataSource = ds.Tables[0];
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            fill();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            fill();
        }

        /// <summary>
        /// safy is txt1 minus txt2 after the thousands separators are removed, so "1,500" and "400"
        /// give 1100. wasel copies txt2's numeric value, and baqy repeats the difference. wasel and
        /// baqy also require mplg to be non-empty and not "0", while safy does not.
        /// </summary>
        private void txt1_TextChanged(object sender, EventArgs e)
        {
            if (txt2.Text.Length==0||txt2.Text == "0" || txt1.Text.Length==0 || txt1.Text == "0" || dr.Text.Length==0)
                safy.Text = "0";
            else
                safy.Text = (movi.str.ToInt(txt1.Text.Replace(",","")) - movi.str.ToInt(txt2.Text.Replace(",",""))).ToString();

            if (txt2.Text.Length == 0 || txt2.Text == "0" || mplg.Text.Length == 0 || mplg.Text == "0" || dr.Text.Length == 0 || txt1.Text.Length == 0 || txt1.Text == "0")
                wasel.Text = "0";
            else
                wasel.Text = (movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString();
        if (txt2.Text.Length == 0 || txt2.Text == "0" || mplg.Text.Length == 0 || mplg.Text == "0" || dr.Text.Length == 0 || txt1.Text.Length == 0 || txt1.Text == "0")
                baqy.Text = "0";
            else
                baqy.Text = (movi.str.ToInt(txt1.Text.Replace(",", "")) - movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString(); 

        }

        /// <summary>
        /// Repeats the txt1_TextChanged computations, so the three outputs stay in step whichever
        /// amount box changes.
        /// </summary>
        private void txt2_TextChanged(object sender, EventArgs e)
        {
            if (txt2.Text.Length == 0 || txt2.Text == "0" || txt1.Text.Length==0 || txt1.Text == "0" || dr.Text.Length==0 )
                safy.Text = "0";
            else

                safy.Text = (movi.str.ToInt(txt1.Text.Replace(",", "")) - movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString();


            if (txt2.Text.Length == 0 || txt2.Text == "0" || mplg.Text.Length == 0 || mplg.Text == "0" || dr.Text.Length == 0 || txt1.Text.Length == 0 || txt1.Text == "0")
                wasel.Text = "0";
            else
                wasel.Text = (movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString();

            if (txt2.Text.Length == 0 || txt2.Text == "0" || mplg.Text.Length == 0 || mplg.Text == "0" || dr.Text.Length == 0 || txt1.Text.Length == 0 || txt1.Text == "0")
                baqy.Text = "0";
            else
                baqy.Text = (movi.str.ToInt(txt1.Text.Replace(",", "")) - movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString(); ;
        }

        /// <summary>
        /// fill reads the static FromDateText and ToDateText strings, not this picker's value. A
        /// date change only refreshes the grid with whatever those strings hold.
        /// </summary>
        private void dt_ValueChanged(object sender, EventArgs e)
        {
            fill();
        }

        /// <summary>
        /// Runs the same recomputation, because wasel and baqy depend on mplg being set.
        /// </summary>
        private void mplg_TextChanged(object sender, EventArgs e)
        {
            if (txt2.Text.Length == 0 || txt2.Text == "0" || txt1.Text.Length == 0 || txt1.Text == "0" || dr.Text.Length == 0)
                safy.Text = "0";
            else

                safy.Text = (movi.str.ToInt(txt1.Text.Replace(",", "")) - movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString();


            if (txt2.Text.Length == 0 || txt2.Text == "0" || mplg.Text.Length == 0 || mplg.Text == "0" || dr.Text.Length == 0 || txt1.Text.Length == 0 || txt1.Text == "0")
                wasel.Text = "0";
            else
                wasel.Text = (movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString();

            if (txt2.Text.Length == 0 || txt2.Text == "0" || mplg.Text.Length == 0 || mplg.Text == "0" || dr.Text.Length == 0 || txt1.Text.Length == 0 || txt1.Text == "0")
                baqy.Text = "0";
            else
                baqy.Text = (movi.str.ToInt(txt1.Text.Replace(",", "")) - movi.str.ToInt(txt2.Text.Replace(",", ""))).ToString(); ;

        }
    }
}
