namespace ObveVel
{
    partial class frm_parameters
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
            this.txt_id = new System.Windows.Forms.TextBox();
            this.txt_item = new System.Windows.Forms.TextBox();
            this.txt_kao = new System.Windows.Forms.TextBox();
            this.txt_percent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.txt_id.Location = new System.Drawing.Point(20, 12);
            this.txt_id.Name = "txt_id";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(200, 24);
            this.label1.Location = new System.Drawing.Point(226, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Text = "الرقم";
            this.txt_item.Location = new System.Drawing.Point(20, 44);
            this.txt_item.Name = "txt_item";
            this.txt_item.Size = new System.Drawing.Size(200, 24);
            this.label2.Location = new System.Drawing.Point(226, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Text = "العنصر";
            this.txt_kao.Location = new System.Drawing.Point(20, 76);
            this.txt_kao.Name = "txt_kao";
            this.txt_kao.Size = new System.Drawing.Size(200, 24);
            this.label3.Location = new System.Drawing.Point(226, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Text = "كود KAO";
            this.txt_percent.Location = new System.Drawing.Point(20, 108);
            this.txt_percent.Name = "txt_percent";
            this.txt_percent.Size = new System.Drawing.Size(200, 24);
            this.label4.Location = new System.Drawing.Point(226, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 24);
            this.label4.Text = "النسبة %";
            this.buttonX1.Location = new System.Drawing.Point(120, 146);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 28);
            this.buttonX1.Text = "حفظ";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.ClientSize = new System.Drawing.Size(330, 188);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.txt_id, this.label2, this.txt_item, this.label3, this.txt_kao, this.label4,
                this.txt_percent, this.buttonX1});
            this.Name = "frm_parameters";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "بيانات العنصر";
            this.Load += new System.EventHandler(this.frm_parameters_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txt_id;
        private System.Windows.Forms.TextBox txt_item;
        private System.Windows.Forms.TextBox txt_kao;
        private System.Windows.Forms.TextBox txt_percent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
