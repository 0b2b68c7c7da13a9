/*
 * Shows one doctor's account for a date range. fill reads the static _doctor and lists that
 * doctor's hesaapday rows between dt1 and dt2 in dv with net amounts. It then totals those amounts
 * into label1, label2 and baqy. Static fields carry state between forms: _doctor is set before
 * this form opens, and buttonX2 sets the balance, paid amount, dates and dr value before opening
 * CalculationFormAlt. buttonX1 feeds four data sources and a Doctor parameter to a report, and a
 * double-click hands a row's num to CalculationForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;
using Microsoft.Reporting.WinForms;

namespace ObveVel
{
    public partial class frm_doctors_hsab : Office2007Form
    {
        public static string _dt1;
        public static string _dt2;
        public static string _safy;
        public static string _doctor;
        public static string _wasel;
        public static string _baqy;
        public frm_doctors_hsab()
        {
            InitializeComponent();
        }

        private void frm_doctors_hsab_Load(object sender, EventArgs e)
        {
            Program.lc.ExecuteQueryByTable("select * from safe where  aktive=1", dr, "safe", "num", "nm");
            // The pickers show dates day first, while the queries send them year first.
            dt1.CustomFormat = "dd/MM/yyyy";
            dt2.CustomFormat = "dd/MM/yyyy";
            dt1.Format = DateTimePickerFormat.Custom;
            dt2.Format = DateTimePickerFormat.Custom;
            fill();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Only _safy is reset here; the other static fields keep their last values.
            _safy = "";
          
            this.Close();
        }

        private void fill()
        {

            // Without a doctor, fill warns and closes the form before any query runs.
            if (string.IsNullOrEmpty(_doctor)) { MessageBox.Show("قم باختيار الطبيب"); this.Close(); return; }
            Program.lc.ExecuteQueryByTable("SELECT * from doctor where num=" + _doctor, nsbh, "nsbh");
            // hz sums rat*(1-haz) over the doctor's hesaapday2 rows, counting a null product as 0.
            System.Data.DataTable hz = Program.lc.ExecuteReader("select sum(ifnull(rat*(1-haz),0)) as rat from hesaapday2 where  doctor='" + _doctor + "'");
              
                
            
            // Each amount is hesaapday.num minus three deductions, each counted as 0 when null.
            // The first is nsebabsal, the sandoak rat where st is '+' and ty is 31, grouped per
            // numday. The second is nsebabsal2, the hesaapday2 rat grouped per days. The third is
            // hkhzon from itm1. Example: num 1000 with deductions 200 and 50 gives 750. A confirm
            // value of 0 gives one status label, and any other value gives مؤكد.
            string strSelectQ = "select doctor.nam AS الطبيب,hesaapday.nam AS الوصف,date1 AS التاريخ,hesaapday.ratio AS 'النسبة %' ,period  AS الفترة ,if(confirm=0,'غير مؤكد','مؤكد') AS الحالة   ,nam2 AS العميل, ifnull(hesaapday.num,0)-ifnull(nsebabsal,0)-ifnull(nsebabsal2,0)-ifnull(hkhzon,0) AS المبلغ ,id As num from hesaapday left join doctor on doctor.num=hesaapday.doctor  left join  (SELECT hesaapday2.days as oday, SUM(rat) AS nsebabsal2 FROM hesaapday2 where hesaapday2.doctor=" + _doctor + "  GROUP BY hesaapday2.days) itm3 on itm3.oday=hesaapday.id left join(select sum(ifnull(rat,0)) as nsebabsal, numday from sandoak WHERE sandoak.st='+'    and sandoak.ty=31 and sandoak.doctor='" + _doctor + "'  group by numday)  itm2 on itm2.numday=hesaapday.id   left join (SELECT -refday AS `hkhzon`, SUM(rat) AS nsebabsa2 FROM hesaapday2  WHERE doctor=" + _doctor + "    GROUP BY refday) itm1  on refday=hesaapday.id    where  hesaapday.doctor=" + _doctor + " and date1 between '" + dt1.Value.ToString("yyyy/M/d") + "' and '" + dt2.Value.ToString("yyyy/M/d") + "'";
            Program.lc.ExecuteQueryByTable(strSelectQ, dv, "doctors");









            dv.Columns["التاريخ"].DefaultCellStyle.Format = "d"; 
           
            strSelectQ = "";
            double rt = 0;
            double wasel2 = 0;
            // rt sums every amount in dv, and wasel2 sums only the amounts of rows whose status is
            // مؤكد.
            for (int i = 0; i < dv.Rows.Count; i++)
            {


                rt += dv.Rows[i].Cells["المبلغ"].Value.ToString().ParseToDouble();
                if (dv.Rows[i].Cells["الحالة"].Value.ToString() == "مؤكد")
                    wasel2 += dv.Rows[i].Cells["المبلغ"].Value.ToString().ParseToDouble();
            }
                  

            label1.Text = rt.ToString("n2");
            // Example: amounts 750 (مؤكد) and 300 (other) give rt 1050, wasel2 750 and label2 300.
            // With a hz sum of 100, baqy shows 1050 - 100 - 750 = 200.
            label2.Text = (rt - wasel2).ToString("n2");
            // No result row gives 0. A null sum becomes "" through ToString, and ParseToDouble
            // decides the value from there.
            double sef = (hz.Rows.Count == 0 ? 0 : hz.Rows[0]["rat"].ToString().ParseToDouble());
            baqy.Text = (rt - sef- wasel2).ToString("n2");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {





            Microsoft.Reporting.WinForms.ReportParameter par = new Microsoft.Reporting.WinForms.ReportParameter("Doctor", _doctor.ToString());

            // These queries send dates as yyyy/MM/dd, except DataMargin, which sends dd/MM/yyyy
            // and converts it with style 103, SQL Server's day-first form.
            ReportDataSource reportDataSource2 = new ReportDataSource("DataSet1", Program.lc.ExecuteReader(" select doctor.nam AS doctorname,isnull(nsbh,'00') AS ratio,ROUND(isnull(rat,0)-isnull(nsebabsal,0),2) AS rat,hesaapday.date1,nam2 AS culname,hesaapday.nam,hesaapday.doctor  from hesaapday left join doctor on doctor.num=hesaapday.doctor left join(select sum(isnull(rat,0)) as nsebabsal, numday from sandoak WHERE sandoak.st='+'  and sandoak.ty=31     group by numday)  itm2 on itm2.numday=hesaapday.id      where   hesaapday.doctor=" + _doctor + " and date1 between '" + dt1.Value.ToString("yyyy/MM/dd") + "' and '" + dt2.Value.ToString("yyyy/MM/dd") + "'"));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource("sett", Program.lc.ExecuteReaderText("select * from sett"));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", Program.lc.ExecuteQueryByTable(" SELECT isnull(hesaapday.date1,aqsat.date1) AS cdt,period AS cperiod,hesaapday.nam AS cculname,hesaapday.rat AS rat,hesaapday.ratio,SUM(isnull(rat,aqsat.ksat-aqsat.dfa)) AS nsbh, SUM(isnull(rat,aqsat.ksat-aqsat.dfa)) AS wasel, 0 AS balaqy FROM tor  left join hesaapday  on hesaapday.id=tor.idsanad left join aqsat  ON aqsat.num=tor.idsanad and aqsat.cod=tor.IDTor WHERE doctor=" + _doctor + " and hesaapday.date1 between '" + dt1.Value.ToString("yyyy/MM/dd") + "' and '" + dt2.Value.ToString("yyyy/MM/dd") + "' GROUP BY larg,isnull(hesaapday.date1,aqsat.date1),period,hesaapday.rat,hesaapday.ratio, hesaapday.nam,doctor,details2"));

            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource("DataMargin", Program.lc.ExecuteReaderText("select num,rat as sum,nam as nom from hesaapday where doctor=" + _doctor + " and date1 between CONVERT(DATETIME, '" + dt1.Value.ToString("dd/MM/yyyy") + "', 103) and CONVERT(DATETIME, '" + dt2.Value.ToString("dd/MM/yyyy") + "', 103)"));
            // The data source names DataSet1, DataSet2, sett and DataMargin must match the
            // datasets in the rdlc file. That file is looked up under reports in the current
            // working directory.
            Program.lc.ShowReport(frmPrintPreview.frm1, "", "empty", "Dr_Accont", "DataSet1", reportDataSource2,reportDataSource, reportDataSource3,reportDataSource5, kepSetting2: true, Visible: false, reportPaths1: System.IO.Directory.GetCurrentDirectory() + "\\reports\\Drqadwaiday.rdlc", Parameters: new ReportParameter[] { par });
    }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (dr.SelectedValue == null)
            {
                MessageBox.Show("تأكد من إختيار الاظافة الي الخزنة");
                return;
            }
            // The balance is compared as text in fill's "n2" format, so "0.00" under the current
            // culture counts as settled, and so do "" and "0". A negative balance passes.
            if (baqy.Text == "" || baqy.Text == "0" || baqy.Text == 0.ToString("n2"))
            {
                MessageBox.Show("نهائي حسابات الطبيب");
                return;
            }
            _baqy = baqy.Text;
            _wasel = label2.Text;
            // The dates use the same yyyy/M/d form as fill's query.
            _dt1 = dt1.Value.ToString("yyyy/M/d");
            _dt2 = dt2.Value.ToString("yyyy/M/d");
            _safy = dr.SelectedValue.ToString();
            new CalculationFormAlt().ShowDialog();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // num here comes from hesaapday.id, through the "id As num" alias in fill's query.
            string id = dv.CurrentRow.Cells["num"].Value.ToString();
           
            CalculationForm.id = id;
            CalculationForm fr = new CalculationForm();
            fr.ShowDialog();
        }

        private void dr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of dr's selection reruns fill with the current dt1 and dt2. Changing the
            // dates alone refreshes nothing.
            fill();
        }
    }
}
