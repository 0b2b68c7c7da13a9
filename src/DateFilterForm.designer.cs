using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace ObveVel
{
    public class DateFilterForm : System.Windows.Forms.Form
    {
        public static string DateText;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DateTimePicker dt1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;

        public DateFilterForm()
        {
            InitializeComponent();
        }

        private void dat_hgz_Load(object sender, EventArgs e)
        {
            labelX5.Text = "";
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            DateText = dt1.Value.ToString("yyyy/MM/dd");

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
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
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.dt1.Name = "dt1";
            this.labelX5.Name = "labelX5";
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.Controls.Add(this.dt1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.buttonX4);
            this.Name = "DateFilterForm";
            this.Load += new System.EventHandler(this.dat_hgz_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
