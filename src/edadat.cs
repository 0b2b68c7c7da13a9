/*
 * Edits settings stored through Program.viewget and Program.viewset, and can copy a bundled
 * database over the one in C:\DB. Load reads the stored values into the controls. The save button
 * writes most of them back and closes the form. The two radio pairs write their keys on every
 * change, so those changes persist even if the form closes without saving. Other buttons start
 * Laps10.exe or open edadat02.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class edadat : Form
    {
        /// <summary>
        /// Holds the _ampm value read on load, which is written back unchanged on save; no control
        /// edits it.
        /// </summary>
        private string time;
        /// <summary>
        /// Carries _type from load to save unchanged, in the same way as time.
        /// </summary>
        private string steps;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.Controls.TextBoxX ser;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        private PictureBox pictureBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX sen;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX w;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX nots;
        private DevComponents.DotNetBar.Controls.TextBoxX nots2;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX nam;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX nots3;
        private DevComponents.DotNetBar.Controls.TextBoxX nots4;
        private DevComponents.DotNetBar.LabelX labelX17;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DateTimePicker m;
        private DateTimePicker h;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private ComboBox cb_CashPr;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        public edadat()
        {
            InitializeComponent();
        }

        private void edadat_Load(object sender, EventArgs e)
        {
            nam.Text = Program.viewget("CustName");
            // TimeSpan.Parse followed by DateTime.Parse turns text such as 09:30:00 into today's
            // date at 09:30. This value from _h is overwritten by deftime a few lines below, but
            // an empty or malformed _h still throws here.
            h.Value = DateTime.Parse(TimeSpan.Parse(Program.viewget("_h")).ToString());
            time = Program.viewget("_ampm");
            steps = Program.viewget("_type");
            sen.Text = Program.viewget("_dolla");
            // ser mirrors sen; sen_TextChanged keeps the two in step afterwards.
            ser.Text = sen.Text;
            w.Text = Program.viewget("_Tsh");
            // Both the Arabic and the English yes/no spellings are accepted. Any other stored text
            // leaves both radio buttons in their designer state.
            if(w.Text == "نعم")
            {
                // Setting Checked fires the CheckedChanged handler, which rewrites _Tsh in Arabic
                // even when the stored value was yes or no.
                radioButton1.Checked = true;
            }
            else if(w.Text== "لا")
            {
                radioButton2.Checked = true;
            }else if (w.Text == "yes")
            {
                radioButton1.Checked = true;
            }
            else if (w.Text == "no")
            {
                radioButton2.Checked = true;
            }
            if (Program.viewget("_thes") == "نعم")
            {
                radioButton3.Checked = true;
            }
            else if (Program.viewget("_thes") == "لا")
            {
                radioButton4.Checked = true;
            }
            else if (Program.viewget("_thes") == "yes")
            {
                radioButton3.Checked = true;
            }
            else if (Program.viewget("_thes") == "no")
            {
                radioButton4.Checked = true;
            }
           
            // buttonX5_Click saves deftime and nottime as TimeOfDay text, so a save-and-load round
            // trip gives back the same time of day.
            h.Value = DateTime.Parse(TimeSpan.Parse(Program.viewget("deftime")).ToString());
            m.Value = DateTime.Parse(TimeSpan.Parse(Program.viewget("nottime")).ToString());

            nots.Text = Program.viewget("not1");
            nots2.Text = Program.viewget("not2");
            nots3.Text = Program.viewget("not3");
            nots4.Text = Program.viewget("not4");

            #region Cash Print

            // Convert.ToInt32 returns 0 for null and throws on empty or non-numeric text. Values 0
            // to 4 select the matching index, and any other number falls back to index 2; a stored
            // 7, for example, selects index 2.
            int fi = Convert.ToInt32(Program.viewget("printReceipt"));
            switch (fi)
            {
                case 0:
                    this.cb_CashPr.SelectedIndex = 0;
                    break;

                case 1:
                    this.cb_CashPr.SelectedIndex = 1;
                    break;

                case 2:
                    this.cb_CashPr.SelectedIndex = 2;
                    break;

                case 3:
                    this.cb_CashPr.SelectedIndex = 3;
                    break;

                case 4:
                    this.cb_CashPr.SelectedIndex = 4;
                    break;

                default:
                    this.cb_CashPr.SelectedIndex = 2;
                    break;

            }
            #endregion Cash Print
        }


        /// <summary>
        /// Writes the notes trimmed but _dolla untrimmed. It does not save nam under CustName, and
        /// it does not save _Tsh or _thes, which the radio handlers write as they change.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            Program.viewset("_ampm", time);
            Program.viewset("_type", steps);
            Program.viewset("_dolla", sen.Text);
            ser.Text = sen.Text;
            Program.viewset("not1", nots.Text.Trim());
            Program.viewset("not2", nots2.Text.Trim());
            Program.viewset("not3", nots3.Text.Trim());
            Program.viewset("not4", nots4.Text.Trim());

            Program.viewset("deftime", h.Value.TimeOfDay.ToString());
            Program.viewset("nottime", m.Value.TimeOfDay.ToString());
            #region Cash Print
            // A SelectedIndex of -1 would be stored as "-1", which Load later maps to index 2.
            Program.viewset("printReceipt", this.cb_CashPr.SelectedIndex.ToString());
            #endregion Cash Print
            MessageBox.Show("تم الحفظ بنجاح");
            this.Close();


        }

        private void sen_TextChanged(object sender, EventArgs e)
        {
            ser.Text = sen.Text;
        }

        private void labelX3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both handlers in this pair read only radioButton1. Whichever one fires, _Tsh ends up
        /// "نعم" when radioButton1 is checked and "لا" otherwise.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {

                Program.viewset("_Tsh", "نعم");
            }
            else
            {
                Program.viewset("_Tsh", "لا");
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {

                Program.viewset("_Tsh", "نعم");
            }
            else
            {
                Program.viewset("_Tsh", "لا");
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Started by file name alone, so it is resolved relative to the working directory or
            // the search path; Process.Start throws if the file cannot be found.
            System.Diagnostics.Process.Start("Laps10.exe");
        }

        /// <summary>
        /// The _thes pair follows the same rule, driven by radioButton3 alone.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {

                Program.viewset("_thes", "نعم");
            }
            else
            {
                Program.viewset("_thes", "لا");
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {

                Program.viewset("_thes", "نعم");
            }
            else
            {
                Program.viewset("_thes", "لا");
            }
        }
   
        private void buttonX2_Click(object sender, EventArgs e)
        {
            edadat02 frm = new edadat02();
            frm.ShowDialog();
        }
        /// <summary>
        /// Same as Form1.GrantAccess: it writes back the list it read and returns true, and
        /// exceptions propagate.
        /// </summary>
        private bool GrantAccess(string fullPath)
        {
            FileSecurity security = File.GetAccessControl(fullPath);
            File.SetAccessControl(fullPath, security);
            return true;
        }

        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            // The source paths are relative to the current working directory, while the target
            // paths are fixed under C:\DB.
            string fpath = @"C:\DB\SalesDB.mdf";

            // The copy overwrites the old file only once the source is read, so a missing source
            // file leaves the database as it was. It throws if SQL Server still holds the file open.
            File.Copy(@"..\..\DB\SalesDB.mdf", fpath, true);

            GrantAccess(fpath);

            string fpath2 = @"C:\DB\SalesDB_log.ldf";

            // The log is copied only after the data file copy succeeded; if this copy throws, the
            // new .mdf already sits beside the old log.
            File.Copy(@"..\..\DB\SalesDB_log.ldf", fpath2, true);

            GrantAccess(fpath2);

            MessageBox.Show("تم نسخ قاعدة بيانات جديدة");
        }
    }
}
