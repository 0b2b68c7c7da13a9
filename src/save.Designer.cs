namespace ObveVel
{
    partial class save
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.ComboBox comboBox1;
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
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(262, 12);
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.Text = "الوصف";
            this.textBox2.Location = new System.Drawing.Point(12, 12);
            this.textBox2.Multiline = true;
            this.textBox2.Size = new System.Drawing.Size(240, 60);
            this.label2.Location = new System.Drawing.Point(262, 82);
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.Text = "النوع";
            this.comboBox1.Items.AddRange(new object[] { "علاج تحفظي", "جراحة", "تركيبات", "تقويم", "زراعة" });
            this.comboBox1.Location = new System.Drawing.Point(12, 82);
            this.comboBox1.Size = new System.Drawing.Size(240, 24);
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonX1.Location = new System.Drawing.Point(152, 120);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "حفظ";
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(12, 120);
            this.buttonX2.Size = new System.Drawing.Size(100, 30);
            this.buttonX2.Text = "الغاء";
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(354, 162);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "save";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حفظ خطة العلاج";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
