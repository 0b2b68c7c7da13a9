using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
	public partial class nots22 : Form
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(nots22));
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.textBox1.Location = new global::System.Drawing.Point(34, 38);
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = ScrollBars.Both;
			this.textBox1.Size = new global::System.Drawing.Size(186, 68);
			this.textBox1.TabIndex = 2;
			this.button1.Location = new global::System.Drawing.Point(51, 112);
			this.button1.Name = "button1";
			this.button1.Size = new global::System.Drawing.Size(75, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "ادخال";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = global::System.Drawing.Color.Teal;
			this.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("$this.BackgroundImage");
			base.ClientSize = new global::System.Drawing.Size(284, 180);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.textBox1);
			this.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
			base.Name = "nots";
			base.TopMost = true;
			this.Text = "ملاحظات";
			base.Load += this.nots_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public static string nots;

		private IContainer components = null;

		private TextBox textBox1;

		private Button button1;
	}
}
