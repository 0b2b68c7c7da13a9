using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ObveVel
{
	public partial class msrofat : Office2007Form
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
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(msrofat));
			this.makkaDataSet = new makkaDataSet();
			this.lblMplg = new Label();
			this.lblDat = new Label();
			this.lblNot = new Label();
			this.mozfBindingSource = new BindingSource(this.components);
			this.label1 = new Label();
			this.msrofatBindingSource = new BindingSource(this.components);
			this.msrofatTableAdapter = new makkaDataSetTableAdapters.msrofatTableAdapter();
			this.tableAdapterManager = new makkaDataSetTableAdapters.TableAdapterManager();
			this.msrofatBindingNavigator = new BindingNavigator(this.components);
			this.bindingNavigatorAddNewItem = new ToolStripButton();
			this.bindingNavigatorCountItem = new ToolStripLabel();
			this.bindingNavigatorDeleteItem = new ToolStripButton();
			this.bindingNavigatorMoveFirstItem = new ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new ToolStripButton();
			this.bindingNavigatorSeparator = new ToolStripSeparator();
			this.bindingNavigatorPositionItem = new ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new ToolStripButton();
			this.bindingNavigatorMoveLastItem = new ToolStripButton();
			this.bindingNavigatorSeparator2 = new ToolStripSeparator();
			this.msrofatBindingNavigatorSaveItem = new ToolStripButton();
			this.dgv2 = new DataGridView();
			this.mplg = new TextBox();
			this.notTextBox = new TextBox();
			this.comboBox1 = new ComboBox();
			this.buttonX1 = new ButtonX();
			this.comboBox2 = new ComboBox();
			this.groupBox1 = new GroupBox();
			this.buttonX3 = new ButtonX();
			this.labelX5 = new LabelX();
			this.dt2 = new DateTimePicker();
			this.dt1 = new DateTimePicker();
			this.labelX8 = new LabelX();
			this.buttonX2 = new ButtonX();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.byan = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.tsnef = new DataGridViewTextBoxColumn();
			this.dgv = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewTextBoxColumn();
			this.Column8 = new DataGridViewTextBoxColumn();
			this.buttonX4 = new ButtonX();
			this.denar = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.dolar = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.a1 = new DevComponents.DotNetBar.LabelX();
			this.a2 = new DevComponents.DotNetBar.LabelX();
			this.srf = new TextBoxX();
			this.labelX1 = new LabelX();
			this.label5 = new Label();
			this.label7 = new Label();
			this.b1 = new DevComponents.DotNetBar.LabelX();
			this.b2 = new DevComponents.DotNetBar.LabelX();
			this.comboBox3 = new ComboBox();
			this.dat = new DateTimePicker();
			((ISupportInitialize)this.mozfBindingSource).BeginInit();
			((ISupportInitialize)this.msrofatBindingSource).BeginInit();
			((ISupportInitialize)this.msrofatBindingNavigator).BeginInit();
			this.msrofatBindingNavigator.SuspendLayout();
			((ISupportInitialize)this.dgv2).BeginInit();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.dgv).BeginInit();
			base.SuspendLayout();
			this.mozfBindingSource.DataMember = "mozf";
			this.mozfBindingSource.DataSource = this.makkaDataSet;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(1355, 82);
			this.label1.Name = "label1";
			this.label1.Size = new Size(42, 15);
			this.label1.TabIndex = 55;
			this.label1.Text = "label1";
			this.label1.Visible = false;
			this.msrofatBindingSource.DataMember = "msrofat";
			this.msrofatBindingSource.DataSource = this.makkaDataSet;
			this.msrofatTableAdapter.ClearBeforeFill = true;
			this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
			this.tableAdapterManager.bilTableAdapter = null;
			this.tableAdapterManager.msrofatTableAdapter = this.msrofatTableAdapter;
			this.tableAdapterManager.mstrdTableAdapter = null;
			this.msrofatBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
			this.msrofatBindingNavigator.BindingSource = this.msrofatBindingSource;
			this.msrofatBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.msrofatBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
			this.msrofatBindingNavigator.Items.AddRange(new ToolStripItem[]
			{
				this.bindingNavigatorMoveFirstItem,
				this.bindingNavigatorMovePreviousItem,
				this.bindingNavigatorSeparator,
				this.bindingNavigatorPositionItem,
				this.bindingNavigatorCountItem,
				this.bindingNavigatorSeparator1,
				this.bindingNavigatorMoveNextItem,
				this.bindingNavigatorMoveLastItem,
				this.bindingNavigatorSeparator2,
				this.bindingNavigatorAddNewItem,
				this.bindingNavigatorDeleteItem,
				this.msrofatBindingNavigatorSaveItem
			});
			this.msrofatBindingNavigator.Location = new Point(0, 0);
			this.msrofatBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.msrofatBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.msrofatBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.msrofatBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.msrofatBindingNavigator.Name = "msrofatBindingNavigator";
			this.msrofatBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.msrofatBindingNavigator.Size = new Size(1000, 25);
			this.msrofatBindingNavigator.TabIndex = 56;
			this.msrofatBindingNavigator.Text = "bindingNavigator1";
			this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorAddNewItem.Image = (Image)componentResourceManager.GetObject("msrofatBindingNavigator.Image");
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new Size(23, 22);
			this.bindingNavigatorAddNewItem.Text = "إضافة جديد";
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new Size(35, 22);
			this.bindingNavigatorCountItem.Text = "على {0}";
			this.bindingNavigatorCountItem.ToolTipText = "العدد الإجمالي للعناصر";
			this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorDeleteItem.Image = (Image)componentResourceManager.GetObject("msrofatBindingNavigator.Image1");
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new Size(23, 22);
			this.bindingNavigatorDeleteItem.Text = "حذف";
			this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMoveFirstItem.Image = (Image)componentResourceManager.GetObject("msrofatBindingNavigator.Image2");
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new Size(23, 22);
			this.bindingNavigatorMoveFirstItem.Text = "نقل إلى أول عنصر";
			this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMovePreviousItem.Image = (Image)componentResourceManager.GetObject("msrofatBindingNavigator.Image3");
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new Size(23, 22);
			this.bindingNavigatorMovePreviousItem.Text = "نقل إلى العنصر السابق";
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new Size(6, 25);
			this.bindingNavigatorPositionItem.AccessibleName = "الموضع";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new Size(50, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "الموضع الحالي";
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new Size(6, 25);
			this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMoveNextItem.Image = (Image)componentResourceManager.GetObject("msrofatBindingNavigator.Image4");
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new Size(23, 22);
			this.bindingNavigatorMoveNextItem.Text = "نقل إلى العنصر التالي";
			this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bindingNavigatorMoveLastItem.Image = (Image)componentResourceManager.GetObject("msrofatBindingNavigator.Image5");
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "نقل إلى العنصر الأخير";
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new Size(6, 25);
			this.msrofatBindingNavigatorSaveItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.msrofatBindingNavigatorSaveItem.Image = (Image)componentResourceManager.GetObject("msrofatBindingNavigator.Image6");
			this.msrofatBindingNavigatorSaveItem.Name = "msrofatBindingNavigatorSaveItem";
			this.msrofatBindingNavigatorSaveItem.RightToLeftAutoMirrorImage = true;
			this.msrofatBindingNavigatorSaveItem.Size = new Size(23, 22);
			this.msrofatBindingNavigatorSaveItem.Text = "حفظ البيانات";
			this.msrofatBindingNavigatorSaveItem.Click += this.msrofatBindingNavigatorSaveItem_Click;
			this.dgv2.AllowUserToAddRows = false;
			this.dgv2.AllowUserToDeleteRows = false;
			this.dgv2.BackgroundColor = Color.FromArgb(170, 219, 213);
			this.dgv2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv2.Columns.AddRange(new DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumn2,
				this.byan,
				this.dataGridViewTextBoxColumn3,
				this.tsnef
			});
			this.dgv2.Location = new Point(10, 222);
			this.dgv2.Name = "dgv2";
			this.dgv2.AutoGenerateColumns = false;
			this.dgv2.RightToLeft = RightToLeft.Yes;
			this.dgv2.Size = new Size(980, 120);
			this.dgv2.TabIndex = 57;
			this.dgv2.MouseDoubleClick += this.msrofatDataGridView_MouseDoubleClick;
			this.mplg.Location = new Point(450, 35);
			this.mplg.Name = "mplg";
			this.lblMplg.Location = new Point(390, 38);
			this.lblMplg.Size = new Size(55, 15);
			this.lblMplg.Text = "المستلم";
			this.lblDat.Location = new Point(610, 38);
			this.lblDat.Size = new Size(55, 15);
			this.lblDat.Text = "التاريخ";
			this.lblNot.Location = new Point(10, 73);
			this.lblNot.Size = new Size(60, 15);
			this.lblNot.Text = "ملاحظات";
			this.mplg.Size = new Size(150, 23);
			this.mplg.TabIndex = 134;
			this.mplg.TextChanged += this.mplg_TextChanged;
			this.notTextBox.Location = new Point(75, 70);
			this.notTextBox.Multiline = true;
			this.notTextBox.Name = "notTextBox";
			this.notTextBox.ScrollBars = ScrollBars.Both;
			this.notTextBox.Size = new Size(525, 40);
			this.notTextBox.TabIndex = 149;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[]
			{
				"ليرة سورية",
				"دولار"
			});
			this.comboBox1.Location = new Point(270, 35);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(110, 23);
			this.comboBox1.TabIndex = 23;
			this.comboBox1.SelectedIndexChanged += this.comboBox1_SelectedIndexChanged;
			this.buttonX1.AutoExpandOnClick = true;
			this.buttonX1.BackColor = Color.FromArgb(170, 219, 213);
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Location = new Point(810, 30);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new Size(130, 30);
			this.buttonX1.TabIndex = 45;
			this.buttonX1.Text = "ادخال المتعهدين ";
			this.buttonX1.Click += this.buttonX1_Click;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[]
			{
				"طبية",
				"مشافي",
				"أكتوال"
			});
			this.comboBox2.Location = new Point(163, 104);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new Size(121, 23);
			this.comboBox2.TabIndex = 113;
			this.comboBox2.Visible = false;
			this.comboBox2.SelectedIndexChanged += this.comboBox2_SelectedIndexChanged;
			this.groupBox1.Controls.Add(this.buttonX3);
			this.groupBox1.Controls.Add(this.labelX5);
			this.groupBox1.Controls.Add(this.dt2);
			this.groupBox1.Controls.Add(this.dt1);
			this.groupBox1.Controls.Add(this.labelX8);
			this.groupBox1.Controls.Add(this.buttonX2);
			this.groupBox1.Location = new Point(10, 118);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(980, 60);
			this.groupBox1.TabIndex = 155;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "البحث";
			this.buttonX3.AccessibleRole = AccessibleRole.Outline;
			this.buttonX3.BackColor = Color.FromArgb(170, 219, 213);
			this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX3.Location = new Point(420, 17);
			this.buttonX3.Name = "buttonX3";
			this.buttonX3.Size = new Size(80, 30);
			this.buttonX3.TabIndex = 57;
			this.buttonX3.Text = "بحث";
			this.buttonX3.Click += this.buttonX3_Click;
			this.labelX5.AccessibleRole = AccessibleRole.Outline;
			this.labelX5.Location = new Point(170, 22);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new Size(35, 23);
			this.labelX5.TabIndex = 55;
			this.labelX5.Text = "الى :";
			this.dt2.Format = DateTimePickerFormat.Short;
			this.dt2.Location = new Point(210, 20);
			this.dt2.Name = "dt2";
			this.dt2.Size = new Size(110, 23);
			this.dt2.TabIndex = 54;
			this.dt1.Format = DateTimePickerFormat.Short;
			this.dt1.Location = new Point(50, 20);
			this.dt1.Name = "dt1";
			this.dt1.Size = new Size(110, 23);
			this.dt1.TabIndex = 53;
			this.labelX8.AccessibleRole = AccessibleRole.Outline;
			this.labelX8.Location = new Point(10, 22);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new Size(35, 23);
			this.labelX8.TabIndex = 56;
			this.labelX8.Text = "من  :";
			this.buttonX2.AccessibleRole = AccessibleRole.Outline;
			this.buttonX2.BackColor = Color.FromArgb(170, 219, 213);
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.Location = new Point(330, 17);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new Size(80, 30);
			this.buttonX2.TabIndex = 52;
			this.buttonX2.Text = "بحث";
			this.buttonX2.Click += this.buttonX2_Click;
			this.dataGridViewTextBoxColumn2.DataPropertyName = "tarikh";
			this.dataGridViewTextBoxColumn2.HeaderText = "التاريخ";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.Width = 120;
			this.byan.DataPropertyName = "byan";
			this.byan.HeaderText = "البيان";
			this.byan.Name = "byan";
			this.byan.Width = 150;
			this.dataGridViewTextBoxColumn3.DataPropertyName = "srf";
			this.dataGridViewTextBoxColumn3.HeaderText = "السعر";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.Width = 120;
			this.tsnef.DataPropertyName = "idts";
			this.tsnef.HeaderText = "التصنيف";
			this.tsnef.Name = "tsnef";
			this.tsnef.Width = 160;
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.BackgroundColor = Color.FromArgb(170, 219, 213);
			this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6,
				this.Column7,
				this.Column8
			});
			this.dgv.Location = new Point(10, 350);
			this.dgv.Name = "dgv";
			this.dgv.AutoGenerateColumns = false;
			this.dgv.DataSource = this.msrofatBindingSource;
			this.dgv.RightToLeft = RightToLeft.Yes;
			this.dgv.Size = new Size(980, 280);
			this.dgv.TabIndex = 157;
			this.Column1.DataPropertyName = "id";
			this.Column1.HeaderText = "الرقم";
			this.Column1.Name = "Column1";
			this.Column2.DataPropertyName = "tsnef";
			this.Column2.HeaderText = "التصنيف";
			this.Column2.Name = "Column2";
			this.Column2.Width = 120;
			this.Column3.DataPropertyName = "byan";
			this.Column3.HeaderText = "البيان";
			this.Column3.Name = "Column3";
			this.Column3.Width = 150;
			this.Column4.DataPropertyName = "srf";
			this.Column4.HeaderText = "السعر";
			this.Column4.Name = "Column4";
			this.Column4.Width = 120;
			this.Column5.DataPropertyName = "nooan";
			this.Column5.HeaderText = "العملة";
			this.Column5.Name = "Column5";
			this.Column5.Width = 120;
			this.Column6.DataPropertyName = "mplg";
			this.Column6.HeaderText = "المستلم";
			this.Column6.Name = "Column6";
			this.Column6.Width = 120;
			this.Column7.DataPropertyName = "tarikh";
			this.Column7.HeaderText = "تاريخ الادخال";
			this.Column7.Name = "Column7";
			this.Column7.Width = 150;
			this.Column8.DataPropertyName = "not";
			this.Column8.HeaderText = "ملاحظات";
			this.Column8.Name = "Column8";
			this.Column8.Width = 250;
			this.buttonX4.AccessibleRole = AccessibleRole.Outline;
			this.buttonX4.BackColor = Color.FromArgb(170, 219, 213);
			this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX4.Location = new Point(610, 70);
			this.buttonX4.Name = "buttonX4";
			this.buttonX4.Size = new Size(100, 40);
			this.buttonX4.TabIndex = 52;
			this.buttonX4.Text = "عرض الكل";
			this.buttonX4.Click += this.buttonX4_Click;
			this.denar.Location = new Point(95, 190);
			this.denar.Name = "denar";
			this.denar.Size = new Size(120, 23);
			this.denar.TabIndex = 159;
			this.denar.TextChanged += this.txt1_TextChanged;
			this.dolar.Location = new Point(385, 190);
			this.dolar.Name = "dolar";
			this.dolar.Size = new Size(120, 23);
			this.dolar.TabIndex = 159;
			this.dolar.TextChanged += this.txt2_TextChanged;
			this.a1.Location = new Point(220, 190);
			this.a1.Name = "a1";
			this.a1.Size = new Size(70, 23);
			this.a1.TabIndex = 160;
			this.a1.Text = "ليرة سورية";
			this.a2.Location = new Point(510, 190);
			this.a2.Name = "a2";
			this.a2.Size = new Size(70, 23);
			this.a2.TabIndex = 160;
			this.a2.Text = "دولار";
			this.srf.Location = new Point(75, 35);
			this.srf.Name = "srf";
			this.srf.Size = new Size(120, 23);
			this.srf.TabIndex = 134;
			this.labelX1.AccessibleRole = AccessibleRole.Outline;
			this.labelX1.Location = new Point(10, 35);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(60, 23);
			this.labelX1.TabIndex = 135;
			this.labelX1.Text = "المبلغ";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(1001, 82);
			this.label5.Name = "label5";
			this.label5.Size = new Size(65, 15);
			this.label5.TabIndex = 161;
			this.label5.Text = "يتم قطعها";
			this.label5.Visible = false;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(205, 38);
			this.label7.Name = "label7";
			this.label7.Size = new Size(60, 15);
			this.label7.TabIndex = 175;
			this.label7.Text = "المبلغ به";
			this.b1.Location = new Point(10, 190);
			this.b1.Name = "b1";
			this.b1.Size = new Size(80, 23);
			this.b1.TabIndex = 176;
			this.b1.Text = "الخصم ل.س";
			this.b2.Location = new Point(300, 190);
			this.b2.Name = "b2";
			this.b2.Size = new Size(80, 23);
			this.b2.TabIndex = 176;
			this.b2.Text = "الخصم $";
			this.comboBox3.AccessibleRole = AccessibleRole.ComboBox;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[]
			{
				"باقي المستحقات",
				"سورية فقط ",
				"سورية وأوروبا",
				"مستشفى المثال ",
				"المشافي التي تتعامل بالدولار فقط",
				"امانات",
				"مصاريف"
			});
			this.comboBox3.Location = new Point(106, 233);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new Size(68, 23);
			this.comboBox3.TabIndex = 182;
			this.comboBox3.Visible = false;
			this.comboBox3.SelectedIndexChanged += this.comboBox3_SelectedIndexChanged;
			this.dat.Format = DateTimePickerFormat.Short;
			this.dat.Location = new Point(670, 35);
			this.dat.Name = "dat";
			this.dat.Size = new Size(130, 23);
			this.dat.TabIndex = 183;
			this.dat.ValueChanged += this.dat_ValueChanged_1;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Teal;
			this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
			this.ClientSize = new Size(1000, 640);
			base.Controls.Add(this.dat);
			base.Controls.Add(this.lblMplg);
			base.Controls.Add(this.lblDat);
			base.Controls.Add(this.lblNot);
			base.Controls.Add(this.comboBox3);
			base.Controls.Add(this.b2);
			base.Controls.Add(this.b1);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.comboBox2);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.srf);
			base.Controls.Add(this.a2);
			base.Controls.Add(this.a1);
			base.Controls.Add(this.dolar);
			base.Controls.Add(this.denar);
			base.Controls.Add(this.buttonX4);
			base.Controls.Add(this.dgv);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.buttonX1);
			base.Controls.Add(this.comboBox1);
			base.Controls.Add(this.notTextBox);
			base.Controls.Add(this.mplg);
			base.Controls.Add(this.dgv2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.msrofatBindingNavigator);
			base.Margin = new Padding(3, 4, 3, 4);
			this.Name = "ChildForm2";
			base.RightToLeftLayout = true;
			this.Text = "قائمة المصروفات اليومية";
			base.Load += this.ChildForm2_Load;
			((ISupportInitialize)this.mozfBindingSource).EndInit();
			((ISupportInitialize)this.msrofatBindingSource).EndInit();
			((ISupportInitialize)this.msrofatBindingNavigator).EndInit();
			this.msrofatBindingNavigator.ResumeLayout(false);
			this.msrofatBindingNavigator.PerformLayout();
			((ISupportInitialize)this.dgv2).EndInit();
			this.groupBox1.ResumeLayout(false);
			((ISupportInitialize)this.dgv).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public static string SelectedId;

		private string co;

		private DateTime dt;

		private string ww;

		private string id;

		public static string SearchText;

		public static string SelectedDate;

		private ButtonItem buttonItem2;

		private BindingSource mozfBindingSource;

		private Label label1;
		private makkaDataSet makkaDataSet;

		private BindingSource msrofatBindingSource;

		private makkaDataSetTableAdapters.msrofatTableAdapter msrofatTableAdapter;

		private makkaDataSetTableAdapters.TableAdapterManager tableAdapterManager;

		private BindingNavigator msrofatBindingNavigator;

		private ToolStripButton bindingNavigatorAddNewItem;

		private ToolStripLabel bindingNavigatorCountItem;

		private ToolStripButton bindingNavigatorDeleteItem;

		private ToolStripButton bindingNavigatorMoveFirstItem;

		private ToolStripButton bindingNavigatorMovePreviousItem;

		private ToolStripSeparator bindingNavigatorSeparator;

		private ToolStripTextBox bindingNavigatorPositionItem;

		private ToolStripSeparator bindingNavigatorSeparator1;

		private ToolStripButton bindingNavigatorMoveNextItem;

		private ToolStripButton bindingNavigatorMoveLastItem;

		private ToolStripSeparator bindingNavigatorSeparator2;

		private ToolStripButton msrofatBindingNavigatorSaveItem;

		private DataGridView dgv2;

		private TextBox mplg;

		private TextBox notTextBox;

		private ComboBox comboBox1;

		private ButtonX buttonX1;

		private ComboBox comboBox2;

		private GroupBox groupBox1;

		private ButtonX buttonX3;

		private LabelX labelX5;

		private DateTimePicker dt2;

		private DateTimePicker dt1;

		private LabelX labelX8;

		private ButtonX buttonX2;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn byan;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn tsnef;

		private DataGridView dgv;

		private ButtonX buttonX4;

		private DevComponents.DotNetBar.Controls.TextBoxX denar;

		private DevComponents.DotNetBar.Controls.TextBoxX dolar;

		private DevComponents.DotNetBar.LabelX a1;

		private DevComponents.DotNetBar.LabelX a2;

		private TextBoxX srf;

		private LabelX labelX1;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column6;

		private DataGridViewTextBoxColumn Column7;

		private DataGridViewTextBoxColumn Column8;

		private Label label5;

		private Label label7;

		private LabelX b1;

		private LabelX b2;

		private ComboBox comboBox3;
		private DateTimePicker dat;
		private Label lblMplg;
		private Label lblDat;
		private Label lblNot;

		private IContainer components = null;
	}
}
