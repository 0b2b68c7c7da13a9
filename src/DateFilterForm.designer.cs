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
            this.dt1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt1.Location = new System.Drawing.Point(12, 12);
            this.dt1.Size = new System.Drawing.Size(160, 23);
            this.labelX5.Location = new System.Drawing.Point(12, 40);
            this.labelX5.Size = new System.Drawing.Size(160, 23);
            this.labelX5.Text = "اليوم";
            this.buttonX4.Location = new System.Drawing.Point(12, 68);
            this.buttonX4.Size = new System.Drawing.Size(160, 30);
            this.buttonX4.Text = "موافق";
            this.dt1.Name = "dt1";
            this.labelX5.Name = "labelX5";
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.Controls.Add(this.dt1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.buttonX4);
            this.ClientSize = new System.Drawing.Size(184, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اختيار اليوم";
            this.Name = "DateFilterForm";
            this.Load += new System.EventHandler(this.dat_hgz_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
