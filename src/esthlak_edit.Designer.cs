namespace ObveVel
{
    partial class esthlak_edit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox snf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox byan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox dd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nesba;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mplg;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox dst;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker tarikh;
        private DevComponents.DotNetBar.ButtonX buttonSave;
        private DevComponents.DotNetBar.ButtonX buttonCancel;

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
            this.label1 = new System.Windows.Forms.Label();
            this.snf = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.byan = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nesba = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mplg = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dst = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tarikh = new System.Windows.Forms.DateTimePicker();
            this.buttonSave = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.Text = "الصنف";
            this.snf.Location = new System.Drawing.Point(98, 12);
            this.snf.Name = "snf";
            this.snf.Size = new System.Drawing.Size(220, 23);
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.Text = "البيان";
            this.byan.Location = new System.Drawing.Point(98, 44);
            this.byan.Name = "byan";
            this.byan.Size = new System.Drawing.Size(220, 23);
            this.label3.Location = new System.Drawing.Point(12, 79);
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.Text = "العدد";
            this.dd.Location = new System.Drawing.Point(98, 76);
            this.dd.Name = "dd";
            this.dd.Size = new System.Drawing.Size(220, 23);
            this.label4.Location = new System.Drawing.Point(12, 111);
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.Text = "النسبة";
            this.nesba.Location = new System.Drawing.Point(98, 108);
            this.nesba.Name = "nesba";
            this.nesba.Size = new System.Drawing.Size(220, 23);
            this.label5.Location = new System.Drawing.Point(12, 143);
            this.label5.Size = new System.Drawing.Size(80, 23);
            this.label5.Text = "المبلغ";
            this.mplg.Location = new System.Drawing.Point(98, 140);
            this.mplg.Name = "mplg";
            this.mplg.Size = new System.Drawing.Size(220, 23);
            this.label6.Location = new System.Drawing.Point(12, 175);
            this.label6.Size = new System.Drawing.Size(80, 23);
            this.label6.Text = "الجهة";
            this.dst.Location = new System.Drawing.Point(98, 172);
            this.dst.Name = "dst";
            this.dst.Size = new System.Drawing.Size(220, 23);
            this.label7.Location = new System.Drawing.Point(12, 207);
            this.label7.Size = new System.Drawing.Size(80, 23);
            this.label7.Text = "التاريخ";
            this.tarikh.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarikh.Location = new System.Drawing.Point(98, 204);
            this.tarikh.Name = "tarikh";
            this.tarikh.Size = new System.Drawing.Size(220, 23);
            this.buttonSave.Location = new System.Drawing.Point(98, 244);
            this.buttonSave.Size = new System.Drawing.Size(100, 30);
            this.buttonSave.Text = "حفظ";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonCancel.Location = new System.Drawing.Point(218, 244);
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.Text = "الغاء";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.snf);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.byan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nesba);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mplg);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dst);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tarikh);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.ClientSize = new System.Drawing.Size(334, 286);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "esthlak_edit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعديل الاستهلاك";
            this.Load += new System.EventHandler(this.esthlak_edit_Load);
            this.ResumeLayout(false);
        }
    }
}
