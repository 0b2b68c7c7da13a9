/*
 * Builds one query over o_p, joined with lapilla and patient, and shows the result in the grid
 * each time the lapilla selection changes. A date range and a lapilla filter are added when set,
 * and findid=0 is always required.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ObveVel.Models;

namespace ObveVel
{
    public partial class frm_reports : Form
    {
        string q;
        string[] PicsArray;
        public frm_reports()
        {
            InitializeComponent();
        }

        private void frm_reports_Load(object sender, EventArgs e)
        {
            DB.bindPatient_ComboTB1("select * from Lapilla", ref lap);
        }

        private void lap_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillmr();
        }

        private void fillmr()
        {
            // Clears both the binding and the existing rows before the new query is bound.
            dv.DataSource = null;
            dv.Rows.Clear();

            // The lapilla join matches lapilla.id against the part of nsbh before its first '-',
            // so "3-A" matches id 3. When nsbh has no '-', the substring is empty and the row gets
            // no lapilla. rview numbers the rows newest first by o.dt.
            q  =
                "select ROW_NUMBER() over (order by o.dt desc)  as rview, b.name+'-'+str(o.id) as mrary,  lapilla.LapName+' '+ o.nsbh as LapName,o.dt,o.tm,drName(o.dr) as dr ,o.drf,o.findid   from o_p as o  left join lapilla   on  cast(lapilla.id as nvarchar)=substring(o.nsbh,0,charindex('-',o.nsbh))  left join patient as b on o.mplg=b.id";

            // Each date bound is applied only when its picker's year is after 2000. Dates are
            // formatted invariantly as yyyy/MM/dd.
            if (dat1.Value.Date.Year > 2000)
            {

                // The base query has no where clause, so the first condition added opens it and
                // every later one is joined with and.
                if (q.Contains("where"))
                {

                    q += " and o.dt>='" + dat1.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) +"'";

                }
                else
                {
                    q += " where o.dt>='" + dat1.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "' ";
                }

            }
            if (dat2.Value.Date.Year > 2000)
            {

                if (q.Contains("where"))
                {

                    q += " and o.dt<='" + dat2.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "' ";

                }
                else
                {
                    q += " where o.dt<='" + dat2.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "' ";
                }
            }

            if (lap.Text != String.Empty)
            {

                if (q.Contains("where"))
                {

                    q += " and lapilla.id=" + Convert.ToInt32(lap.SelectedValue);

                }
                else
                {
                    q += " where lapilla.id=" + Convert.ToInt32(lap.SelectedValue);
                }

            }
            // Always appended, so even with no other filter only rows with findid=0 are shown.
            if (q.Contains("where"))
            {
                q += " and o.findid=0";
            }
            else
            {
                q += " where o.findid=0";
            }



            DataSet ds = DBProcess.GetData(q);

            dv.Rows.Clear();
            dv.AutoGenerateColumns = false;
            dv.DataSource = ds.Tables[0];
        }
    }
}
