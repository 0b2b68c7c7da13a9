namespace ObveVel
{
    partial class payment
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(300, 23);
            this.label2.Location = new System.Drawing.Point(212, 45);
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.Text = "المبلغ";
            this.textBox1.Location = new System.Drawing.Point(12, 45);
            this.textBox1.Size = new System.Drawing.Size(190, 24);
            this.label3.Location = new System.Drawing.Point(212, 78);
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.Text = "ملاحظات";
            this.textBox2.Location = new System.Drawing.Point(12, 78);
            this.textBox2.Size = new System.Drawing.Size(190, 24);
            this.buttonX1.Location = new System.Drawing.Point(12, 117);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "حفظ";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.ClientSize = new System.Drawing.Size(324, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.buttonX1);
            this.Name = "payment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفعة";
            this.Load += new System.EventHandler(this.payment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
