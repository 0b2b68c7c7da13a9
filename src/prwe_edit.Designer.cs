namespace ObveVel
{
    partial class prwe_edit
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.dv = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Phone_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_MR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1: buttonX1 (save), buttonX2 (close)
            // 
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 44);
            this.buttonX1.Location = new System.Drawing.Point(688, 7);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "حفظ";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.Location = new System.Drawing.Point(578, 7);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(100, 30);
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "إغلاق";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // dv: the Patient columns; id and MR are kept by the program
            // 
            this.dv.AutoGenerateColumns = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id,
            this.col_name,
            this.col_phone,
            this.col_mobile,
            this.col_email,
            this.col_address,
            this.col_Phone_number,
            this.col_MR});
            this.dv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv.Name = "dv";
            this.dv.TabIndex = 2;
            this.dv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellDoubleClick);
            this.col_id.DataPropertyName = "id";
            this.col_id.HeaderText = "الرقم";
            this.col_id.Name = "id";
            this.col_id.ReadOnly = true;
            this.col_name.DataPropertyName = "name";
            this.col_name.HeaderText = "الاسم";
            this.col_name.Name = "name";
            this.col_phone.DataPropertyName = "phone";
            this.col_phone.HeaderText = "الهاتف";
            this.col_phone.Name = "phone";
            this.col_mobile.DataPropertyName = "mobile";
            this.col_mobile.HeaderText = "المحمول";
            this.col_mobile.Name = "mobile";
            this.col_email.DataPropertyName = "email";
            this.col_email.HeaderText = "البريد";
            this.col_email.Name = "email";
            this.col_address.DataPropertyName = "address";
            this.col_address.HeaderText = "العنوان";
            this.col_address.Name = "address";
            this.col_Phone_number.DataPropertyName = "Phone_number";
            this.col_Phone_number.HeaderText = "رقم الهاتف 2";
            this.col_Phone_number.Name = "Phone_number";
            this.col_MR.DataPropertyName = "MR";
            this.col_MR.HeaderText = "الإصدار";
            this.col_MR.Name = "MR";
            this.col_MR.ReadOnly = true;
            // 
            // prwe_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.panel1);
            this.Name = "prwe_edit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الزوار";
            this.Load += new System.EventHandler(this.prwe_edit_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Phone_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_MR;
    }
}
