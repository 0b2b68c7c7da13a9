namespace ObveVel
{
    partial class frmSetServer
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtdata = new System.Windows.Forms.TextBox();
            this.txtpass = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.label1.Location = new System.Drawing.Point(260, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 23);
            this.label1.Text = "المسار الرئيسي";
            this.label2.Location = new System.Drawing.Point(260, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 23);
            this.label2.Text = "المخدم";
            this.label3.Location = new System.Drawing.Point(260, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 23);
            this.label3.Text = "قاعدة البيانات";
            this.label4.Location = new System.Drawing.Point(260, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 23);
            this.label4.Text = "كلمة المرور";
            // 
            // text boxes
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(240, 23);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtServer.Location = new System.Drawing.Point(12, 50);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(240, 23);
            this.txtServer.TabIndex = 1;
            this.txtdata.Location = new System.Drawing.Point(12, 85);
            this.txtdata.Name = "txtdata";
            this.txtdata.Size = new System.Drawing.Size(240, 23);
            this.txtdata.TabIndex = 2;
            this.txtpass.Location = new System.Drawing.Point(12, 120);
            this.txtpass.Name = "txtpass";
            this.txtpass.PasswordChar = '*';
            this.txtpass.Size = new System.Drawing.Size(240, 23);
            this.txtpass.TabIndex = 3;
            // 
            // buttonX3 (save), buttonX2 (export), buttonX1 (load)
            // 
            this.buttonX3.Location = new System.Drawing.Point(250, 160);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(110, 32);
            this.buttonX3.TabIndex = 4;
            this.buttonX3.Text = "حفظ";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.buttonX2.Enabled = false;
            this.buttonX2.Location = new System.Drawing.Point(131, 160);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(110, 32);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "تصدير إلى ملف";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX1.Location = new System.Drawing.Point(12, 160);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(110, 32);
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Text = "تحميل من ملف";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "(*.txt)|*.txt|All Files|*.*";
            // 
            // frmSetServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 206);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.txtdata);
            this.Controls.Add(this.txtpass);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSetServer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعدادات المخدم";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.TextBox txtdata;
        private System.Windows.Forms.TextBox txtpass;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
