using DevComponents.DotNetBar;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    public class DebitReportForm : System.Windows.Forms.Form
    {
        public static string TimeText;
        public static string StartDateText;
        public static string EndDateText;
        private string id;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dr;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt2;
        private DevComponents.DotNetBar.LabelX a1;
        private DevComponents.DotNetBar.LabelX a2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX mplg;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX srf;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX a1_1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.DateTimePicker dt;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX baqy;
        private DevComponents.DotNetBar.Controls.TextBoxX wasel;
        private DevComponents.DotNetBar.Controls.TextBoxX safy;

        public DebitReportForm()
        {
            InitializeComponent();
        }

        private void frm_dr_hsab_Load(object sender, EventArgs e)
        {
            TimeText = dr.SelectedIndex.ToString();
            dt.Value = DateTime.Today;

            fill();
            long sum1 = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column9"].Value));
            long sum2 = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column35"].Value));
            txt1.Text = sum1.ToString("###,###");
            txt2.Text = sum2.ToString("###,###");
            wasel.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column6"].Value)).ToString("###,###");
            if (dt.Value > Convert.ToDateTime(ReportFilterForm.EndDateText)) dt.Value = Convert.ToDateTime(ReportFilterForm.EndDateText);
            dat_balance d_b = new dat_balance();
            d_b.set_id = Convert.ToInt64(dr.SelectedValue.ToString());
            d_b.b = sum1;
            d_b.s = sum2;
            d_b.date = dt.Value.AddDays(-1);
            d_b.calc_balance();
            baqy.Text = d_b.Balance.ToString("N0");
            safy.Text=(sum1 - sum2).ToString("N0");
        }

        private void fill()
        {
            if (Convert.ToInt64(dr.SelectedValue.ToString()) != 0)
            {
                id = dr.SelectedValue.ToString();

                dt.MaxDate = Convert.ToDateTime(ReportFilterForm.EndDateText);
            }

            txt1.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column9"].Value)).ToString();
            txt2.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column35"].Value)).ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }


        private void buttonX3_Click(object sender, EventArgs e)
        {
            TimeText = dr.SelectedIndex.ToString();
        }

        private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AppHelpers.Amount = Convert.ToDecimal(dv.CurrentRow.Cells[0].Value.ToString());
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void txt1_TextChanged(object sender, EventArgs e)
        {
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {
            if (txt2.Text == "") return;
            int myi = txt2.Text.Length;
            if (myi > 3)
            {
                txt2.Text = Convert.ToInt64(txt2.Text.Replace(",", "")).ToString("###,###");
                txt2.SelectionStart = txt2.Text.Length;
            }
            else
            {
                txt2.Text = Convert.ToInt64(txt2.Text.Replace(",", "")).ToString();
                txt2.SelectionStart = txt2.Text.Length;
            }
        }

        private void txt2_TextAlignChanged(object sender, EventArgs e)
        {
            double r = Convert.ToDouble(txt1.Text) - Convert.ToDouble(txt2.Text);
            mplg.Text = r.ToString();
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            txt1.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column9"].Value)).ToString();
            txt2.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column35"].Value)).ToString();
        }

        private void mplg_TextChanged(object sender, EventArgs e)
        {
            if (mplg.Text == "") return;

                mplg.Text = Convert.ToInt64(mplg.Text.Replace(",", "")).ToString("###,###");
                mplg.SelectionStart = mplg.Text.Length;
           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a1 = new DevComponents.DotNetBar.LabelX();
            this.a2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.mplg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.srf = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.a1_1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dt = new System.Windows.Forms.DateTimePicker();
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.baqy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wasel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.safy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            this.dr.Name = "dr";
            this.labelX10.Name = "labelX10";
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.txt1.Name = "txt1";
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.txt2.Name = "txt2";
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.txt2.TextAlignChanged += new System.EventHandler(this.txt2_TextAlignChanged);
            this.a1.Name = "a1";
            this.a2.Name = "a2";
            this.labelX3.Name = "labelX3";
            this.mplg.Name = "mplg";
            this.mplg.TextChanged += new System.EventHandler(this.mplg_TextChanged);
            this.labelX1.Name = "labelX1";
            this.srf.Name = "srf";
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.a1_1.Name = "a1_1";
            this.labelX2.Name = "labelX2";
            this.dt.Name = "dt";
            this.dt.ValueChanged += new System.EventHandler(this.dt_ValueChanged);
            this.Column1.Name = "Column1";
            this.Column2.Name = "Column2";
            this.Column9.Name = "Column9";
            this.Column6.Name = "Column6";
            this.Column7.Name = "Column7";
            this.Column8.Name = "Column8";
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1,
                this.Column2,
                this.Column9,
                this.Column6,
                this.Column7,
                this.Column8});
            this.dv.Name = "dv";
            this.dv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellDoubleClick);
            this.labelX4.Name = "labelX4";
            this.labelX5.Name = "labelX5";
            this.labelX6.Name = "labelX6";
            this.baqy.Name = "baqy";
            this.wasel.Name = "wasel";
            this.safy.Name = "safy";
            this.Controls.Add(this.dr);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.a1);
            this.Controls.Add(this.a2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.mplg);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.srf);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.a1_1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.dt);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.baqy);
            this.Controls.Add(this.wasel);
            this.Controls.Add(this.safy);
            this.Name = "DebitReportForm";
            this.Load += new System.EventHandler(this.frm_dr_hsab_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
