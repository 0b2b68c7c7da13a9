using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
	public partial class nameedit : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			base.SuspendLayout();
			this.textBoxX3.Location = new global::System.Drawing.Point(12, 94);
			this.textBoxX3.Name = "textBoxX3";
			this.textBoxX3.Size = new global::System.Drawing.Size(179, 27);
			this.textBoxX3.TabIndex = 2;
			this.textBoxX4.Location = new global::System.Drawing.Point(12, 151);
			this.textBoxX4.Multiline = true;
			this.textBoxX4.Name = "textBoxX4";
			this.textBoxX4.Size = new global::System.Drawing.Size(179, 141);
			this.textBoxX4.TabIndex = 4;
			this.buttonX1.AccessibleRole = AccessibleRole.Alert;
			this.buttonX1.BackColor = global::System.Drawing.Color.FromArgb(170, 219, 213);
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Location = new global::System.Drawing.Point(12, 298);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new global::System.Drawing.Size(97, 34);
			this.buttonX1.TabIndex = 5;
			this.buttonX1.Text = "حفظ";
			this.buttonX1.Click += this.buttonX1_Click;
			this.labelX1.AccessibleRole = AccessibleRole.Alert;
			this.labelX1.Location = new global::System.Drawing.Point(197, 94);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new global::System.Drawing.Size(127, 23);
			this.labelX1.TabIndex = 6;
			this.labelX1.Text = "الإسم";
			this.labelX2.AccessibleRole = AccessibleRole.Alert;
			this.labelX2.Location = new global::System.Drawing.Point(197, 151);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new global::System.Drawing.Size(127, 23);
			this.labelX2.TabIndex = 7;
			this.labelX2.Text = "ملاحظات";
			this.dateTimePicker1.Format = DateTimePickerFormat.Time;
			this.dateTimePicker1.Location = new global::System.Drawing.Point(12, 20);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new global::System.Drawing.Size(179, 23);
			this.dateTimePicker1.TabIndex = 8;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.Teal;
			base.ClientSize = new global::System.Drawing.Size(341, 340);
			base.Controls.Add(this.dateTimePicker1);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.buttonX1);
			base.Controls.Add(this.textBoxX4);
			base.Controls.Add(this.textBoxX3);
			base.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			base.Name = "name";
			this.Text = "ملاحظات على الوثائق";
			base.Load += this.name_Load;
			base.ResumeLayout(false);
		}

		private IContainer components = null;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;

		private DevComponents.DotNetBar.ButtonX buttonX1;

		private DevComponents.DotNetBar.LabelX labelX1;

		private DevComponents.DotNetBar.LabelX labelX2;

		private DateTimePicker dateTimePicker1;
	}
}
