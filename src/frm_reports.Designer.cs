namespace ObveVel
{
    partial class frm_reports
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
            this.lap = new System.Windows.Forms.ComboBox();
            this.dat1 = new System.Windows.Forms.DateTimePicker();
            this.dat2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.SuspendLayout();
            // the lab and the period
            this.lap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lap.Location = new System.Drawing.Point(560, 12);
            this.lap.Name = "lap";
            this.lap.Size = new System.Drawing.Size(180, 24);
            this.lap.SelectedIndexChanged += new System.EventHandler(this.lap_SelectedIndexChanged);
            this.label1.Location = new System.Drawing.Point(746, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 24);
            this.label1.Text = "المعمل";
            this.dat1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat1.Location = new System.Drawing.Point(310, 12);
            this.dat1.Name = "dat1";
            this.dat1.Size = new System.Drawing.Size(160, 24);
            this.dat1.ValueChanged += new System.EventHandler(this.lap_SelectedIndexChanged);
            this.label2.Location = new System.Drawing.Point(476, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 24);
            this.label2.Text = "من";
            this.dat2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat2.Location = new System.Drawing.Point(70, 12);
            this.dat2.Name = "dat2";
            this.dat2.Size = new System.Drawing.Size(160, 24);
            this.dat2.ValueChanged += new System.EventHandler(this.lap_SelectedIndexChanged);
            this.label3.Location = new System.Drawing.Point(236, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 24);
            this.label3.Text = "إلى";
            // dv: the lab orders (o_p)
            this.Column1.DataPropertyName = "rview";
            this.Column1.HeaderText = "م";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "mrary";
            this.Column2.HeaderText = "المريض";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "LapName";
            this.Column3.HeaderText = "المعمل";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "dt";
            this.Column4.HeaderText = "التاريخ";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "tm";
            this.Column5.HeaderText = "الوقت";
            this.Column5.Name = "Column5";
            this.Column6.DataPropertyName = "dr";
            this.Column6.HeaderText = "الطبيب";
            this.Column6.Name = "Column6";
            this.Column7.DataPropertyName = "drf";
            this.Column7.HeaderText = "مستلم";
            this.Column7.Name = "Column7";
            this.Column8.DataPropertyName = "findid";
            this.Column8.HeaderText = "findid";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            this.dv.AllowUserToAddRows = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7,
                this.Column8});
            this.dv.Location = new System.Drawing.Point(12, 46);
            this.dv.Name = "dv";
            this.dv.ReadOnly = true;
            this.dv.Size = new System.Drawing.Size(794, 360);
            // frm_reports
            this.ClientSize = new System.Drawing.Size(818, 418);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.lap, this.label2, this.dat1, this.label3, this.dat2, this.dv});
            this.Name = "frm_reports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "استلام من المعمل";
            this.Load += new System.EventHandler(this.frm_reports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox lap;
        private System.Windows.Forms.DateTimePicker dat1;
        private System.Windows.Forms.DateTimePicker dat2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
    }
}
