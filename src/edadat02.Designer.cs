namespace ObveVel
{
    partial class edadat02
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
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.txtPerm = new System.Windows.Forms.TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dv = new System.Windows.Forms.DataGridView();
            this.col_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Permetion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.SuspendLayout();
            // 
            // one row per field
            // 
            this.label1.Location = new System.Drawing.Point(400, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.Text = "الاسم";
            this.label2.Location = new System.Drawing.Point(400, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.Text = "كلمة المرور";
            this.label3.Location = new System.Drawing.Point(400, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.Text = "النوع";
            this.label4.Location = new System.Drawing.Point(400, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.Text = "الصلاحيات";
            this.txtName.Location = new System.Drawing.Point(150, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 23);
            this.txtName.TabIndex = 0;
            this.txtPass.Location = new System.Drawing.Point(150, 50);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(240, 23);
            this.txtPass.TabIndex = 1;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Items.AddRange(new object[] {
            "مدير النظام",
            "المدير",
            "محاسب",
            "استقبال",
            "تمريض"});
            this.cbType.Location = new System.Drawing.Point(150, 85);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(240, 23);
            this.cbType.TabIndex = 2;
            this.txtPerm.Location = new System.Drawing.Point(150, 120);
            this.txtPerm.Name = "txtPerm";
            this.txtPerm.Size = new System.Drawing.Size(240, 23);
            this.txtPerm.TabIndex = 3;
            // 
            // buttonX1 (new), buttonX2 (save), buttonX3 (close)
            // 
            this.buttonX1.Location = new System.Drawing.Point(20, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(110, 30);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "جديد";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.Location = new System.Drawing.Point(20, 55);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(110, 30);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "حفظ";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX3.Location = new System.Drawing.Point(20, 95);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(110, 30);
            this.buttonX3.TabIndex = 6;
            this.buttonX3.Text = "إغلاق";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // dv
            // 
            this.dv.AllowUserToAddRows = false;
            this.dv.AllowUserToDeleteRows = false;
            this.dv.AutoGenerateColumns = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_code,
            this.col_name,
            this.col_type,
            this.col_Permetion});
            this.dv.Location = new System.Drawing.Point(20, 160);
            this.dv.Name = "dv";
            this.dv.ReadOnly = true;
            this.dv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv.Size = new System.Drawing.Size(480, 230);
            this.dv.TabIndex = 7;
            this.dv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellClick);
            this.col_code.DataPropertyName = "code";
            this.col_code.HeaderText = "الكود";
            this.col_code.Name = "code";
            this.col_name.DataPropertyName = "name";
            this.col_name.HeaderText = "الاسم";
            this.col_name.Name = "name";
            this.col_type.DataPropertyName = "type";
            this.col_type.HeaderText = "النوع";
            this.col_type.Name = "type";
            this.col_Permetion.DataPropertyName = "Permetion";
            this.col_Permetion.HeaderText = "الصلاحيات";
            this.col_Permetion.Name = "Permetion";
            // 
            // edadat02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 405);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.txtPerm);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.dv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "edadat02";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الموظفين";
            this.Load += new System.EventHandler(this.edadat02_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.TextBox txtPerm;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Permetion;
    }
}
