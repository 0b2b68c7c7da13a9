namespace ObveVel
{
    partial class newSetting
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMessage;
        private DevComponents.DotNetBar.ButtonX buttonSave;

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
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.buttonSave = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.Text = "الرقم";
            this.txtPhone.Location = new System.Drawing.Point(88, 12);
            this.txtPhone.Size = new System.Drawing.Size(300, 23);
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Size = new System.Drawing.Size(70, 23);
            this.label2.Text = "الرسالة";
            this.txtMessage.Location = new System.Drawing.Point(88, 44);
            this.txtMessage.Multiline = true;
            this.txtMessage.Size = new System.Drawing.Size(300, 90);
            this.buttonSave.Location = new System.Drawing.Point(88, 144);
            this.buttonSave.Size = new System.Drawing.Size(100, 30);
            this.buttonSave.Text = "حفظ";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.buttonSave);
            this.ClientSize = new System.Drawing.Size(400, 186);
            this.Name = "newSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تعديل الرسالة";
            this.Load += new System.EventHandler(this.newSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
