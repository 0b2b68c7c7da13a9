namespace ObveVel
{
    partial class frm_Currencies_dalel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.Column1.DataPropertyName = "tarkh";
            this.Column1.HeaderText = "التاريخ";
            this.Column2.DataPropertyName = "النسبة";
            this.Column2.HeaderText = "النسبة";
            this.Column3.DataPropertyName = "user_id";
            this.Column3.HeaderText = "المستخدم";
            this.dv.AllowUserToAddRows = false;
            this.dv.AutoGenerateColumns = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.dv.Location = new System.Drawing.Point(12, 12);
            this.dv.ReadOnly = true;
            this.dv.Size = new System.Drawing.Size(400, 260);
            this.buttonX1.Location = new System.Drawing.Point(12, 282);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "اغلاق";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.buttonX1);
            this.ClientSize = new System.Drawing.Size(424, 324);
            this.Name = "frm_Currencies_dalel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "دليل النسبة";
            this.Load += new System.EventHandler(this.frm_Currencies_dalel_Load);
            this.ResumeLayout(false);
        }
    }
}
