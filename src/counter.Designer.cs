namespace ObveVel
{
    partial class counter
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;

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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(192, 12);
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.Text = "السن";
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(170, 24);
            this.label2.Location = new System.Drawing.Point(192, 45);
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.Text = "اللون";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "أحمر", "أزرق", "أخضر", "أصفر", "أسود" });
            this.comboBox1.Location = new System.Drawing.Point(12, 45);
            this.comboBox1.Size = new System.Drawing.Size(170, 24);
            this.checkBox1.Location = new System.Drawing.Point(142, 80);
            this.checkBox1.Size = new System.Drawing.Size(130, 24);
            this.checkBox1.Text = "الوسط";
            this.checkBox2.Location = new System.Drawing.Point(12, 80);
            this.checkBox2.Size = new System.Drawing.Size(130, 24);
            this.checkBox2.Text = "اليسار";
            this.checkBox3.Location = new System.Drawing.Point(142, 108);
            this.checkBox3.Size = new System.Drawing.Size(130, 24);
            this.checkBox3.Text = "اليمين";
            this.checkBox4.Location = new System.Drawing.Point(12, 108);
            this.checkBox4.Size = new System.Drawing.Size(130, 24);
            this.checkBox4.Text = "الاسفل";
            this.checkBox5.Location = new System.Drawing.Point(12, 136);
            this.checkBox5.Size = new System.Drawing.Size(260, 24);
            this.checkBox5.Text = "متعدد الالوان";
            this.buttonX1.Location = new System.Drawing.Point(172, 170);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "موافق";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(12, 170);
            this.buttonX2.Size = new System.Drawing.Size(100, 30);
            this.buttonX2.Text = "الغاء";
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(284, 212);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "counter";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعديل السن";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
