/*
 * Shows one patient's numbered image folders under C:\ObveVel, lists the files of one folder at a
 * time in the grid dv, and lets the user step between folders and write a chosen folder number
 * back to patient.MR. On load, fillmr reads MR for the static id, starts the counters mr, omr and
 * co from it, copies the patient fields into Class2 and lists the folder "<id>\<MR>-<pationid>"
 * through files, which every later step also uses. comboBox1 moves mr down or up, and comboBox2
 * moves omr between 0 and mr; each step resets mrr and adds the number returned by R into the
 * label38 total through fill. Mouse presses on the 32 picture boxes, the two combo boxes and the
 * grid build fresh context menus whose items update MR, mark a grid row or delete one. The static
 * id, pationid, name and age are only read here, so they must already hold the patient before the
 * form loads.
 */
using ObveVel.apis;
using static ObveVel.DB;
using ObveVel.Models;
using ObveVel.Properties;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class pations : Form
    {
        /// <summary>
        /// One connection serves every query in the form: fillmr, Change and the two MR menu
        /// handlers each open it and close it after their command. Opening it while it is already
        /// open throws, so a handler must close it before calling another that opens it.
        /// </summary>
        SqlConnection conn = new SqlConnection(Class1.MyConnectionStr);
        /// <summary>
        /// Helper whose Lowerme and Upperme results feed the label38 total through fill, and whose
        /// Delete result picks the message in the delete handler; one instance is created with the
        /// form.
        /// </summary>
        Repi R = new Repi();
        /// <summary>
        /// Stored MR value: set from the query in fillmr, written to patient.MR by Change and the
        /// two menu handlers, and shown in label37 by files. Being static, it is shared by every
        /// open pations form, so loading a second one replaces it.
        /// </summary>
        public static int co;
        /// <summary>
        /// Patient key used in the MR query and update, and as the first folder level under tablets
        /// in every folder path.
        /// </summary>
        public static string id;
        /// <summary>
        /// Suffix of each version folder name after the dash; it is also copied into Class2.id and
        /// passed to TOTH.get.
        /// </summary>
        public static string pationid;
        /// <summary>
        /// name and its neighbour age are only copied into Class2 by fillmr in this form.
        /// </summary>
        public static string name;
        public static string age;
        /// <summary>
        /// The controls must exist before the timer and the Load handler touch them, so
        /// InitializeComponent runs first.
        /// </summary>
        public pations()
        {
            InitializeComponent();
            // Setting Enabled to true already starts timer1; the Start call that follows sets the
            // same state again.
            timer1.Enabled = true;
            timer1.Start();
        }
        /// <summary>
        /// Loads the stored version first, then attaches a MouseDown handler to each of p1 to p32
        /// and to both combo boxes, so each later press rebuilds that control's context menu before
        /// it can open.
        /// </summary>
        private void pations_Load(object sender, EventArgs e)
        {
            Icon = Resources.Resources.obvevel;
            // fillmr opens conn and lists the folder, so a missing folder is reported here while
            // the form loads, before it is first shown.
            fillmr();

            // The grid shows only the name, path and position columns filled by files, without the
            // leading header column.
            dv.RowHeadersVisible = false;

            // Each += adds one more handler; Load runs once per form, so every box gets exactly
            // one menu builder here.
            p1.MouseDown += p1_MouseDown;
            p2.MouseDown += p2_MouseDown;
            p3.MouseDown += p3_MouseDown;
            p4.MouseDown += p4_MouseDown;
            p5.MouseDown += p5_MouseDown;
            p6.MouseDown += p6_MouseDown;
            p7.MouseDown += p7_MouseDown;
            p8.MouseDown += p8_MouseDown;
            p9.MouseDown += p9_MouseDown;
            p10.MouseDown += p10_MouseDown;
            p11.MouseDown += p11_MouseDown;
            p12.MouseDown += p12_MouseDown;
            p13.MouseDown += p13_MouseDown;
            p14.MouseDown += p14_MouseDown;
            p15.MouseDown += p15_MouseDown;
            p16.MouseDown += p16_MouseDown;
            p17.MouseDown += p17_MouseDown;
            p18.MouseDown += p18_MouseDown;
            p19.MouseDown += p19_MouseDown;
            p20.MouseDown += p20_MouseDown;
            p21.MouseDown += p21_MouseDown;
            p22.MouseDown += p22_MouseDown;
            p23.MouseDown += p23_MouseDown;
            p24.MouseDown += p24_MouseDown;
            p25.MouseDown += p25_MouseDown;
            p26.MouseDown += p26_MouseDown;
            p27.MouseDown += p27_MouseDown;
            p28.MouseDown += p28_MouseDown;
            p29.MouseDown += p29_MouseDown;
            p30.MouseDown += p30_MouseDown;
            p31.MouseDown += p31_MouseDown;
            p32.MouseDown += p32_MouseDown;
            // The two combo boxes get the one-item edit menu instead of the two-item version menu
            // the boxes get.
            comboBox1.MouseDown += comboBox1_MouseDown;
            comboBox2.MouseDown += comboBox2_MouseDown;

        }
        /// <summary>
        /// Version number of the folder comboBox1 last listed; it starts at the stored MR and is
        /// the upper bound comboBox2 checks omr against.
        /// </summary>
        private int mr;
        /// <summary>
        /// Version number walked by comboBox2, kept between 0 and mr by its checks; the two menu
        /// handlers set it back to mr.
        /// </summary>
        private int omr;
        /// <summary>
        /// MR as read from the database text; it is set only in fillmr, so Lowerme and Upperme get
        /// the stored value whichever folder is shown.
        /// </summary>
        private string x;
        /// <summary>
        /// Paths from the last folder listing, or null when that folder was missing.
        /// </summary>
        private string[] PicsArray;
        private string q;
        /// <summary>
        /// Reads the stored MR once and seeds every counter from it. Example: for MR 3, mr, omr and
        /// co become 3, x becomes "3", and the folder listed is "&lt;id&gt;\3-&lt;pationid&gt;".
        /// </summary>
        private void fillmr()
        {

            // Parameterised on @id, so the static id reaches the server as a value, not as part of
            // the SQL text.
            SqlCommand com = new SqlCommand("select MR from patient WHERE ID = @id", conn);
            com.Parameters.Add(new SqlParameter("@id", pations.id));
            conn.Open();

            SqlDataReader dr = com.ExecuteReader();
            // Only the first row is read; with no row the counters stay 0, x stays null, Class2 is
            // left as it was, and the folder name starts with the dash.
            if (dr.Read())
            {
                // int.Parse throws FormatException for MR text that isn't a whole number, such as
                // "3a"; mr and omr get the same parsed value.
                mr = int.Parse(dr[0].ToString());
                omr = int.Parse(dr[0].ToString());
                // co starts equal to mr, so it holds the stored value until a menu item changes
                // it.
                co = mr;
                // Kept as text so the exact database string is what Class2 and R receive.
                x = dr[0].ToString();

                // Class2 receives the patient key, the MR text twice (mat and co), and the name
                // and age, all as strings.
                Class2.id = pations.pationid;
                Class2.mat = x;
                Class2.co = x;
                Class2.name = pations.name;
                Class2.age = pations.age;

            }


            // The stored version's folder, in the "<id>\<n>-<pationid>" layout the stepping
            // handlers read. A missing folder is reported by files, so the connection still closes.
            PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + x + "-" + pations.pationid);


            // Closed after the listing, so the connection stays open while files reads the folder
            // and fills dv.
            conn.Close();

        }

        private string ssss;

        /// <summary>
        /// Walks mr forward while the next folder exists and reads the last one found. Example: mr
        /// = 2, folders 3 and 4 present, 5 absent: ++mr gives 3, it exists, recurse; 4 exists,
        /// recurse; 5 is missing, so mr drops back to 4 and folder 4's paths are read.
        /// </summary>
        private void lap(int xz)
        {
            // Any xz below 1 returns at once with mr and PicsArray unchanged.
            if (xz >= 1)

            {

                // The pre-increment changes mr before the test, so mr advances even when the
                // folder is missing; the else branch undoes that.
                if (System.IO.Directory.Exists(@"C:\ObveVel\\tablets\" + pations.id + "\\" + ++mr + "-" + pations.pationid))
                {
                    // The argument is the new mr, which is at least 1 here whenever mr started at
                    // 0 or more, so the guard lets the walk continue.
                    lap(mr);
                }

                else

                {
                    // Steps back to the last folder that did exist.
                    mr--;
                    // Reads paths directly with GetFiles instead of files, so dv and label37 keep
                    // their previous content; subfolders are searched too.
                    PicsArray = System.IO.Directory.GetFiles(@"C:\ObveVel\\tablets\" + pations.id + "\\" + mr + "-" + pations.pationid, "*.*", System.IO.SearchOption.AllDirectories);
                }

            }

        }

        /// <summary>
        /// Container handed to each ContextMenuStrip built on a press; each new menu is added to
        /// it.
        /// </summary>
        IContainer components;
        private Panel panel1;
        private Label label16;
        private Label label32;
        private Label label24;
        private Label label8;
        private Label label31;
        private Label label23;
        private Label label7;
        private Label label14;
        private Label label30;
        private Label label22;
        private Label label6;
        private Label label12;
        private Label label29;
        private Label label21;
        private Label label5;
        private Label label28;
        private Label label11;
        private Label label20;
        private Label label27;
        private Label label10;
        private Label label19;
        private Label label3;
        private Label label26;
        private Label label9;
        private Label label18;
        private Label label25;
        private Label label2;
        private Label label17;
        private Label label1;
        private PictureBox p3;
        private PictureBox p24;
        private PictureBox p9;
        private PictureBox p8;
        private PictureBox p10;
        private PictureBox p23;
        private PictureBox p25;
        private PictureBox p7;
        private PictureBox p1;
        private PictureBox p32;
        private PictureBox p26;
        private PictureBox p16;
        private PictureBox p11;
        private PictureBox p22;
        private PictureBox p17;
        private PictureBox p6;
        private PictureBox p2;
        private PictureBox p31;
        private PictureBox p27;
        private PictureBox p15;
        private PictureBox p12;
        private PictureBox p21;
        private PictureBox p18;
        private PictureBox p30;
        private PictureBox p28;
        private PictureBox p5;
        private PictureBox p13;
        private PictureBox p20;
        private PictureBox p19;
        private PictureBox p14;
        private PictureBox p4;
        private PictureBox p29;
        private Label label33;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ToolStripMenuItem حفظالاصدارToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private Label label15;
        private Label label13;
        private Label label4;
        private Label label34;
        private Label label35;
        private Label label36;
        private DataGridView dvm;
        private ComboBox comboBox3;
        private PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private PictureBox pictureBox2;
        private Label label37;
        private Label label38;
        private Timer timer1;
        private Label label39;
        private ComboBox comboBox4;

        /// <summary>
        /// Loads the image resource named by lap and shows it both in p and in the box pN picked by
        /// x. Example: tothe(5, name, pb) sets pb and p5 to that resource; x = 0 or any value
        /// outside 1 to 32 changes nothing.
        /// </summary>
        private void tothe(int x, string lap, PictureBox p)
        {


            switch (x)
            {
                case 0:
                    break;

                case 1:
                    // GetObject runs once per target and gives null for an unknown resource name,
                    // which leaves both boxes without an image.
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p1.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 2:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p2.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 3:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p3.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 4:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p4.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 5:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p5.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 6:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p6.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 7:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p7.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 8:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p8.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 9:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p9.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 10:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p10.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 11:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p11.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 12:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p12.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 13:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p13.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 14:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p14.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 15:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p15.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 16:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p16.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 17:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p17.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 18:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p18.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 19:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p19.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 20:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p20.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 21:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p21.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 22:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p22.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 23:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p23.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 24:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p24.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 25:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p25.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 26:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p26.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 27:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p27.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 28:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p28.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 29:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p29.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 30:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p30.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 31:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p31.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;

                case 32:
                    p.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    p32.Image = (Image)Properties.Resources.ResourceManager.GetObject(lap);
                    break;
            }

        }

        private string bbm;
        private string path, path2;
        private string pp;

        #region Mouse Hover Function
        /// <summary>
        /// Marks p8 red while the pointer rests on it; Update repaints at once instead of waiting
        /// for the next paint message. It acts on p8 by name, not on sender, so p8 is coloured
        /// whichever control raised it.
        /// </summary>
        private void pictureBox8_MouseHover(object sender, EventArgs e)
        {

            p8.BackColor = System.Drawing.Color.Red;
            p8.Update();

        }

        #endregion

        #region Mouse Click Function

        /// <summary>
        /// Opens a new, separate Form2 on each click without keeping a reference, so several can be
        /// open at once.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {

            Form2 f = new Form2();

            f.Show();
        }

        #endregion

        #region Mouse Leave Function
        /// <summary>
        /// Transparent lets the parent's background show through p8 again once the pointer leaves.
        /// </summary>
        private void pictureBox8_MouseLeave(object sender, EventArgs e)
        {
            p8.BackColor = System.Drawing.Color.Transparent;
            p8.Update();
        }

        #endregion

        /// <summary>
        /// Same as the p8 click: a new Form2 is shown and no reference is kept.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Red highlight for p7 while the pointer rests on it, repainted at once.
        /// </summary>
        private void pictureBox7_MouseHover(object sender, EventArgs e)
        {
            p7.BackColor = System.Drawing.Color.Red;
            p7.Update();
        }

        /// <summary>
        /// Clears p7's highlight back to transparent.
        /// </summary>
        private void pictureBox7_MouseLeave(object sender, EventArgs e)
        {
            p7.BackColor = System.Drawing.Color.Transparent;
            p7.Update();
        }

        /// <summary>
        /// Red highlight for p6; there is no matching pictureBox6 click handler here, only the
        /// p6_Click one.
        /// </summary>
        private void pictureBox6_MouseHover(object sender, EventArgs e)
        {
            p6.BackColor = System.Drawing.Color.Red;
            p6.Update();
        }

        /// <summary>
        /// Clears p6's highlight back to transparent.
        /// </summary>
        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
            p6.BackColor = System.Drawing.Color.Transparent;
            p6.Update();
        }

        /// <summary>
        /// A new Form2 per click on p5's older handler, not stored in f.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Red highlight for p5, repainted at once.
        /// </summary>
        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            p5.BackColor = System.Drawing.Color.Red;
            p5.Update();
        }

        /// <summary>
        /// Clears p5's highlight.
        /// </summary>
        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            p5.BackColor = System.Drawing.Color.Transparent;
            p5.Update();
        }

        /// <summary>
        /// A new Form2 per click, not stored in f.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Red highlight for p4, repainted at once.
        /// </summary>
        private void pictureBox4_MouseHover(object sender, EventArgs e)
        {
            p4.BackColor = System.Drawing.Color.Red;
            p4.Update();
        }

        /// <summary>
        /// Clears p4's highlight.
        /// </summary>
        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            p4.BackColor = System.Drawing.Color.Transparent;
            p4.Update();
        }

        /// <summary>
        /// A new Form2 per click, not stored in f.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Red highlight for p3, repainted at once.
        /// </summary>
        private void pictureBox3_MouseHover(object sender, EventArgs e)
        {
            p3.BackColor = System.Drawing.Color.Red;
            p3.Update();
        }

        /// <summary>
        /// Clears p3's highlight.
        /// </summary>
        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            p3.BackColor = System.Drawing.Color.Transparent;
            p3.Update();
        }

        /// <summary>
        /// A new Form2 per click, not stored in f.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Red highlight for p2, repainted at once.
        /// </summary>
        private void pictureBox2_MouseHover(object sender, EventArgs e)
        {
            p2.BackColor = System.Drawing.Color.Red;
            p2.Update();
        }

        /// <summary>
        /// Clears p2's highlight.
        /// </summary>
        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            p2.BackColor = System.Drawing.Color.Transparent;
            p2.Update();
        }

        /// <summary>
        /// A new Form2 per click, not stored in f.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Red highlight for p1, repainted at once.
        /// </summary>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            p1.BackColor = System.Drawing.Color.Red;
            p1.Update();
        }

        /// <summary>
        /// Clears p1's highlight.
        /// </summary>
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            p1.BackColor = System.Drawing.Color.Transparent;
            p1.Update();
        }

        /// <summary>
        /// Clears p16's highlight; the leave handler for this box comes before its hover handler,
        /// which has no effect on behaviour.
        /// </summary>
        private void pictureBox16_MouseLeave(object sender, EventArgs e)
        {
            p16.BackColor = System.Drawing.Color.Transparent;
            p16.Update();
        }

        /// <summary>
        /// Red highlight for p16, repainted at once.
        /// </summary>
        private void pictureBox16_MouseHover(object sender, EventArgs e)
        {
            p16.BackColor = System.Drawing.Color.Red;
            p16.Update();
        }

        /// <summary>
        /// Red highlight for p15, repainted at once.
        /// </summary>
        private void pictureBox15_MouseHover(object sender, EventArgs e)
        {
            p15.BackColor = System.Drawing.Color.Red;
            p15.Update();
        }

        /// <summary>
        /// Clears p15's highlight.
        /// </summary>
        private void pictureBox15_MouseLeave(object sender, EventArgs e)
        {
            p15.BackColor = System.Drawing.Color.Transparent;
            p15.Update();
        }

        /// <summary>
        /// Red highlight for p14, repainted at once.
        /// </summary>
        private void pictureBox14_MouseHover(object sender, EventArgs e)
        {
            p14.BackColor = System.Drawing.Color.Red;
            p14.Update();
        }

        /// <summary>
        /// Clears p14's highlight.
        /// </summary>
        private void pictureBox14_MouseLeave(object sender, EventArgs e)
        {
            p14.BackColor = System.Drawing.Color.Transparent;
            p14.Update();
        }

        /// <summary>
        /// Red highlight for p13, repainted at once.
        /// </summary>
        private void pictureBox13_MouseHover(object sender, EventArgs e)
        {
            p13.BackColor = System.Drawing.Color.Red;
            p13.Update();
        }

        /// <summary>
        /// Clears p13's highlight.
        /// </summary>
        private void pictureBox13_MouseLeave(object sender, EventArgs e)
        {
            p13.BackColor = System.Drawing.Color.Transparent;
            p13.Update();
        }

        /// <summary>
        /// Red highlight for p12, repainted at once.
        /// </summary>
        private void pictureBox12_MouseHover(object sender, EventArgs e)
        {
            p12.BackColor = System.Drawing.Color.Red;
            p12.Update();
        }

        /// <summary>
        /// Clears p12's highlight.
        /// </summary>
        private void pictureBox12_MouseLeave(object sender, EventArgs e)
        {
            p12.BackColor = System.Drawing.Color.Transparent;
            p12.Update();
        }

        /// <summary>
        /// Red highlight for p11, repainted at once.
        /// </summary>
        private void pictureBox11_MouseHover(object sender, EventArgs e)
        {
            p11.BackColor = System.Drawing.Color.Red;
            p11.Update();
        }

        /// <summary>
        /// Clears p11's highlight.
        /// </summary>
        private void pictureBox11_MouseLeave(object sender, EventArgs e)
        {
            p11.BackColor = System.Drawing.Color.Transparent;
            p11.Update();
        }

        /// <summary>
        /// Red highlight for p10, repainted at once.
        /// </summary>
        private void pictureBox10_MouseHover(object sender, EventArgs e)
        {
            p10.BackColor = System.Drawing.Color.Red;
            p10.Update();
        }

        /// <summary>
        /// Clears p10's highlight.
        /// </summary>
        private void pictureBox10_MouseLeave(object sender, EventArgs e)
        {
            p10.BackColor = System.Drawing.Color.Transparent;
            p10.Update();
        }

        /// <summary>
        /// Red highlight for p9, repainted at once.
        /// </summary>
        private void pictureBox9_MouseHover(object sender, EventArgs e)
        {
            p9.BackColor = System.Drawing.Color.Red;
            p9.Update();
        }

        /// <summary>
        /// Clears p9's highlight.
        /// </summary>
        private void pictureBox9_MouseLeave(object sender, EventArgs e)
        {
            p9.BackColor = System.Drawing.Color.Transparent;
            p9.Update();
        }

        /// <summary>
        /// Red highlight for p30, repainted at once.
        /// </summary>
        private void pictureBox30_MouseHover(object sender, EventArgs e)
        {
            p30.BackColor = System.Drawing.Color.Red;
            p30.Update();
        }

        /// <summary>
        /// Clears p30's highlight.
        /// </summary>
        private void pictureBox30_MouseLeave(object sender, EventArgs e)
        {
            p30.BackColor = System.Drawing.Color.Transparent;
            p30.Update();
        }

        /// <summary>
        /// Red highlight for p28, repainted at once.
        /// </summary>
        private void pictureBox28_MouseHover(object sender, EventArgs e)
        {
            p28.BackColor = System.Drawing.Color.Red;
            p28.Update();
        }

        /// <summary>
        /// Clears p28's highlight.
        /// </summary>
        private void pictureBox28_MouseLeave(object sender, EventArgs e)
        {
            p28.BackColor = System.Drawing.Color.Transparent;
            p28.Update();
        }

        /// <summary>
        /// Red highlight for p26, repainted at once.
        /// </summary>
        private void pictureBox26_MouseHover(object sender, EventArgs e)
        {
            p26.BackColor = System.Drawing.Color.Red;
            p26.Update();
        }

        /// <summary>
        /// Clears p26's highlight.
        /// </summary>
        private void pictureBox26_MouseLeave(object sender, EventArgs e)
        {
            p26.BackColor = System.Drawing.Color.Transparent;
            p26.Update();
        }

        /// <summary>
        /// Red highlight for p24, repainted at once.
        /// </summary>
        private void pictureBox24_MouseHover(object sender, EventArgs e)
        {
            p24.BackColor = System.Drawing.Color.Red;
            p24.Update();
        }

        /// <summary>
        /// Clears p24's highlight.
        /// </summary>
        private void pictureBox24_MouseLeave(object sender, EventArgs e)
        {
            p24.BackColor = System.Drawing.Color.Transparent;
            p24.Update();
        }

        /// <summary>
        /// Red highlight for p22, repainted at once.
        /// </summary>
        private void pictureBox22_MouseHover(object sender, EventArgs e)
        {
            p22.BackColor = System.Drawing.Color.Red;
            p22.Update();
        }

        /// <summary>
        /// Clears p22's highlight.
        /// </summary>
        private void pictureBox22_MouseLeave(object sender, EventArgs e)
        {
            p22.BackColor = System.Drawing.Color.Transparent;
            p22.Update();
        }

        /// <summary>
        /// Red highlight for p20, repainted at once.
        /// </summary>
        private void pictureBox20_MouseHover(object sender, EventArgs e)
        {
            p20.BackColor = System.Drawing.Color.Red;
            p20.Update();
        }

        /// <summary>
        /// Clears p20's highlight.
        /// </summary>
        private void pictureBox20_MouseLeave(object sender, EventArgs e)
        {
            p20.BackColor = System.Drawing.Color.Transparent;
            p20.Update();
        }

        /// <summary>
        /// Red highlight for p18, repainted at once.
        /// </summary>
        private void pictureBox18_MouseHover(object sender, EventArgs e)
        {
            p18.BackColor = System.Drawing.Color.Red;
            p18.Update();
        }

        /// <summary>
        /// Clears p18's highlight.
        /// </summary>
        private void pictureBox18_MouseLeave(object sender, EventArgs e)
        {
            p18.BackColor = System.Drawing.Color.Transparent;
            p18.Update();
        }

        /// <summary>
        /// Red highlight for p17, repainted at once.
        /// </summary>
        private void pictureBox17_MouseHover(object sender, EventArgs e)
        {
            p17.BackColor = System.Drawing.Color.Red;
            p17.Update();
        }

        /// <summary>
        /// Clears p17's highlight.
        /// </summary>
        private void pictureBox17_MouseLeave(object sender, EventArgs e)
        {
            p17.BackColor = System.Drawing.Color.Transparent;
            p17.Update();
        }

        /// <summary>
        /// Red highlight for p32, repainted at once.
        /// </summary>
        private void pictureBox32_MouseHover(object sender, EventArgs e)
        {
            p32.BackColor = System.Drawing.Color.Red;
            p32.Update();
        }

        /// <summary>
        /// Clears p32's highlight.
        /// </summary>
        private void pictureBox32_MouseLeave(object sender, EventArgs e)
        {
            p32.BackColor = System.Drawing.Color.Transparent;
            p32.Update();
        }

        /// <summary>
        /// Red highlight for p31, repainted at once.
        /// </summary>
        private void pictureBox31_MouseHover(object sender, EventArgs e)
        {
            p31.BackColor = System.Drawing.Color.Red;
            p31.Update();
        }

        /// <summary>
        /// Clears p31's highlight.
        /// </summary>
        private void pictureBox31_MouseLeave(object sender, EventArgs e)
        {
            p31.BackColor = System.Drawing.Color.Transparent;
            p31.Update();
        }

        /// <summary>
        /// Red highlight for p29, repainted at once.
        /// </summary>
        private void pictureBox29_MouseHover(object sender, EventArgs e)
        {
            p29.BackColor = System.Drawing.Color.Red;
            p29.Update();
        }

        /// <summary>
        /// Clears p29's highlight.
        /// </summary>
        private void pictureBox29_MouseLeave(object sender, EventArgs e)
        {
            p29.BackColor = System.Drawing.Color.Transparent;
            p29.Update();
        }

        /// <summary>
        /// Red highlight for p27, repainted at once.
        /// </summary>
        private void pictureBox27_MouseHover(object sender, EventArgs e)
        {
            p27.BackColor = System.Drawing.Color.Red;
            p27.Update();
        }

        /// <summary>
        /// Clears p27's highlight.
        /// </summary>
        private void pictureBox27_MouseLeave(object sender, EventArgs e)
        {
            p27.BackColor = System.Drawing.Color.Transparent;
            p27.Update();
        }

        /// <summary>
        /// Red highlight for p25, repainted at once.
        /// </summary>
        private void pictureBox25_MouseHover(object sender, EventArgs e)
        {
            p25.BackColor = System.Drawing.Color.Red;
            p25.Update();
        }

        /// <summary>
        /// Clears p25's highlight.
        /// </summary>
        private void pictureBox25_MouseLeave(object sender, EventArgs e)
        {
            p25.BackColor = System.Drawing.Color.Transparent;
            p25.Update();
        }

        /// <summary>
        /// Red highlight for p23, repainted at once.
        /// </summary>
        private void pictureBox23_MouseHover(object sender, EventArgs e)
        {
            p23.BackColor = System.Drawing.Color.Red;
            p23.Update();
        }

        /// <summary>
        /// Clears p23's highlight.
        /// </summary>
        private void pictureBox23_MouseLeave(object sender, EventArgs e)
        {
            p23.BackColor = System.Drawing.Color.Transparent;
            p23.Update();
        }

        /// <summary>
        /// Red highlight for p21, repainted at once.
        /// </summary>
        private void pictureBox21_MouseHover(object sender, EventArgs e)
        {
            p21.BackColor = System.Drawing.Color.Red;
            p21.Update();
        }

        /// <summary>
        /// Clears p21's highlight.
        /// </summary>
        private void pictureBox21_MouseLeave(object sender, EventArgs e)
        {
            p21.BackColor = System.Drawing.Color.Transparent;
            p21.Update();
        }

        /// <summary>
        /// Clears p19's highlight; as with p16, leave is declared before hover.
        /// </summary>
        private void pictureBox19_MouseLeave(object sender, EventArgs e)
        {
            p19.BackColor = System.Drawing.Color.Transparent;
            p19.Update();
        }

        /// <summary>
        /// Red highlight for p19, repainted at once.
        /// </summary>
        private void pictureBox19_MouseHover(object sender, EventArgs e)
        {
            p19.BackColor = System.Drawing.Color.Red;
            p19.Update();
        }

        /// <summary>
        /// Opens a new Form2 per click, the same window the picture-box clicks open.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Same as buttonX1: a new Form2 per click with no reference kept.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Reads a whole file into a Base64 string. FileMode.OpenOrCreate creates a missing path as
        /// a new empty file, so a wrong path yields an empty result instead of a file-not-found
        /// exception.
        /// </summary>
        private string img2str(string picPath)
        {
            using (System.IO.FileStream fs = new System.IO.FileStream(picPath, System.IO.FileMode.OpenOrCreate))
            {
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                // The buffer is sized from the file length at open time, cast to int. Example: a
                // 1,024-byte file gives 1,368 Base64 characters, 4 for each started group of 3
                // bytes.
                byte[] bytes = new byte[(int)fs.Length];
                br.Read(bytes, 0, bytes.Length);
                return Convert.ToBase64String(bytes);
            }
        }

        /// <summary>
        /// Inverse of img2str: Base64 text back to bytes, then to an Image; text that isn't valid
        /// Base64 throws FormatException before any stream is created.
        /// </summary>
        private Image str2img(string img)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(Convert.FromBase64String(img)))
            {
                return System.Drawing.Image.FromStream(ms);
            }
        }

        /// <summary>
        /// Opens a new payment window per click; nothing from this form is passed to it.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {

            payment f = new payment();

            f.Show();


        }

        /// <summary>
        /// Passes pationid to TOTH before showing it, so the call happens before the window
        /// appears.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {


            TOTH f = new TOTH();
            f.get(pations.pationid);
            f.Show();


        }

        /// <summary>
        /// Last Form2 opened by the p*_Click handlers and the grid double-click; only the reference
        /// is replaced, so earlier windows stay open.
        /// </summary>
        private Form2 f;

        /// <summary>
        /// Adds x to mrr and writes the total into label38. Each case k adds exactly k, so the
        /// switch equals mrr += x for 1 to 32, and 0 or values outside that range add nothing.
        /// Example: with mrr = 0, fill(7) shows 7 and a second fill(7) shows 14, so the callers
        /// reset mrr first.
        /// </summary>
        private void fill(int x)
        {

            switch (x)
            {
                case 0:

                    break;


                case 1:

                    mrr += 1;
                    break;

                case 2:

                    mrr += 2;
                    break;

                case 3:
                    mrr += 3;
                    break;

                case 4:
                    mrr += 4;
                    break;

                case 5:
                    mrr += 5;
                    break;


                case 6:
                    mrr += 6;
                    break;


                case 7:
                    mrr += 7;
                    break;


                case 8:
                    mrr += 8;
                    break;


                case 9:
                    mrr += 9;
                    break;
                case 10:
                    mrr += 10;
                    break;

                case 11:
                    mrr += 11;
                    break;

                case 12:
                    mrr += 12;
                    break;

                case 13:
                    mrr += 13;
                    break;

                case 14:
                    mrr += 14;
                    break;

                case 15:
                    mrr += 15;
                    break;

                case 16:
                    mrr += 16;
                    break;

                case 17:
                    mrr += 17;
                    break;

                case 18:
                    mrr += 18;
                    break;

                case 19:
                    mrr += 19;
                    break;

                case 20:
                    mrr += 20;
                    break;

                case 21:
                    mrr += 21;
                    break;

                case 22:
                    mrr += 22;
                    break;

                case 23:
                    mrr += 23;
                    break;

                case 24:
                    mrr += 24;
                    break;

                case 25:
                    mrr += 25;
                    break;

                case 26:
                    mrr += 26;
                    break;

                case 27:
                    mrr += 27;
                    break;

                case 28:
                    mrr += 28;
                    break;

                case 29:
                    mrr += 29;
                    break;

                case 30:
                    mrr += 30;
                    break;

                case 31:
                    mrr += 31;
                    break;

                case 32:
                    mrr += 32;
                    break;
            }
            // Runs after the switch for every x, including unmatched ones, so the label is
            // refreshed even when nothing was added.
            label38.Text = "عدد الاسنان: " + mrr;
        }

        /// <summary>
        /// Running total shown in label38; comboBox1 and comboBox2 set it to 0 before their single
        /// fill call on steps 1 and 2, so the label shows that one result.
        /// </summary>
        private int mrr;
        /// <summary>
        /// Moves the lower-side version mr: index 0 relists mr, index 1 steps back, index 2 steps
        /// forward. Example: mr = 3; index 1 lists folder 2, then 1, then 0; at 0 the message
        /// appears and mr stays 0.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    // Index 0 only relists the current folder; mrr and label38 are left as they
                    // were.
                    PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + mr + "-" + pations.pationid);
                    break;

                case 1:
                    mrr = 0;
                    // The test keeps mr from going below 0, since --mr runs only after it passes.
                    if (mr > 0)
                    {
                        PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + --mr + "-" + pations.pationid);
                        // R.Lowerme gets x, the MR text from load, not the new mr, so stepping
                        // doesn't change its argument.
                        fill(R.Lowerme(x));
                    }
                    else
                    {
                        // Reached only when mr is already 0; nothing is relisted and label38 keeps
                        // its value.
                        MessageBox.Show("DEFAULT", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;

                case 2:
                    mrr = 0;

                    // Stepping forward stops at the last folder: a missing folder mr+1 is reported
                    // and mr steps back to the one shown.
                    PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + ++mr + "-" + pations.pationid);
                    // files gives null only for a missing folder, and then it returns before
                    // clearing dv, so the grid still shows the last folder listed while PicsArray
                    // is null.
                    if (PicsArray == null) mr--;
                    // fill runs even when the step found no folder, so label38 is refreshed either
                    // way.
                    fill(R.Lowerme(x));
                    break;

            }


            // Clears comboBox2's shown text after every comboBox1 choice; omr is not changed. If
            // this leaves comboBox2 at index -1, its handler matches no case.
            comboBox2.Text = null;

        }
        /// <summary>
        /// Like the pictureBox*_Click handlers, but keeps the new Form2 in f, replacing the
        /// previous reference; the earlier window stays open.
        /// </summary>
        private void p14_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p8, stored in f.
        /// </summary>
        private void p8_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p7, stored in f.
        /// </summary>
        private void p7_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p6, stored in f.
        /// </summary>
        private void p6_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p5, stored in f.
        /// </summary>
        private void p5_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p4, stored in f.
        /// </summary>
        private void p4_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p3, stored in f.
        /// </summary>
        private void p3_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p2, stored in f.
        /// </summary>
        private void p2_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p1, stored in f.
        /// </summary>
        private void p1_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p17, stored in f.
        /// </summary>
        private void p17_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p18, stored in f.
        /// </summary>
        private void p18_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p19, stored in f.
        /// </summary>
        private void p19_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p20, stored in f.
        /// </summary>
        private void p20_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p21, stored in f.
        /// </summary>
        private void p21_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p22, stored in f.
        /// </summary>
        private void p22_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p23, stored in f.
        /// </summary>
        private void p23_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p24, stored in f.
        /// </summary>
        private void p24_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p25, stored in f.
        /// </summary>
        private void p25_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p26, stored in f.
        /// </summary>
        private void p26_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p27, stored in f.
        /// </summary>
        private void p27_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p28, stored in f.
        /// </summary>
        private void p28_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p29, stored in f.
        /// </summary>
        private void p29_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p30, stored in f.
        /// </summary>
        private void p30_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p31, stored in f.
        /// </summary>
        private void p31_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// A new Form2 per click on p32, stored in f.
        /// </summary>
        private void p32_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Moves the upper-side version omr inside 0 to mr: index 0 relists folder mr (not omr),
        /// index 1 steps omr down, index 2 steps it up to at most mr. Example: mr = 4, omr = 2:
        /// index 2 lists folder 3, then 4, then the message appears and omr stays 4.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox2.SelectedIndex)
            {
                case 0:
                    PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + mr + "-" + pations.pationid);

                    break;

                case 1:
                    mrr = 0;

                    // Keeps omr at 0 or above; the decrement runs only after the test passes.
                    if (omr > 0)
                    {
                        PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + --omr + "-" + pations.pationid);
                        // omr has already moved even if files reports the folder missing, and fill
                        // still runs with R.Upperme's result for the stored MR text.
                        fill(R.Upperme(x));


                    }
                    else
                    {
                        // Reached only when omr is 0; nothing is relisted.
                        MessageBox.Show("DEFAULT", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }


                    break;

                case 2:
                    mrr = 0;


                    // mr is the upper bound, so earlier comboBox1 steps decide how far omr may
                    // climb.
                    if (omr < mr)
                    {
                        PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + ++omr + "-" + pations.pationid);
                        fill(R.Upperme(x));
                    }
                    else
                    {
                        // Shown when omr has reached mr; omr is left unchanged.
                        MessageBox.Show("تكون صورة الحاالية تساوي صورة العلوية \n تختلف عن الاخيرة عند تراجع عن القديمة  ", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                    break;

            }

        }

        /// <summary>
        /// Builds a new two-item menu and makes it p16's context menu. Because this runs on
        /// MouseDown, the menu for a right-click exists before the click opens it. New menu and
        /// item objects replace the fields each time, so the fields refer only to the newest menu
        /// while p16 keeps the one attached to it.
        /// </summary>
        private void p16_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            // New items on each press, so each Click handler is attached once per item and one
            // click runs it once.
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            // SuspendLayout pairs with ResumeLayout(false) at the end, batching the changes
            // without forcing an immediate layout.
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            // A starting size only; the strip sizes itself to its items when it opens.
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            // Assigning the menu raises ContextMenuStripChanged on p16.
            p16.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);


        }

        /// <summary>
        /// The same two-item menu for p1. Neither item reads which box was pressed, so every box's
        /// menu acts on the form's counters in the same way.
        /// </summary>
        private void p1_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p1.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// Writes the static co into patient.MR for the static id. An SqlException is shown to the
        /// user and not rethrown; the result then is false, so callers keep the screen as it was.
        /// </summary>
        private bool Change()
        {
            // Stays false unless ExecuteNonQuery returns without an SqlException.
            bool done = false;
            SqlCommand com = new SqlCommand();
            com.CommandText = "update patient set MR=@a WHERE id=@b";
            // @b is added before @a; SqlClient matches parameters by name, so their order doesn't
            // matter.
            com.Parameters.Add(new SqlParameter("@b", id));
            com.Parameters.Add(new SqlParameter("@a", co));
            com.Connection = conn;
            // Open runs outside the try, so only errors from executing the update are caught and
            // shown.
            conn.Open();
            try
            {
                com.ExecuteNonQuery();
                // Set once the call returns, even when no row has that id; the affected-row count
                // is not checked.
                done = true;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message);
            }
            conn.Close();
            return done;
        }

        /// <summary>
        /// The same update as Change, writing co for id, but with no result for a caller; an
        /// SqlException is shown and nothing else on the screen changes.
        /// </summary>
        private void حفظالاصدارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlCommand com = new SqlCommand();
            com.CommandText = "update patient set MR=@a WHERE id=@b";
            com.Parameters.Add(new SqlParameter("@b", id));
            com.Parameters.Add(new SqlParameter("@a", co));
            com.Connection = conn;
            conn.Open();
            try
            {
                com.ExecuteNonQuery();
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message);
            }
            conn.Close();
        }

        /// <summary>
        /// Makes the version chosen in comboBox1 the patient's stored one: it writes mr (as co), then
        /// aligns omr with mr and reloads that folder. Both combo boxes are reset to show the
        /// current version.
        /// </summary>
        private void تغييرالىالاساسيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Change reads the static co, so co must be set to mr first.
            co = mr;
            // On failure co already holds mr, while omr and the grid keep their values.
            if (!Change()) return;
            // After a successful write both counters point at the stored folder.
            omr = mr;
            PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + omr + "-" + pations.pationid);
            // comboBox1's text is set directly; comboBox2 is cleared.
            comboBox1.Text = "حاليه";
            comboBox2.Text = null;
        }

        /// <summary>
        /// Lowers the stored value by one and writes it, then writes the same co again through
        /// Change, whose result alone decides whether the view resets. Example: co = 5, mr = 5: co
        /// becomes 4, patient.MR becomes 4, omr becomes 5 and folder 5 is relisted, with label37
        /// showing 4.
        /// </summary>
        private void تراجعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // co moves before any write and is not restored if either update fails.
            co -= 1;
            SqlCommand com = new SqlCommand();
            com.CommandText = "update patient set MR=@a WHERE id=@b";
            com.Parameters.Add(new SqlParameter("@b", id));
            com.Parameters.Add(new SqlParameter("@a", co));
            com.Connection = conn;
            conn.Open();
            try
            {
                com.ExecuteNonQuery();
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message);
            }
            // conn must be closed here because Change opens it again.
            conn.Close();
            if (!Change()) return;
            // omr is aligned with mr, not with the new co, so the folder relisted is mr's.
            omr = mr;
            PicsArray = files(@"C:\ObveVel\\tablets\" + pations.id + "\\" + omr + "-" + pations.pationid);
            comboBox1.Text = "حاليه";
            comboBox2.Text = null;
        }



        /// <summary>
        /// Grid filled by files with three values per row: file name, full path and zero-based
        /// position.
        /// </summary>
        DataGridView dv;
        /// <summary>
        /// Builds p15's copy of the menu; this press replaces the field values left by any other
        /// box, while each box keeps the menu attached to it.
        /// </summary>
        private void p15_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p15.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p14's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p14_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p14.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p13's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p13_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p13.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p12's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p12_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p12.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p11's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p11_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p11.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p10's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p10_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p10.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p9's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p9_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p9.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p8's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p8_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p8.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p7's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p7_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p7.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p6's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p6_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p6.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p5's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p5_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p5.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p4's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p4_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p4.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p3's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p3_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p3.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p2's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p2_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p2.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p17's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p17_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p17.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p18's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p18_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p18.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p19's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p19_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p19.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p20's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p20_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p20.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p21's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p21_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p21.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p22's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p22_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p22.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p23's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p23_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p23.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p24's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p24_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p24.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p25's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p25_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p25.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p26's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p26_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p26.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p27's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p27_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p27.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p28's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p28_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p28.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p29's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p29_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p29.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p30's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p30_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p30.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p31's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p31_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p31.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds p32's copy of the two-item menu, replacing the shared fields.
        /// </summary>
        private void p32_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1 = new ContextMenuStrip(components);
            تغييرالىالاساسيToolStripMenuItem = new ToolStripMenuItem();
            تراجعToolStripMenuItem = new ToolStripMenuItem();
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { تغييرالىالاساسيToolStripMenuItem, تراجعToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(262, 70);
            // تغييرالىالاساسيToolStripMenuItem
            تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            تغييرالىالاساسيToolStripMenuItem.Click += تغييرالىالاساسيToolStripMenuItem_Click;
            // تراجعToolStripMenuItem
            تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            تراجعToolStripMenuItem.Click += تراجعToolStripMenuItem_Click;

            p32.ContextMenuStrip = contextMenuStrip1;
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// Newest menu built by a picture-box press; it and the two item fields below are replaced
        /// on every such press.
        /// </summary>
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem تغييرالىالاساسيToolStripMenuItem;
        ToolStripMenuItem تراجعToolStripMenuItem;

        /// <summary>
        /// Builds a one-item menu for the combo box on each press.
        /// </summary>
        private void comboBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Shares contextMenuStrip2 and editeToolStripMenuItem with comboBox2_MouseDown, so a
            // press on either combo box replaces both fields.
            contextMenuStrip2 = new ContextMenuStrip(components);
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip2.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip2
            contextMenuStrip2.Items.AddRange(new ToolStripItem[] { editeToolStripMenuItem });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new Size(262, 70);
            // editeToolStripMenuItem
            editeToolStripMenuItem.Click += editeToolStripMenuItem_Click;

            comboBox1.ContextMenuStrip = contextMenuStrip2;
            contextMenuStrip2.ResumeLayout(false);
            ResumeLayout(false);
        }

        ContextMenuStrip contextMenuStrip2;
        ToolStripMenuItem editeToolStripMenuItem;

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the same one-item menu for comboBox2; its item also edits dv's current row.
        /// </summary>
        private void comboBox2_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip2 = new ContextMenuStrip(components);
            editeToolStripMenuItem = new ToolStripMenuItem();

            contextMenuStrip2.SuspendLayout();
            SuspendLayout();
            // contextMenuStrip2
            contextMenuStrip2.Items.AddRange(new ToolStripItem[] { editeToolStripMenuItem });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new Size(262, 70);
            // editeToolStripMenuItem
            editeToolStripMenuItem.Click += editeToolStripMenuItem_Click;

            comboBox2.ContextMenuStrip = contextMenuStrip2;
            contextMenuStrip2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// A new Form2 per click on p16, stored in f.
        /// </summary>
        private void p16_Click(object sender, EventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Builds an edit-and-delete menu for the grid on every press on a cell, left presses
        /// included, so the menu exists before a right-click opens it.
        /// </summary>
        private void dv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (dv.Rows.Count >= 0)
            {

                contextMenuStrip3 = new ContextMenuStrip(components);
                editeToolStripMenuItem1 = new ToolStripMenuItem();
                delelteToolStripMenuItem = new ToolStripMenuItem();
                contextMenuStrip3.SuspendLayout();
                SuspendLayout();
                // contextMenuStrip3
                contextMenuStrip3.Items.AddRange(new ToolStripItem[] { editeToolStripMenuItem1, delelteToolStripMenuItem });
                contextMenuStrip3.Name = "contextMenuStrip2";
                contextMenuStrip3.Size = new Size(262, 70);
                // delelteToolStripMenuItem, editeToolStripMenuItem1
                delelteToolStripMenuItem.Click += delelteToolStripMenuItem_Click;
                // Edit reuses the handler the combo-box menus use.
                editeToolStripMenuItem1.Click += editeToolStripMenuItem_Click;
                dv.ContextMenuStrip = contextMenuStrip3;
                contextMenuStrip3.ResumeLayout(false);
                ResumeLayout(false);
            }
        }

        /// <summary>
        /// Loads the image resource named in column 0 of the selected row and copies that row's
        /// values into the labels. An image without a Tag leaves label15 empty.
        /// </summary>
        private void editeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no selection: then there is nothing to edit.
            if (dv.CurrentCell == null) return;
            // A row index, not the id cell; the loop below compares it with each row's id value.
            int i = dv.CurrentCell.RowIndex;
            if (dv.Rows.Count >= 0)
            {
                PictureBox p = new PictureBox();
                // Column 0 holds the file name from files; GetObject looks for a resource with
                // that exact name and gives null when there is none, which the ?. below handles.
                p.Image = (Image)Properties.Resources.ResourceManager.GetObject(dv.Rows[i].Cells[0].Value.ToString());
                // All three combo boxes lose their shown text once a row is chosen for editing.
                comboBox1.Text = null;
                comboBox2.Text = null;
                comboBox3.Text = null;
                // label4 gets the file name and label35 gets column 1, the full path.
                label4.Text = dv.Rows[i].Cells[0].Value.ToString();
                label15.Text = Convert.ToString(p.Image?.Tag);
                label35.Text = dv.Rows[i].Cells[1].Value.ToString();
                // Cells whose value is null display as empty.
                dv.DefaultCellStyle.NullValue = null;

                // Each row's "id" cell holds its position, so the row at i is the one marked.
                // The grid must have a column named "id" whose cells are never null.
                foreach (DataGridViewRow row in dv.Rows)
                {
                    if (row.Cells["id"].Value.ToString() == i.ToString())
                    {
                        {
                            // Rows marked by an earlier edit keep their red colour; no row is
                            // reset here.
                            row.DefaultCellStyle.BackColor = Color.Red;


                        }
                    }
                }

            }
        }

        /// <summary>
        /// A double-click anywhere on the grid opens a new Form2 and stores it in f.
        /// </summary>
        private void dv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            f = new Form2();

            f.Show();
        }

        /// <summary>
        /// Grid menu, replaced on each cell press and disposed by the delete handler.
        /// </summary>
        ContextMenuStrip contextMenuStrip3;
        ToolStripMenuItem editeToolStripMenuItem1;
        ToolStripMenuItem delelteToolStripMenuItem;

        /// <summary>
        /// Takes the current row's full path from column 1, shows it in label36 and label35, and
        /// passes it to R.Delete; a return of exactly 1 shows the success message and any other
        /// value the error one. The grid is not relisted, so the row stays until files runs again.
        /// </summary>
        private void delelteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a current cell there is no row to delete.
            if (dv.CurrentCell == null) return;
            int i = dv.CurrentCell.RowIndex;
            if (dv.Rows.Count >= 0)
            {
                // The menu is disposed first; dv_CellMouseDown builds a new one on the next press.
                contextMenuStrip3.Dispose();
                PictureBox p = new PictureBox();
                // Resource lookup by file name, as in the edit handler; a missing resource leaves
                // the image null.
                p.Image = (Image)Properties.Resources.ResourceManager.GetObject(dv.Rows[i].Cells[0].Value.ToString());

                string s = Convert.ToString(p.Image?.Tag);
                label36.Text = dv.Rows[i].Cells[1].Value.ToString();
                label35.Text = dv.Rows[i].Cells[1].Value.ToString();

                // The value passed to Delete is read back from label36, so it equals column 1's
                // text.
                string s2 = label36.Text;
                int s7 = R.Delete(s2);
                if (s7 == 1)
                {
                    MessageBox.Show("تم الحذف");

                }
                else

                {
                    MessageBox.Show("خطاء الحذف");

                }

            }
        }

        /// <summary>
        /// Lists a version folder's files in dv (name, path, position) and shows the folder and
        /// the stored version in label37. A missing folder is reported and gives null.
        /// </summary>
        private string[] files(string folder)
        {
            if (!System.IO.Directory.Exists(folder))
            {
                MessageBox.Show("المجلد غير موجود\n" + folder, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // AllDirectories includes files in subfolders; GetFiles returns them in no guaranteed
            // order, so the positions follow whatever order it gives.
            string[] found = System.IO.Directory.GetFiles(folder, "*.*", System.IO.SearchOption.AllDirectories);
            // Clearing only after the folder is known to exist keeps the old rows when it is
            // missing.
            dv.Rows.Clear();
            for (int n = 0; n < found.Length; n++)
            {
                // Example: a folder holding a.png and b.png gives the rows (a.png, full path, 0)
                // and (b.png, full path, 1).
                dv.Rows.Add(System.IO.Path.GetFileName(found[n]), found[n], n);
            }
            // label37 reports co, not the listed folder's number; continuing the example with co =
            // 3, the label shows 3, the folder, and ends in (2).
            label37.Text = "المحفوظ " + co + "   " + folder + "   (" + found.Length + ")";
            return found;
        }

        /// <summary>
        /// The menus built on each press carry no captions; they get them when they are attached.
        /// </summary>
        private void menu_ContextMenuStripChanged(object sender, EventArgs e)
        {
            // Reads the menu from the control that raised the event, so sender must be a Control.
            ContextMenuStrip menu = ((Control)sender).ContextMenuStrip;
            // Captions are chosen by the owner: two for the grid, one for either combo box, and
            // two for any other control, such as the picture boxes.
            string[] captions = sender == dv ? new[] { "تعديل", "حذف" } : sender == comboBox1 || sender == comboBox2 ? new[] { "تعديل" } : new[] { "تغيير الى الاساسي", "تراجع" };
            // Bounded by both lengths, so a menu with more or fewer items than captions is
            // labelled only as far as both go.
            for (int n = 0; n < menu.Items.Count && n < captions.Length; n++)
            {
                menu.Items[n].Text = captions[n];
            }
        }

        private void label35_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a new Pay_TH window per click; nothing is passed to it.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            Pay_TH f = new Pay_TH();
            f.Show();
        }

        private void dvm_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void dvm_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }




        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void pations_Load_1(object sender, EventArgs e)
        {
            // Shows pictureBox1 and pictureBox2 together, but only when pictureBox1 is hidden; if
            // pictureBox1 is already visible, pictureBox2 is left as it is.
            if (pictureBox1.Visible == false)
            {
                pictureBox1.Show();
                pictureBox2.Show();
            }
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }

}
