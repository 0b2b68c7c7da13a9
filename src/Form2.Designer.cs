namespace ObveVel
{
    partial class Form2
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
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
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(300, 23);
            this.label2.Location = new System.Drawing.Point(212, 45);
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.Text = "السن";
            this.numericUpDown1.Location = new System.Drawing.Point(12, 45);
            this.numericUpDown1.Minimum = new decimal(1);
            this.numericUpDown1.Maximum = new decimal(32);
            this.numericUpDown1.Value = new decimal(1);
            this.numericUpDown1.Size = new System.Drawing.Size(190, 24);
            this.label3.Location = new System.Drawing.Point(212, 78);
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.Text = "العلاج";
            this.comboBox1.Items.AddRange(new object[] { "حشو", "خلع", "تنظيف", "علاج عصب", "تركيب" });
            this.comboBox1.Location = new System.Drawing.Point(12, 78);
            this.comboBox1.Size = new System.Drawing.Size(190, 24);
            this.label4.Location = new System.Drawing.Point(212, 111);
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.Text = "السعر";
            this.textBox1.Location = new System.Drawing.Point(12, 111);
            this.textBox1.Size = new System.Drawing.Size(190, 24);
            this.buttonX1.Location = new System.Drawing.Point(12, 150);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "حفظ";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.ClientSize = new System.Drawing.Size(324, 195);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonX1);
            this.Name = "Form2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "معالجة سن";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
