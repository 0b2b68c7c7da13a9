namespace ObveVel
{
    partial class LabAccountForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dr = new System.Windows.Forms.ComboBox();
            this.mplg = new System.Windows.Forms.ComboBox();
            this.srf = new System.Windows.Forms.ComboBox();
            this.dt = new System.Windows.Forms.DateTimePicker();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.safy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wasel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.baqy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.SuspendLayout();
            // dr, mplg, srf
            this.dr.Location = new System.Drawing.Point(500, 12);
            this.dr.Name = "dr";
            this.dr.Size = new System.Drawing.Size(170, 24);
            this.labelX1.Location = new System.Drawing.Point(676, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 24);
            this.labelX1.Text = "الطبيب";
            this.mplg.Location = new System.Drawing.Point(260, 12);
            this.mplg.Name = "mplg";
            this.mplg.Size = new System.Drawing.Size(170, 24);
            this.mplg.TextChanged += new System.EventHandler(this.mplg_TextChanged);
            this.labelX2.Location = new System.Drawing.Point(436, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 24);
            this.labelX2.Text = "المريض";
            this.srf.Location = new System.Drawing.Point(20, 12);
            this.srf.Name = "srf";
            this.srf.Size = new System.Drawing.Size(170, 24);
            this.labelX3.Location = new System.Drawing.Point(196, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 24);
            this.labelX3.Text = "المحول";
            // dt, buttons
            this.dt.Location = new System.Drawing.Point(500, 46);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(170, 24);
            this.dt.ValueChanged += new System.EventHandler(this.dt_ValueChanged);
            this.buttonX1.Location = new System.Drawing.Point(380, 44);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 28);
            this.buttonX1.Text = "عرض";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX3.Location = new System.Drawing.Point(260, 44);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(100, 28);
            this.buttonX3.Text = "إغلاق";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // dv: columns of the mklst query
            this.Column1.DataPropertyName = "id";
            this.Column1.HeaderText = "الرقم";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "tm";
            this.Column2.HeaderText = "الوقت";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "a1";
            this.Column3.HeaderText = "المبلغ";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "Column1";
            this.Column4.HeaderText = "المريض";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "Column2";
            this.Column5.HeaderText = "الطبيب";
            this.Column5.Name = "Column5";
            this.Column6.DataPropertyName = "tr";
            this.Column6.HeaderText = "المحول";
            this.Column6.Name = "Column6";
            this.dv.AllowUserToAddRows = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6});
            this.dv.Location = new System.Drawing.Point(12, 82);
            this.dv.Name = "dv";
            this.dv.ReadOnly = true;
            this.dv.Size = new System.Drawing.Size(736, 300);
            this.dv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellDoubleClick);
            // amounts
            this.txt1.Location = new System.Drawing.Point(500, 394);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(170, 24);
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.labelX4.Location = new System.Drawing.Point(676, 394);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 24);
            this.labelX4.Text = "المبلغ";
            this.txt2.Location = new System.Drawing.Point(260, 394);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(170, 24);
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.labelX5.Location = new System.Drawing.Point(436, 394);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 24);
            this.labelX5.Text = "المدفوع";
            this.safy.Location = new System.Drawing.Point(500, 428);
            this.safy.Name = "safy";
            this.safy.ReadOnly = true;
            this.safy.Size = new System.Drawing.Size(170, 24);
            this.labelX6.Location = new System.Drawing.Point(676, 428);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 24);
            this.labelX6.Text = "الصافي";
            this.wasel.Location = new System.Drawing.Point(260, 428);
            this.wasel.Name = "wasel";
            this.wasel.ReadOnly = true;
            this.wasel.Size = new System.Drawing.Size(170, 24);
            this.labelX7.Location = new System.Drawing.Point(436, 428);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(60, 24);
            this.labelX7.Text = "الواصل";
            this.baqy.Location = new System.Drawing.Point(20, 428);
            this.baqy.Name = "baqy";
            this.baqy.ReadOnly = true;
            this.baqy.Size = new System.Drawing.Size(170, 24);
            this.labelX8.Location = new System.Drawing.Point(196, 428);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(60, 24);
            this.labelX8.Text = "الباقي";
            // LabAccountForm
            this.ClientSize = new System.Drawing.Size(760, 466);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.labelX1, this.dr, this.labelX2, this.mplg, this.labelX3, this.srf, this.dt, this.buttonX1,
                this.buttonX3, this.dv, this.labelX4, this.txt1, this.labelX5, this.txt2, this.labelX6, this.safy,
                this.labelX7, this.wasel, this.labelX8, this.baqy});
            this.Name = "LabAccountForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حسابات المعمل";
            this.Load += new System.EventHandler(this.frm_dr_hsab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox dr;
        private System.Windows.Forms.ComboBox mplg;
        private System.Windows.Forms.ComboBox srf;
        private System.Windows.Forms.DateTimePicker dt;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt2;
        private DevComponents.DotNetBar.Controls.TextBoxX safy;
        private DevComponents.DotNetBar.Controls.TextBoxX wasel;
        private DevComponents.DotNetBar.Controls.TextBoxX baqy;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
    }
}
