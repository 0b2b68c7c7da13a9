namespace ObveVel
{
    partial class frm_hsab_shera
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
            this.mplg = new System.Windows.Forms.ComboBox();
            this.srf = new System.Windows.Forms.ComboBox();
            this.a1 = new System.Windows.Forms.TextBox();
            this.a2 = new System.Windows.Forms.TextBox();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.dat = new System.Windows.Forms.DateTimePicker();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // patient, doctor, date
            this.mplg.Location = new System.Drawing.Point(20, 12);
            this.mplg.Name = "mplg";
            this.mplg.Size = new System.Drawing.Size(220, 24);
            this.label1.Location = new System.Drawing.Point(246, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Text = "المريض";
            this.srf.Location = new System.Drawing.Point(20, 44);
            this.srf.Name = "srf";
            this.srf.Size = new System.Drawing.Size(220, 24);
            this.label2.Location = new System.Drawing.Point(246, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Text = "الطبيب";
            this.dat.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat.Location = new System.Drawing.Point(20, 76);
            this.dat.Name = "dat";
            this.dat.Size = new System.Drawing.Size(220, 24);
            this.label3.Location = new System.Drawing.Point(246, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Text = "التاريخ";
            // amounts: txt1 and txt2 follow a1 - a2
            this.a1.Location = new System.Drawing.Point(20, 108);
            this.a1.Name = "a1";
            this.a1.Size = new System.Drawing.Size(220, 24);
            this.a1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.label4.Location = new System.Drawing.Point(246, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 24);
            this.label4.Text = "المبلغ";
            this.a2.Location = new System.Drawing.Point(20, 140);
            this.a2.Name = "a2";
            this.a2.Size = new System.Drawing.Size(220, 24);
            this.a2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.label5.Location = new System.Drawing.Point(246, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 24);
            this.label5.Text = "المدفوع";
            this.txt1.Location = new System.Drawing.Point(20, 172);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(220, 24);
            this.label6.Location = new System.Drawing.Point(246, 172);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 24);
            this.label6.Text = "الصافي";
            this.txt2.Location = new System.Drawing.Point(20, 204);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(220, 24);
            this.label7.Location = new System.Drawing.Point(246, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 24);
            this.label7.Text = "الباقي";
            this.buttonX3.Location = new System.Drawing.Point(140, 244);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(100, 28);
            this.buttonX3.Text = "حفظ";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // frm_hsab_shera
            this.ClientSize = new System.Drawing.Size(350, 286);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.mplg, this.label2, this.srf, this.label3, this.dat, this.label4, this.a1,
                this.label5, this.a2, this.label6, this.txt1, this.label7, this.txt2, this.buttonX3});
            this.Name = "frm_hsab_shera";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة شراء";
            this.Load += new System.EventHandler(this.frm_hsab_shera_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox mplg;
        private System.Windows.Forms.ComboBox srf;
        private System.Windows.Forms.TextBox a1;
        private System.Windows.Forms.TextBox a2;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.DateTimePicker dat;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
