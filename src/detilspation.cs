/*
 * Shows and edits a chart of 32 tooth pictures, boxes p1 to p32, each set by its ImageLocation
 * path. Patients sit in comboBox1 as "id (name)", and methods take the id back by cutting at the
 * first " (". Picking a patient clears the chart, lists that date's Toothplan entries in
 * comboBox2, may preload the newest Act images and refills dv; picking an entry loads its 32 week
 * paths into the boxes. Context-menu items change single teeth, and both save buttons insert a
 * pdfdr row, save the teeth as PNGs under the User folder, then store the 32 paths in that row.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Font = System.Drawing.Font;

namespace ObveVel
{
    public partial class detilspation : DevComponents.DotNetBar.Office2007Form
    {
        int omr;
        /// <summary>
        /// Single-slot undo buffer. "مسح" stores the image path a tooth had before it was
        /// cleared, and "تراجع" writes it back to whichever tooth was right-clicked. It holds one
        /// value for the whole chart, so clearing a second tooth overwrites the first tooth's saved
        /// path, and undo can put one tooth's image onto another.
        /// </summary>
        string x = "";
        /// <summary>
        /// Rebuilt as a one-slot array at the start of each save. It grows by one for each tooth
        /// whose copy was written and read back, so its length is always one more than that count.
        /// </summary>
        string[] PicsArray;
        string q;
        public static int co;
        /// <summary>
        /// Absolute folder "User" under Application.StartupPath, set in Load. Both save buttons
        /// build each patient's folders below it. Until Load runs it is null, which string
        /// concatenation treats as empty.
        /// </summary>
        string path;
        /// <summary>
        /// Holds "/User" once Load has run. tothe puts it in front of the folder text read from Act
        /// to form each preloaded image path.
        /// </summary>
        string path2;
        string pp;
        /// <summary>
        /// Static, so one value is shared by every instance of this form. Each save button declares
        /// its own local id, which hides this field, so neither save reads or changes it.
        /// </summary>
        public static string id;
        public static string name;
        public detilspation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the patient list and makes sure the User folder exists. No patient is chosen yet,
        /// so acts preloads nothing here.
        /// </summary>
        private void detilspation_Load(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            fillmr();
            // textBoxX3 is the text buttonX4 stores as the plan description. It starts empty, and
            // comboBox1_SelectedIndexChanged empties it again for each patient.
            textBoxX3.Text = "";
            label4.Visible = false;
            path2 = "/User";
            string fapu = Application.StartupPath;
            // Path.Combine uses the platform separator, so on Windows the folder is
            // StartupPath\User. The save buttons later append parts with "/", which Windows file
            // APIs also accept.
            path = Path.Combine(fapu, "User");
            // CreateDirectory does nothing when the folder already exists and creates any missing
            // parents, so Load can run on every start without checking first.
            Directory.CreateDirectory(path);
            // acts runs here and again on each patient change. Its " (" test on comboBox1's text
            // decides whether anything is loaded.
            acts();
        }

        /// <summary>
        /// Preloads the chosen patient's latest Act images when the user lacks permission "13" or
        /// "Full". The permission check passes on any match found by Contains, so a larger code that
        /// contains "13" also skips the preload.
        /// </summary>
        private void acts()
        {
            // Users with permission "13" or "Full" start with an empty chart. Everyone else gets
            // each tooth's most recent Act image, once a patient is chosen.
            if (user.Permetion.Contains("13") || user.Permetion.Contains("Full") || !comboBox1.Text.Contains(" ("))
            {  }
            else
            {
                // One call per tooth. The first argument is the tooth number that tothe puts into
                // both the query and the file name tooth<N>.png, so each number must stay paired
                // with its own box. The "15" string is passed as tothe's lap parameter.
                tothe(1, "15", p1);
                tothe(2, "15", p2);
                tothe(3, "15", p3);
                tothe(4, "15", p4);
                tothe(5, "15", p5);
                tothe(6, "15", p6);
                tothe(7, "15", p7);
                tothe(8, "15", p8);
                tothe(9, "15", p9);
                tothe(10, "15", p10);
                tothe(11, "15", p11);
                tothe(12, "15", p12);
                tothe(13, "15", p13);
                tothe(14, "15", p14);
                tothe(15, "15", p15);
                tothe(16, "15", p16);

                // Teeth 17 to 32 follow the same pattern on boxes p17 to p32. Each call runs its
                // own query, so a full chart costs 32 round trips to the database.
                tothe(17, "15", p17);
                tothe(18, "15", p18);
                tothe(19, "15", p19);
                tothe(20, "15", p20);
                tothe(21, "15", p21);
                tothe(22, "15", p22);
                tothe(23, "15", p23);
                tothe(24, "15", p24);
                tothe(25, "15", p25);
                tothe(26, "15", p26);
                tothe(27, "15", p27);
                tothe(28, "15", p28);
                tothe(29, "15", p29);
                tothe(30, "15", p30);
                tothe(31, "15", p31);
                tothe(32, "15", p32);

            }
        }
        /// <summary>
        /// Loads every Patient row into comboBox1 as "id (name)". For example, id 7 named "Test"
        /// gives "7 (Test)". Other methods recover the id as the text before the first " (", which
        /// works whatever the name holds because the id comes first. Items are appended, so Load
        /// clears the list beforehand.
        /// </summary>
        private void fillmr()
        {
            string sql = $"SELECT id,name FROM [dbo].[Patient]";
            // SqlDataAdapter.Fill opens DB.con itself if it is closed and closes it again
            // afterwards. A connection that is already open is left open.
            SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);

            DataTable tb = new DataTable();
            adp.Fill(tb);
            foreach (DataRow dr in tb.Rows)
            {
                // The query has no ORDER BY, so the list order is whatever SQL Server returns. A
                // null name gives "" from ToString, so such a patient shows as "7 ()" and still
                // parses to id "7".
                comboBox1.Items.Add(dr["id"].ToString()+" ("+dr["name"].ToString()+")");

            }
        }
        /// <summary>
        /// Rebuilds comboBox2 with the Toothplan entries of patient xz dated on dateTimePicker1's
        /// day, one item per row as "yyyy-MM-dd (tname)". fill later splits such an item back into
        /// its date and tname, so the two formats must stay in step.
        /// </summary>
        private void lap(int xz)
        {
            comboBox2.Items.Clear();
            // Only the calendar date of the picker value is used. The format below drops its time
            // of day.
            DateTime date = dateTimePicker1.Value;
            // The date is formatted as yyyy-MM-dd in the invariant culture (Gregorian whatever the
            // user's culture), so SQL Server reads it the same way. The filter then only matches
            // rows whose stored date has no time part.
            string sql = $@"SELECT date, id, dpid, patientid, tname, content FROM [dbo].[Toothplan] WHERE patientid={xz} and date='{date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}'";
            SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            // Rows are added in the order SQL Server returns them. Two rows with the same date and
            // tname give two identical items, and fill loads only the first row that matches that
            // pair.
            foreach (DataRow dr in dt.Rows)
            {
                // The date part as yyyy-MM-dd, whatever the culture, which fill sends back as @date.
                comboBox2.Items.Add(Convert.ToDateTime(dr["date"]).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " (" + dr["tname"].ToString() + ")");
            }
        }
        /// <summary>
        /// Sets box p to tooth x's image from the chosen patient's newest Act row, the one with the
        /// highest id. The folder is the row's datepdf text without its first two characters.
        /// Example: datepdf "ab/acts/", id 42 and x 5 give folder "/acts/" and ImageLocation
        /// "/User/acts/42tooth5.png". With no Act row, or a folder Directory.Exists does not find,
        /// p keeps its current image. The parameter x hides the field x, and the parameter lap
        /// hides the method lap.
        /// </summary>
        private void tothe(int x, string lap, PictureBox p)
        {

            // x is an int, so the interpolated text holds only digits and at most a minus sign.
            // Rows come newest first by id, and only row 0 is read below.
            string sql = $"SELECT datepdf,id FROM [dbo].[Act] where tooth={x} and patientid=@patientid order by id desc";
            SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);
            // The patient id comes from the part of comboBox1's text before " (". acts calls this
            // only when that text holds " (".
            adp.SelectCommand.Parameters.AddWithValue("@patientid", comboBox1.Text.Remove(comboBox1.Text.IndexOf(" (")));
            DataTable dt = new DataTable();
            adp.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // Remove(0, 2) throws ArgumentOutOfRangeException when the text has fewer than two
                // characters. That includes a null datepdf, since DBNull gives "" from ToString.
                string folder = dt.Rows[0][0].ToString().Remove(0, 2);
                // A folder text that is not rooted is resolved against the process's current
                // directory.
                if (Directory.Exists(folder))
                {
                    // The Act id is joined to "tooth" with no separator, so Act 42 and tooth 5
                    // give "42tooth5.png". Setting ImageLocation makes the box load the file. A
                    // file that cannot be loaded shows the box's ErrorImage instead.
                    p.ImageLocation = path2 + folder + dt.Rows[0][1] + "tooth" + x.ToString() + ".png";
                }
            }
        }

        /// <summary>
        /// These pictureBox click, hover and leave handlers, down to pictureBox19_MouseHover, have
        /// empty bodies, so the events they receive change nothing on the form.
        /// </summary>
        private void pictureBox8_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox8_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox7_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox7_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox6_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox4_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox3_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox16_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox16_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox15_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox15_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox14_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox14_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox13_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox13_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox12_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox12_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox11_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox11_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox10_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox10_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox9_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox9_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox30_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox30_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox28_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox28_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox26_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox26_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox24_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox24_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox22_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox22_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox20_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox20_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox18_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox18_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox17_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox17_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox32_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox32_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox31_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox31_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox29_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox29_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox27_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox27_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox25_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox25_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox23_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox23_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox21_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox21_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox19_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox19_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty body. Deleting a plan is done by buttonX1_Click_1.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Empty body. The patient search is done by buttonX2_Click_1.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Returns the image at picPath as Base64 text of a PNG encoding. The file is decoded into
        /// a Bitmap, saved again as PNG into memory, and those bytes are converted. buttonX3_Click
        /// uses it to read back each tooth copy it has just written, and pictureBox1_Click_1 pairs
        /// it with str2img. Any failure to open or decode the file is thrown to the caller.
        /// </summary>
        private string img2str(string picPath)

        {

            // The whole file is decoded here. A file that exists but is not an image fails at this
            // line too, not only a path that does not exist.
            Bitmap bmp = new Bitmap(picPath);

            //NOTE:This Place will raise exception if your picture is not exist.

            string str;

            using (Graphics g = Graphics.FromImage(bmp))

            {

                using (MemoryStream mStream = new MemoryStream())

                {

                    // Saving as PNG makes the output format the same whatever format the source
                    // file had. For example, a JPEG source still yields PNG bytes.
                    bmp.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

                    byte[] pPic = new byte[mStream.Length];

                    // ToArray copies the stream's whole content wherever its position is, so no
                    // rewind is needed after Save.
                    pPic = mStream.ToArray();

                    // Base64 turns every 3 bytes into 4 characters, rounding up. A 300-byte PNG
                    // becomes 400 characters, and a 301-byte one becomes 404.
                    string img = Convert.ToBase64String(pPic);

                    // Adding two empty strings leaves img as it was, so str is the Base64 text
                    // itself.
                    str = @"" + img + "";

                    return str;

                }

            }

        }

        /// <summary>
        /// Turns Base64 text from img2str back into an Image. The text is decoded to bytes, and
        /// GDI+ reads the image from a MemoryStream over them.
        /// </summary>
        private Image str2img(string img)

        {

            // Text that is not valid Base64 throws FormatException here, before any image work
            // begins.
            byte[] imageBytes = Convert.FromBase64String(img);

            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // The stream already wraps imageBytes, so Write copies the same bytes over themselves.
            // The content is unchanged, and the position ends at the end of the stream.
            ms.Write(imageBytes, 0, imageBytes.Length);

            // The stream is not disposed. Image.FromStream needs its stream kept open for as long
            // as the image is used, so the stream is left to the garbage collector together with
            // the image.
            Image image = Image.FromStream(ms, true);

            return image;

        }

        /// <summary>
        /// Save via the "save" dialog. Runs only when the dialog returns OK and textBox1 is not
        /// empty. It inserts the plan header into pdfdr, writes each tooth's current image as a PNG
        /// into the plan's folder, then writes the tooth image paths into that row.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // This local hides the static field id, so the patient id parsed below stays within
            // this method.
            string id;
            // arr receives each tooth's Base64 text in turn, and every assignment replaces the one
            // before.
            string arr;
            // The save dialog is shown first, and its textBox2 and comboBox1 are read only after
            // it closes. ShowDialog hides the form without disposing it, so those controls still
            // hold what the user entered.
            save nb = new save();
            // If the dialog is cancelled or textBox1 is empty, nothing is written at all.
            if (nb.ShowDialog() == DialogResult.OK && textBox1.Text != "")
            {
                // With no patient text, pressing OK in the dialog still saves nothing, and no
                // message says so.
                if (comboBox1.Text != "")
                {
                    // The id is the text before the first " (". Text without " (", such as a
                    // search typed by hand, gives IndexOf -1, and Remove throws
                    // ArgumentOutOfRangeException.
                    id = comboBox1.Text.Remove(comboBox1.Text.IndexOf(" ("));
                    // A fresh one-slot array, so the count left by an earlier save does not carry
                    // over.
                    PicsArray = new string[1];
                    string sql = $"SELECT id, name, phone, mobile, email FROM [dbo].[Patient] WHERE id = @id";
                    SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);
                    adp.SelectCommand.Parameters.AddWithValue("@id", id);
                    DataTable tb = new DataTable();
                    // The patient's fields are read from row 0 below. If no Patient row has this
                    // id, tb.Rows[0] throws and nothing is inserted.
                    adp.Fill(tb);
                    string sql2 = $@"INSERT INTO [dbo].[pdfdr] (text, title, patientid, name, phone, mobile, email, date, description, type, wdoctor)
                      VALUES (@text, @title, @patientid, @name, @phone, @mobile, @email, @date, @description, @type, @wdoctor)";
                    // The INSERT runs through the adapter's SelectCommand, with the adapter
                    // serving only to hold a command. ExecuteNonQuery, unlike Fill, does not open
                    // DB.con, so the connection must already be open.
                    SqlDataAdapter adp2 = new SqlDataAdapter(sql2, DB.con);
                    adp2.SelectCommand.Parameters.AddWithValue("@text", textBox1.Text);
                    adp2.SelectCommand.Parameters.AddWithValue("@title", "treatment plan");
                    // The patient's name, phone, mobile and email are copied into the pdfdr row as
                    // text. Later edits to the Patient row do not change this plan's copy.
                    adp2.SelectCommand.Parameters.AddWithValue("@patientid", tb.Rows[0][0].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@name", tb.Rows[0][1].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@phone", tb.Rows[0][2].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@mobile", tb.Rows[0][3].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@email", tb.Rows[0][4].ToString());
                    // DateTime.Now keeps the time of day, while the Toothplan queries in this form
                    // compare by date text alone.
                    adp2.SelectCommand.Parameters.AddWithValue("@date", DateTime.Now);
                    adp2.SelectCommand.Parameters.AddWithValue("@description", nb.textBox2.Text);
                    adp2.SelectCommand.Parameters.AddWithValue("@type", nb.comboBox1.Text);
                    adp2.SelectCommand.Parameters.AddWithValue("@wdoctor", user.id);
                    adp2.SelectCommand.ExecuteNonQuery();
                    // IDENT_CURRENT('pdfdr') returns the last identity value generated for pdfdr
                    // by any session. That value names this plan's folder and picks the row for
                    // the UPDATE below.
                    string sql3 = $"select IDENT_CURRENT ('pdfdr') as Current2";
                    SqlDataAdapter adp3 = new SqlDataAdapter(sql3, DB.con);
                    DataTable tb3 = new DataTable();
                    adp3.Fill(tb3);
                    // The patient folder is made first, then the plan folder inside it. Example:
                    // path "...\User", patient 7 and new row 120 give "...\User/7" and then
                    // "...\User/7/viwr120". The Exists checks only skip calls that would do
                    // nothing anyway.
                    string dadw = path + "/" + id ;
                    bool exists = System.IO.Directory.Exists(dadw);
                    if (!exists)
                        System.IO.Directory.CreateDirectory(dadw);
                    // tb3.Rows[0][0] is the identity value written out in full, so row 120 gives
                    // the folder "viwr120".
                    dadw = path + "/" + id + "/viwr"+ tb3.Rows[0][0];
                    bool exists2 = System.IO.Directory.Exists(dadw);
                    if (!exists2)
                        System.IO.Directory.CreateDirectory(dadw);


                    // Any path other than "" passes this test, including a null ImageLocation. A
                    // box whose Image is null then throws on Save, and the catch below skips that
                    // tooth.
                    if (p1.ImageLocation != "")
                    {
                        // If the image cannot be saved, or its copy cannot be read back, only the
                        // copy is lost: the error is swallowed here and the save goes on.
                        try
                        {
                            // Save writes the image the box holds in memory, not a copy of its
                            // source file, and it overwrites an older tooth1.png in that folder.
                            // The result is PNG whatever the source format was.
                            p1.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth1.png", ImageFormat.Png);
                            // Reading the new file back shows whether it can be decoded. The
                            // Base64 text itself goes into arr.
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth1.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }

                    // Teeth 2 to 32 repeat the same three steps. In each block the box, file name
                    // and tooth number must match, for example p2 with tooth2.png.
                    if (p2.ImageLocation != "")
                    {
                        try
                        {
                            p2.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth2.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth2.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }

                    if (p3.ImageLocation != "")
                    {
                        try
                        {
                            p3.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth3.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth3.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p4.ImageLocation != "")
                    {
                        try
                        {
                            p4.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth4.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth4.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p5.ImageLocation != "")
                    {
                        try
                        {
                            p5.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth5.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth5.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p6.ImageLocation != "")
                    {
                        try
                        {
                            p6.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth6.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth6.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p7.ImageLocation != "")
                    {
                        try
                        {
                            p7.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth7.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth7.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p8.ImageLocation != "")
                    {
                        try
                        {
                            p8.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth8.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth8.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p9.ImageLocation != "")
                    {
                        try
                        {
                            p9.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth9.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth9.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p10.ImageLocation != "")
                    {
                        try
                        {
                            p10.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth10.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth10.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p11.ImageLocation != "")
                    {
                        try
                        {
                            p11.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth11.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth11.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p12.ImageLocation != "")
                    {
                        try
                        {
                            p12.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth12.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth12.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p13.ImageLocation != "")
                    {
                        try
                        {
                            p13.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth13.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth13.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p14.ImageLocation != "")
                    {
                        try
                        {
                            p14.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth14.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth14.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p15.ImageLocation != "")
                    {
                        try
                        {
                            p15.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth15.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth15.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p16.ImageLocation != "")
                    {
                        try
                        {
                            p16.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth16.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth16.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p17.ImageLocation != "")
                    {
                        try
                        {
                            p17.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth17.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth17.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p18.ImageLocation != "")
                    {
                        try
                        {
                            p18.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth18.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth18.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p19.ImageLocation != "")
                    {
                        try
                        {
                            p19.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth19.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth19.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p20.ImageLocation != "")
                    {
                        try
                        {
                            p20.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth20.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth20.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p21.ImageLocation != "")
                    {
                        try
                        {
                            p21.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth21.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth21.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p22.ImageLocation != "")
                    {
                        try
                        {
                            p22.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth22.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth22.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p23.ImageLocation != "")
                    {
                        try
                        {
                            p23.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth23.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth23.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p24.ImageLocation != "")
                    {
                        try
                        {
                            p24.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth24.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth24.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p25.ImageLocation != "")
                    {
                        try
                        {
                            p25.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth25.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth25.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p26.ImageLocation != "")
                    {
                        try
                        {
                            p26.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth26.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth26.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p27.ImageLocation != "")
                    {
                        try
                        {
                            p27.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth27.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth27.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p28.ImageLocation != "")
                    {
                        try
                        {
                            p28.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth28.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth28.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p29.ImageLocation != "")
                    {
                        try
                        {
                            p29.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth29.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth29.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p30.ImageLocation != "")
                    {
                        try
                        {
                            p30.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth30.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth30.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    if (p31.ImageLocation != "")
                    {
                        try
                        {
                            p31.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth31.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth31.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }
                    // Tooth 32 is the last block. Files written by these blocks stay on disk
                    // whatever happens in the UPDATE below.
                    if (p32.ImageLocation != "")
                    {
                        try
                        {
                            p32.Image.Save(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth32.png", ImageFormat.Png);
                            arr = img2str(path + "/" + id + "/" + "viwr" + tb3.Rows[0][0] + "/tooth32.png");
                            Array.Resize(ref PicsArray, PicsArray.Length + 1);
                        }
                        catch
                        { }
                    }

                // The 32 week columns go into the header row inserted above, as in buttonX4.
                string sql4 = $@"UPDATE [dbo].[pdfdr] SET week1=@week1,week2=@week2,week3=@week3,week4=@week4,week5=@week5,week6=@week6
                        ,week7=@week7,week8=@week8,week9=@week9
                        ,week10=@week10,week11=@week11,week12=@week12,week13=@week13,week14=@week14,week15=@week15,week16=@week16,week17=@week17,week18=@week18,week19=@week19,week20=@week20
                        ,week21=@week21,week22=@week22,week23=@week23,week24=@week24,week25=@week25,week26=@week26,week27=@week27,week28=@week28,week29=@week29,week30=@week30,week31=@week31,week32=@week32
                        WHERE id=@id";
                // IDENT_CURRENT returns a numeric value, which arrives as a decimal and is sent
                // unchanged as @id, so it matches the new row's id.
                SqlDataAdapter adp4 = new SqlDataAdapter(sql4, DB.con);
                adp4.SelectCommand.Parameters.AddWithValue("@id", tb3.Rows[0][0]);
                // Each week column gets the box's ImageLocation, the path the picture was loaded
                // from, not the viwr copy written above. An empty path is stored as "". A null
                // ImageLocation yields a parameter with a null value, which SqlClient does not
                // send, so the UPDATE throws.
                adp4.SelectCommand.Parameters.AddWithValue("@week1", p1.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week2", p2.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week3", p3.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week4", p4.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week5", p5.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week6", p6.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week7", p7.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week8", p8.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week9", p9.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week10", p10.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week11", p11.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week12", p12.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week13", p13.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week14", p14.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week15", p15.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week16", p16.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week17", p17.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week18", p18.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week19", p19.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week20", p20.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week21", p21.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week22", p22.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week23", p23.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week24", p24.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week25", p25.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week26", p26.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week27", p27.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week28", p28.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week29", p29.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week30", p30.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week31", p31.ImageLocation);
                adp4.SelectCommand.Parameters.AddWithValue("@week32", p32.ImageLocation);
                // Runs on the same connection as the INSERT, so DB.con must still be open. The
                // header row stays inserted even if this UPDATE throws.
                adp4.SelectCommand.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Saves the plan using textBoxX3 and comboBox2 as description and type. Unlike buttonX3,
        /// it sends the 32 tooth paths as an UPDATE of the header row, so header and teeth end up
        /// in one pdfdr row. It then reloads the plan list and the plan grid.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
                // There is no dialog here. With a patient chosen, the plan is saved at once;
                // otherwise the else branch shows an error and nothing is written.
                if (comboBox1.Text != "")
                {
                    string id = "";
                    // This local x hides the undo field x. The plan folders here are named "[viwr"
                    // plus the row id, for example "[viwr121", where buttonX3 would make
                    // "viwr121".
                    string x = "[viwr";

                    // Same parse as in buttonX3: the text before the first " (". When " (" is
                    // absent, Remove throws ArgumentOutOfRangeException.
                    id = comboBox1.Text.Remove(comboBox1.Text.IndexOf(" ("));
                    string sql = $"SELECT id,name,phone,mobile,email FROM [dbo].[Patient]\r\nWHERE id=@id";
                    SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);
                    adp.SelectCommand.Parameters.AddWithValue("@id", id);

                    DataTable tb = new DataTable();
                    adp.Fill(tb);
                    // Reset to one slot, and not grown afterwards in this method.
                    PicsArray = new string[1];
                    string sql2 = $@"INSERT INTO [dbo].[pdfdr] (text,title,patientid,name,phone,mobile,email,date,description,type,wdoctor) 
                       VALUES(@text,@title,@patientid,@name,@phone,@mobile,@email,@date,@description,@type,@wdoctor)";
                    SqlDataAdapter adp2 = new SqlDataAdapter(sql2, DB.con);
                    adp2.SelectCommand.Parameters.AddWithValue("@text", textBox1.Text);
                    adp2.SelectCommand.Parameters.AddWithValue("@title", "treatment plan");
                    adp2.SelectCommand.Parameters.AddWithValue("@patientid", tb.Rows[0][0].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@name", tb.Rows[0][1].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@phone", tb.Rows[0][2].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@mobile", tb.Rows[0][3].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@email", tb.Rows[0][4].ToString());
                    adp2.SelectCommand.Parameters.AddWithValue("@date", DateTime.Now);
                    // The description comes from textBoxX3, and the type from comboBox2's current
                    // text. That text may be an item such as "yyyy-MM-dd (tname)", a bare tname
                    // set by dateTimePicker1_ValueChanged, or "".
                    adp2.SelectCommand.Parameters.AddWithValue("@description", textBoxX3.Text);
                    adp2.SelectCommand.Parameters.AddWithValue("@type", comboBox2.Text);
                    adp2.SelectCommand.Parameters.AddWithValue("@wdoctor", user.id);
                    // The header row is inserted before any folder or file is made, so a failure
                    // further down leaves a pdfdr row without week paths.
                    adp2.SelectCommand.ExecuteNonQuery();
                    // The identity read back here names the folder below and selects the row that
                    // the final UPDATE fills.
                    string sql3 = $"select IDENT_CURRENT ('pdfdr') as Current2";
                    SqlDataAdapter adp3 = new SqlDataAdapter(sql3, DB.con);
                    DataTable tb3 = new DataTable();
                    adp3.Fill(tb3);
                    string dadw = path + "/" + id;
                    bool exists = System.IO.Directory.Exists(dadw);
                    if (!exists)
                        System.IO.Directory.CreateDirectory(dadw);
                    // For patient 7 and row 121 this gives "...\User/7/[viwr121". Square brackets
                    // are ordinary characters in Windows folder names.
                    dadw = path + "/" + id + "/" + x + tb3.Rows[0][0];
                    bool exists2 = System.IO.Directory.Exists(dadw);
                    if (!exists2)
                        System.IO.Directory.CreateDirectory(dadw);


                    // There is no try around these saves. A Save that throws, for instance on a
                    // null Image, ends the method, so the UPDATE, the message and the reloads
                    // never run.
                    if (p1.ImageLocation != "")
                    {
                        p1.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth1.png", ImageFormat.Png);
                    }

                    if (p2.ImageLocation != "")
                    {
                        p2.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth2.png", ImageFormat.Png);

                    }


                    if (p3.ImageLocation != "")
                    {
                        p3.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth3.png", ImageFormat.Png);

                    }
                    if (p4.ImageLocation != "")
                    {
                        p4.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth4.png", ImageFormat.Png);

                    }
                    if (p5.ImageLocation != "")
                    {
                        p5.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth5.png", ImageFormat.Png);

                    }
                    if (p6.ImageLocation != "")
                    {
                        p6.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth6.png", ImageFormat.Png);

                    }
                    if (p7.ImageLocation != "")
                    {
                        p7.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth7.png", ImageFormat.Png);

                    }
                    if (p8.ImageLocation != "")
                    {
                        p8.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth8.png", ImageFormat.Png);

                    }
                    if (p9.ImageLocation != "")
                    {
                        p9.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth9.png", ImageFormat.Png);

                    }
                    if (p10.ImageLocation != "")
                    {
                        p10.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth10.png", ImageFormat.Png);

                    }
                    if (p11.ImageLocation != "")
                    {
                        p11.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth11.png", ImageFormat.Png);

                    }
                    if (p12.ImageLocation != "")
                    {
                        p12.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth12.png", ImageFormat.Png);

                    }
                    if (p13.ImageLocation != "")
                    {
                        p13.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth13.png", ImageFormat.Png);

                    }
                    if (p14.ImageLocation != "")
                    {
                        p14.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth14.png", ImageFormat.Png);

                    }
                    if (p15.ImageLocation != "")
                    {
                        p15.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth15.png", ImageFormat.Png);

                    }
                    if (p16.ImageLocation != "")
                    {
                        p16.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth16.png", ImageFormat.Png);

                    }
                    if (p17.ImageLocation != "")
                    {
                        p17.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth17.png", ImageFormat.Png);

                    }
                    if (p18.ImageLocation != "")
                    {
                        p18.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth18.png", ImageFormat.Png);

                    }
                    if (p19.ImageLocation != "")
                    {
                        p19.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth19.png", ImageFormat.Png);

                    }
                    if (p20.ImageLocation != "")
                    {
                        p20.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth20.png", ImageFormat.Png);

                    }
                    if (p21.ImageLocation != "")
                    {
                        p21.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth21.png", ImageFormat.Png);

                    }
                    if (p22.ImageLocation != "")
                    {
                        p22.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth22.png", ImageFormat.Png);

                    }
                    if (p23.ImageLocation != "")
                    {
                        p23.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth23.png", ImageFormat.Png);

                    }
                    if (p24.ImageLocation != "")
                    {
                        p24.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth24.png", ImageFormat.Png);

                    }
                    if (p25.ImageLocation != "")
                    {
                        p25.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth25.png", ImageFormat.Png);

                    }
                    if (p26.ImageLocation != "")
                    {
                        p26.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth26.png", ImageFormat.Png);

                    }
                    if (p27.ImageLocation != "")
                    {
                        p27.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth27.png", ImageFormat.Png);

                    }
                    if (p28.ImageLocation != "")
                    {
                        p28.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth28.png", ImageFormat.Png);

                    }
                    if (p29.ImageLocation != "")
                    {
                        p29.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth29.png", ImageFormat.Png);

                    }
                    if (p30.ImageLocation != "")
                    {
                        p30.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth30.png", ImageFormat.Png);

                    }
                    if (p31.ImageLocation != "")
                    {
                        p31.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth31.png", ImageFormat.Png);

                    }
                    if (p32.ImageLocation != "")
                    {
                        p32.Image.Save(path + "/" + id + "/" + x + tb3.Rows[0][0] + "/tooth32.png", ImageFormat.Png);

                    }




                    // Writes the 32 paths into the header row inserted above. week1 to week32 take
                    // p1 to p32 in order, and @id is the identity value read back.
                    string sql5 = $@"UPDATE [dbo].[pdfdr] SET week1=@week1,week2=@week2,week3=@week3,week4=@week4,week5=@week5,week6=@week6
                        ,week7=@week7,week8=@week8,week9=@week9
                        ,week10=@week10,week11=@week11,week12=@week12,week13=@week13,week14=@week14,week15=@week15,week16=@week16,week17=@week17,week18=@week18,week19=@week19,week20=@week20
                        ,week21=@week21,week22=@week22,week23=@week23,week24=@week24,week25=@week25,week26=@week26,week27=@week27,week28=@week28,week29=@week29,week30=@week30,week31=@week31,week32=@week32
                        WHERE id=@id";
                    SqlDataAdapter adp5 = new SqlDataAdapter(sql5, DB.con);
                    adp5.SelectCommand.Parameters.AddWithValue("@id", tb3.Rows[0][0]);
                    adp5.SelectCommand.Parameters.AddWithValue("@week1", p1.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week2", p2.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week3", p3.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week4", p4.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week5", p5.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week6", p6.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week7", p7.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week8", p8.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week9", p9.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week10", p10.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week11", p11.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week12", p12.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week13", p13.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week14", p14.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week15", p15.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week16", p16.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week17", p17.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week18", p18.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week19", p19.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week20", p20.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week21", p21.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week22", p22.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week23", p23.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week24", p24.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week25", p25.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week26", p26.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week27", p27.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week28", p28.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week29", p29.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week30", p30.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week31", p31.ImageLocation);
                    adp5.SelectCommand.Parameters.AddWithValue("@week32", p32.ImageLocation);
                    // Needs DB.con still open. A null ImageLocation on any box makes this throw,
                    // while "" is stored as it is.
                    adp5.SelectCommand.ExecuteNonQuery();
                    // The success message appears only when every step above ran without throwing.
                    MessageBox.Show("تمت اضافة خطة العلاج بنجاح", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Rebuilds comboBox2 for the picker's date from Toothplan. Convert.ToInt32
                    // throws FormatException if the id part is not a whole number.
                    lap(Convert.ToInt32(id));
                    // Reloads dv from treatmentplan for this patient.
                    plans(id);
                }
                else
                {
                    // Shown when comboBox1 is empty, in which case nothing is saved.
                    MessageBox.Show("اختر مريضا", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
        }

        /// <summary>
        /// Lists patient id's plans in dv, newest first.
        /// </summary>
        private void plans(string id)
        {
                    dv.DataSource = null;
                    dv.Rows.Clear();
                    // treatmentplan rows are matched on their id column against the patient id
                    // string, newest date first.
                    string sql6 = $@"SELECT date,id,doctor,phone,tname FROM [dbo].[treatmentplan]
             WHERE id=@id order by date desc"; ;
                    SqlDataAdapter adp6 = new SqlDataAdapter(sql6, DB.con);

                    adp6.SelectCommand.Parameters.AddWithValue("@id", id);
                    DataTable tb2 = new DataTable();
                    adp6.Fill(tb2);
                    foreach (DataRow dr in tb2.Rows)
                    {
                        // The cells are date, id, doctor, phone, tname and then "X".
                        // dv_CellMouseDown reads cell 0 as the date, cell 1 as the patient id,
                        // cell 4 as tname and cell 5 for "X", so this order must not change.
                        dv.Rows.Add(dr[0], dr[1], dr[2], dr[3], dr[4], "X");
                    }
        }

        /// <summary>
        /// Clears all 32 boxes. Then, if comboBox2 holds text in lap's "date (tname)" form, it
        /// loads that plan's week1 to week32 paths from Toothplan into p1 to p32. The patient id is
        /// read again from comboBox1's text. With comboBox1 empty, nothing at all changes.
        /// </summary>
        private void fill(int x)
        {
            if (comboBox1.Text != "")
            {
                // The plan list is emptied before comboBox2.Text is read below, so this method
                // relies on the box keeping its text once its items are gone. After a plan loads,
                // the list stays empty until lap runs again.
                comboBox2.Items.Clear();
                p1.ImageLocation = "";
                p2.ImageLocation = "";
                p3.ImageLocation = "";
                p4.ImageLocation = "";
                p5.ImageLocation = "";
                p6.ImageLocation = "";
                p7.ImageLocation = "";
                p8.ImageLocation = "";
                p9.ImageLocation = "";
                p10.ImageLocation = "";
                p11.ImageLocation = "";
                p12.ImageLocation = "";
                p13.ImageLocation = "";
                p14.ImageLocation = "";
                p15.ImageLocation = "";
                p16.ImageLocation = "";
                p17.ImageLocation = "";
                p18.ImageLocation = "";
                p19.ImageLocation = "";
                p20.ImageLocation = "";
                p21.ImageLocation = "";
                p22.ImageLocation = "";
                p23.ImageLocation = "";
                p24.ImageLocation = "";
                p25.ImageLocation = "";
                p26.ImageLocation = "";
                p27.ImageLocation = "";
                p28.ImageLocation = "";
                p29.ImageLocation = "";
                p30.ImageLocation = "";
                p31.ImageLocation = "";
                p32.ImageLocation = "";
                // Mono's PictureBox keeps showing a picture it loaded after ImageLocation is emptied.
                foreach (PictureBox tooth in Controls.OfType<PictureBox>().Where(b => b.ImageLocation == ""))
                {
                    tooth.Image = null;
                }
                // Expects comboBox2.Text in the form "date (tname)", as built by lap. Without a plan
                // chosen the chart stays cleared.
                if (!comboBox2.Text.Contains(" (")) return;
                // The date is everything before the first " (", so "D (Crown)" gives "D".
                string date = comboBox2.Text.Remove(comboBox2.Text.IndexOf(" ("));
                // The type is everything from the first "(" with all brackets removed, so "D
                // (Crown)" gives "Crown". A tname that holds brackets, as in "D (Crown (2))",
                // comes back as "Crown 2" and matches no row.
                string type = comboBox2.Text.Remove(0, comboBox2.Text.IndexOf("(")).Replace("(", "").Replace(")", "");

                string sql = $@"SELECT week1,week2,week3,week4,week5,week6,week7,week8,week9
                      ,week10,week11,week12,week13,week14,week15,week16,week17,week18,week19,week20,week21,week22
                      ,week23,week24,week25,week26,week27,week28,week29,week30,week31,week32
                  FROM[dbo].[Toothplan] WHERE  patientid=@patientid and date = @date and tname=@tname";
                SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);
                // Same parse of comboBox1 as elsewhere. The text was checked to be non-empty
                // above, but not checked for " (".
                adp.SelectCommand.Parameters.AddWithValue("@patientid", comboBox1.Text.Remove(comboBox1.Text.IndexOf(" (")));
                // The date goes as text, and SQL Server converts it to the column's type before
                // comparing. The invariant yyyy-MM-dd form is what lap put into the item.
                adp.SelectCommand.Parameters.AddWithValue("@date", date);
                adp.SelectCommand.Parameters.AddWithValue("@tname", type);
                DataTable tb = new DataTable();
                // If the query matches no plan, the boxes stay cleared.
                adp.Fill(tb);
                if (tb.Rows.Count == 0) return;
                // Columns 0 to 31 are week1 to week32 in select order, and they go to p1 to p32. A
                // null column gives "" from ToString, so that tooth stays blank.
                p1.ImageLocation = tb.Rows[0][0].ToString();
                p2.ImageLocation = tb.Rows[0][1].ToString();
                p3.ImageLocation = tb.Rows[0][2].ToString();
                p4.ImageLocation = tb.Rows[0][3].ToString();
                p5.ImageLocation = tb.Rows[0][4].ToString();
                p6.ImageLocation = tb.Rows[0][5].ToString();
                p7.ImageLocation = tb.Rows[0][6].ToString();
                p8.ImageLocation = tb.Rows[0][7].ToString();
                p9.ImageLocation = tb.Rows[0][8].ToString();
                p10.ImageLocation = tb.Rows[0][9].ToString();
                p11.ImageLocation = tb.Rows[0][10].ToString();
                p12.ImageLocation = tb.Rows[0][11].ToString();
                p13.ImageLocation = tb.Rows[0][12].ToString();
                p14.ImageLocation = tb.Rows[0][13].ToString();
                p15.ImageLocation = tb.Rows[0][14].ToString();
                p16.ImageLocation = tb.Rows[0][15].ToString();
                p17.ImageLocation = tb.Rows[0][16].ToString();
                p18.ImageLocation = tb.Rows[0][17].ToString();
                p19.ImageLocation = tb.Rows[0][18].ToString();
                p20.ImageLocation = tb.Rows[0][19].ToString();
                p21.ImageLocation = tb.Rows[0][20].ToString();
                p22.ImageLocation = tb.Rows[0][21].ToString();
                p23.ImageLocation = tb.Rows[0][22].ToString();
                p24.ImageLocation = tb.Rows[0][23].ToString();
                p25.ImageLocation = tb.Rows[0][24].ToString();
                p26.ImageLocation = tb.Rows[0][25].ToString();
                p27.ImageLocation = tb.Rows[0][26].ToString();
                p28.ImageLocation = tb.Rows[0][27].ToString();
                p29.ImageLocation = tb.Rows[0][28].ToString();
                p30.ImageLocation = tb.Rows[0][29].ToString();
                p31.ImageLocation = tb.Rows[0][30].ToString();
                p32.ImageLocation = tb.Rows[0][31].ToString();
            
            }
        }
        /// <summary>
        /// When the patient changes, the plan selection is reset, the chart is cleared (or given
        /// the latest Act images), and the plan list for the current date and the plan grid are
        /// rebuilt.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old entries belong to the previous patient, so they go before anything else
            // runs.
            comboBox2.Items.Clear();
            // With this text cleared, fill only clears the chart.
            comboBox2.Text = "";
            if (comboBox1.Text != "")
            {
                // Convert.ToInt32 needs the id part to be a whole number, for example "7" from "7
                // (Test)". Other text throws FormatException.
                fill(Convert.ToInt32(comboBox1.Text.Remove(comboBox1.Text.IndexOf(" ("))));
                // The note and description are reset so a new patient's plan does not inherit the
                // last one's text.
                textBox1.Text = "";
                this.textBoxX3.Text = "";    
                comboBox2.Items.Clear();

                // Lists this patient's entries for the date in dateTimePicker1. Entries on another
                // date appear after changing the picker and choosing the patient again.
                lap(Convert.ToInt32(comboBox1.Text.Remove(comboBox1.Text.IndexOf(" ("))));
                // acts runs after fill, so the Act images it may load are not wiped by fill's
                // clearing.
                acts();
                // dv is rebuilt last, from treatmentplan.
                plans(comboBox1.Text.Remove(comboBox1.Text.IndexOf(" (")));
            }
        }

        private void p14_Click(object sender, EventArgs e)
        {

        }

        private void p8_Click(object sender, EventArgs e)
        {

        }

        private void p7_Click(object sender, EventArgs e)
        {

        }

        private void p6_Click(object sender, EventArgs e)
        {

        }

        private void p5_Click(object sender, EventArgs e)
        {

        }

        private void p4_Click(object sender, EventArgs e)
        {

        }

        private void p3_Click(object sender, EventArgs e)
        {

        }

        private void p2_Click(object sender, EventArgs e)
        {

        }

        private void p1_Click(object sender, EventArgs e)
        {

        }

        private void p17_Click(object sender, EventArgs e)
        {

        }

        private void p18_Click(object sender, EventArgs e)
        {

        }

        private void p19_Click(object sender, EventArgs e)
        {

        }

        private void p20_Click(object sender, EventArgs e)
        {

        }

        private void p21_Click(object sender, EventArgs e)
        {

        }

        private void p22_Click(object sender, EventArgs e)
        {

        }

        private void p23_Click(object sender, EventArgs e)
        {

        }

        private void p24_Click(object sender, EventArgs e)
        {

        }

        private void p25_Click(object sender, EventArgs e)
        {

        }

        private void p26_Click(object sender, EventArgs e)
        {

        }

        private void p27_Click(object sender, EventArgs e)
        {

        }

        private void p28_Click(object sender, EventArgs e)
        {

        }

        private void p29_Click(object sender, EventArgs e)
        {

        }

        private void p30_Click(object sender, EventArgs e)
        {

        }

        private void p31_Click(object sender, EventArgs e)
        {

        }

        private void p32_Click(object sender, EventArgs e)
        {

        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {       

                // Runs fill only for a non-empty plan text. The id parse throws when comboBox1
                // does not hold "id (name)" with a numeric id.
                if (comboBox2.Text != "") { fill(Convert.ToInt32(comboBox1.Text.Remove(comboBox1.Text.IndexOf(" (")))); }

        }

        private void p16_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void p1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void مسحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Owner is the ContextMenuStrip, whose SourceControl is the control
            // that was right-clicked to open it. Any other way of opening it, or a source that is
            // not a PictureBox, gives null, and the handler returns.
            PictureBox p = (مسحToolStripMenuItem.Owner as ContextMenuStrip)?.SourceControl as PictureBox;
            if (p == null)
                return;
            // The switch picks the field with p's Name, which is the same box p points to.
            // Example: right-click p7, x takes p7's path, and p7's path becomes "".
            switch (p.Name)
            {
                case "p1":
                    x = p1.ImageLocation;
                    p1.ImageLocation = "";
                    break;
                case "p2":
                    x = p2.ImageLocation;
                    p2.ImageLocation = "";
                    break;
                case "p3":
                    x = p3.ImageLocation;
                    p3.ImageLocation = "";
                    break;
                case "p4":
                    x = p4.ImageLocation;
                    p4.ImageLocation = "";

                    break;
                case "p5":
                    x = p5.ImageLocation;
                    p5.ImageLocation = "";

                    break;
                case "p6":
                    x = p6.ImageLocation;
                    p6.ImageLocation = "";

                    break;
                case "p7":
                    x = p7.ImageLocation;
                    p7.ImageLocation = "";

                    break;
                case "p8":
                    x = p8.ImageLocation;
                    p8.ImageLocation = "";

                    break;
                case "p9":
                    x = p9.ImageLocation;
                    p9.ImageLocation = "";

                    break;
                case "p10":
                    x = p10.ImageLocation;
                    p10.ImageLocation = "";

                    break;
                case "p11":
                    x = p11.ImageLocation;
                    p11.ImageLocation = "";

                    break;
                case "p12":
                    x = p12.ImageLocation;
                    p12.ImageLocation = "";

                    break;
                case "p13":
                    x = p13.ImageLocation;
                    p13.ImageLocation = "";

                    break;
                case "p14":
                    x = p14.ImageLocation;
                    p14.ImageLocation = "";

                    break;
                case "p15":
                    x = p15.ImageLocation;
                    p15.ImageLocation = "";

                    break;
                case "p16":
                    x = p16.ImageLocation;
                    p16.ImageLocation = "";

                    break;
                case "p17":
                    x = p17.ImageLocation;
                    p17.ImageLocation = "";

                    break;
                case "p18":
                    x = p18.ImageLocation;
                    p18.ImageLocation = "";

                    break;
                case "p19":
                    x = p19.ImageLocation;
                    p19.ImageLocation = "";

                    break;
                case "p20":
                    x = p20.ImageLocation;
                    p20.ImageLocation = "";

                    break;
                case "p21":
                    x = p21.ImageLocation;
                    p21.ImageLocation = "";

                    break;
                case "p22":
                    x = p22.ImageLocation;
                    p22.ImageLocation = "";

                    break;
                case "p23":
                    x = p23.ImageLocation;
                    p23.ImageLocation = "";

                    break;
                case "p24":
                    x = p24.ImageLocation;
                    p24.ImageLocation = "";

                    break;
                case "p25":
                    x = p25.ImageLocation;
                    p25.ImageLocation = "";

                    break;
                case "p26":
                    x = p26.ImageLocation;
                    p26.ImageLocation = "";

                    break;
                case "p27":
                    x = p27.ImageLocation;
                    p27.ImageLocation = "";

                    break;
                case "p28":
                    x = p28.ImageLocation;
                    p28.ImageLocation = "";

                    break;
                case "p29":
                    x = p29.ImageLocation;
                    p29.ImageLocation = "";

                    break;
                case "p30":
                    x = p30.ImageLocation;
                    p30.ImageLocation = "";

                    break;
                case "p31":
                    x = p31.ImageLocation;
                    p31.ImageLocation = "";

                    break;
                case "p32":
                    x = p32.ImageLocation;
                    p32.ImageLocation = "";

                    break;
                // A PictureBox with any other Name leaves x and its own path unchanged, though its
                // Image is still cleared below.
                default:
                    break;
            }
            // Mono's PictureBox keeps showing a picture it loaded after ImageLocation is emptied.
            p.Image = null;
        }

        /// <summary>
        /// Sets the right-clicked tooth to the fixed file "C:/User/&lt;n&gt;-tooth-defult-.png",
        /// where n is the box's number; for p12 that is "C:/User/12-tooth-defult-.png". The path is
        /// absolute rather than built from path, so it does not follow Application.StartupPath. A
        /// file that cannot be loaded shows the box's ErrorImage. x is left untouched, so the undo
        /// item cannot go back from this.
        /// </summary>
        private void تغييرالىالاساسيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same right-click lookup as in مسحToolStripMenuItem_Click, and a null source does
            // nothing.
            PictureBox p = (تغييرالىالاساسيToolStripMenuItem.Owner as ContextMenuStrip)?.SourceControl as PictureBox;
            if (p == null)
                return;
            switch (p.Name)
            {
                case "p1":
                    p1.ImageLocation = "C:/User/1-tooth-defult-.png";
                    break;
                case "p2":
                    p2.ImageLocation = "C:/User/2-tooth-defult-.png";
                    break;
                case "p3":
                    p3.ImageLocation = "C:/User/3-tooth-defult-.png";
                    break;
                case "p4":
                    p4.ImageLocation = "C:/User/4-tooth-defult-.png";
                    break;
                case "p5":
                    p5.ImageLocation = "C:/User/5-tooth-defult-.png";
                    break;
                case "p6":
                    p6.ImageLocation = "C:/User/6-tooth-defult-.png";
                    break;
                case "p7":
                    p7.ImageLocation = "C:/User/7-tooth-defult-.png";
                    break;
                case "p8":
                    p8.ImageLocation = "C:/User/8-tooth-defult-.png";
                    break;
                case "p9":
                    p9.ImageLocation = "C:/User/9-tooth-defult-.png";
                    break;
                case "p10":
                    p10.ImageLocation = "C:/User/10-tooth-defult-.png";
                    break;
                case "p11":
                    p11.ImageLocation = "C:/User/11-tooth-defult-.png";
                    break;
                case "p12":
                    p12.ImageLocation = "C:/User/12-tooth-defult-.png";
                    break;
                case "p13":
                    p13.ImageLocation = "C:/User/13-tooth-defult-.png";
                    break;
                case "p14":
                    p14.ImageLocation = "C:/User/14-tooth-defult-.png";
                    break;
                case "p15":
                    p15.ImageLocation = "C:/User/15-tooth-defult-.png";
                    break;
                case "p16":
                    p16.ImageLocation = "C:/User/16-tooth-defult-.png";
                    break;
                case "p17":
                    p17.ImageLocation = "C:/User/17-tooth-defult-.png";
                    break;
                case "p18":
                    p18.ImageLocation = "C:/User/18-tooth-defult-.png";
                    break;
                case "p19":
                    p19.ImageLocation = "C:/User/19-tooth-defult-.png";
                    break;
                case "p20":
                    p20.ImageLocation = "C:/User/20-tooth-defult-.png";
                    break;
                case "p21":
                    p21.ImageLocation = "C:/User/21-tooth-defult-.png";
                    break;
                case "p22":
                    p22.ImageLocation = "C:/User/22-tooth-defult-.png";
                    break;
                case "p23":
                    p23.ImageLocation = "C:/User/23-tooth-defult-.png";
                    break;
                case "p24":
                    p24.ImageLocation = "C:/User/24-tooth-defult-.png";
                    break;
                case "p25":
                    p25.ImageLocation = "C:/User/25-tooth-defult-.png";
                    break;
                case "p26":
                    p26.ImageLocation = "C:/User/26-tooth-defult-.png";
                    break;
                case "p27":
                    p27.ImageLocation = "C:/User/27-tooth-defult-.png";
                    break;
                case "p28":
                    p28.ImageLocation = "C:/User/28-tooth-defult-.png";
                    break;
                case "p29":
                    p29.ImageLocation = "C:/User/29-tooth-defult-.png";
                    break;
                case "p30":
                    p30.ImageLocation = "C:/User/30-tooth-defult-.png";
                    break;
                case "p31":
                    p31.ImageLocation = "C:/User/31-tooth-defult-.png";
                    break;
                case "p32":
                    p32.ImageLocation = "C:/User/32-tooth-defult-.png";
                    break;
                // Boxes with other names keep their picture.
                default:
                    break;
            }
        }

        /// <summary>
        /// Undo: gives the right-clicked tooth the single path held in x. Before anything has been
        /// cleared, x is "", and the tooth's image is cleared.
        /// </summary>
        private void تراجعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PictureBox p = (تراجعToolStripMenuItem.Owner as ContextMenuStrip)?.SourceControl as PictureBox;
            if (p == null)
                return;
            // x is not cleared after use, so the same saved path can be restored again, and onto
            // several teeth in turn.
            switch (p.Name)
            {
                case "p1":
                    p1.ImageLocation = x;
                    break;
                case "p2":
                    p2.ImageLocation = x;
                    break;
                case "p3":
                    p3.ImageLocation = x;
                    break;
                case "p4":
                    p4.ImageLocation = x;
                    break;
                case "p5":
                    p5.ImageLocation = x;
                    break;
                case "p6":
                    p6.ImageLocation = x;
                    break;
                case "p7":
                    p7.ImageLocation = x;
                    break;
                case "p8":
                    p8.ImageLocation = x;
                    break;
                case "p9":
                    p9.ImageLocation = x;
                    break;
                case "p10":
                    p10.ImageLocation = x;
                    break;
                case "p11":
                    p11.ImageLocation = x;
                    break;
                case "p12":
                    p12.ImageLocation = x;
                    break;
                case "p13":
                    p13.ImageLocation = x;
                    break;
                case "p14":
                    p14.ImageLocation = x;
                    break;
                case "p15":
                    p15.ImageLocation = x;
                    break;
                case "p16":
                    p16.ImageLocation = x;
                    break;
                case "p17":
                    p17.ImageLocation = x;
                    break;
                case "p18":
                    p18.ImageLocation = x;
                    break;
                case "p19":
                    p19.ImageLocation = x;
                    break;
                case "p20":
                    p20.ImageLocation = x;
                    break;
                case "p21":
                    p21.ImageLocation = x;
                    break;
                case "p22":
                    p22.ImageLocation = x;
                    break;
                case "p23":
                    p23.ImageLocation = x;
                    break;
                case "p24":
                    p24.ImageLocation = x;
                    break;
                case "p25":
                    p25.ImageLocation = x;
                    break;
                case "p26":
                    p26.ImageLocation = x;
                    break;
                case "p27":
                    p27.ImageLocation = x;
                    break;
                case "p28":
                    p28.ImageLocation = x;
                    break;
                case "p29":
                    p29.ImageLocation = x;
                    break;
                case "p30":
                    p30.ImageLocation = x;
                    break;
                case "p31":
                    p31.ImageLocation = x;
                    break;
                case "p32":
                    p32.ImageLocation = x;
                    break;
                default:
                    break;
            }
        }

        private void p15_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p14_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p13_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p12_MouseDown(object sender, MouseEventArgs e)
        {
         
        }

        private void p11_MouseDown(object sender, MouseEventArgs e)
        {
        
        }

        private void p10_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p9_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void p8_MouseDown(object sender, MouseEventArgs e)
        {
         
        }

        private void p7_MouseDown(object sender, MouseEventArgs e)
        {
      
        }

        private void p6_MouseDown(object sender, MouseEventArgs e)
        {
        
        }

        private void p5_MouseDown(object sender, MouseEventArgs e)
        {
         
        }

        private void p4_MouseDown(object sender, MouseEventArgs e)
        {
         
        }

        private void p3_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p2_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void p17_MouseDown(object sender, MouseEventArgs e)
        {
         
        }

        private void p18_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p19_MouseDown(object sender, MouseEventArgs e)
        {
        
        }

        private void p20_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p21_MouseDown(object sender, MouseEventArgs e)
        {
        
        }

        private void p22_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void p23_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p24_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p25_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p26_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p27_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void p28_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p29_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void p30_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void p31_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void p32_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        private void comboBox1_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the counter dialog for the right-clicked tooth. On OK, it sets the tooth's image
        /// and resets the colorTeeth selection flags. counter draws that image over the tooth's
        /// picture: Pic\ToothTop for teeth 1-16, Pic\ToothDown for 17-32, or Pic\Colors when
        /// MulticolorParity is chosen.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same right-click lookup as the other menu items.
            PictureBox p = (editToolStripMenuItem.Owner as ContextMenuStrip)?.SourceControl as PictureBox;
            if (p == null)
                return;
            // counter gets the tooth number in its textBox1 before it opens. Once it closes, the
            // tooth name below is built from itact.colors.
            counter cc = new counter();
            // Replace drops every "p" from the name, so "p12" becomes "12".
            cc.textBox1.Text = p.Name.Replace("p", "");
            // ShowDialog blocks until counter closes. The result is read later through
            // cc.DialogResult, which keeps its value after the dialog closes.
            cc.ShowDialog();
            // Built before the OK check, from itact.colors as counter left it. Example: p12 with
            // colors "C" gives "p12-tooth-C-", and the extra "-" added on OK makes
            // "p12-tooth-C--". This relative name becomes the box's ImageLocation.
            string pr = p.Name + "-" + "tooth" + "-" + itact.colors + "-";
            // Teeth 1 to 16 and teeth 17 to 32 take the same steps. The one difference is that
            // only the lower branch empties itact.colors at its end.
            if (p.Name == "p1" || p.Name == "p2" || p.Name == "p3" || p.Name == "p4" || p.Name == "p5" || p.Name == "p6" || p.Name == "p7" || p.Name == "p8" || p.Name == "p9" || p.Name == "p10" ||
             p.Name == "p11" || p.Name == "p12" || p.Name == "p13" || p.Name == "p14" || p.Name == "p15" || p.Name == "p16")
            {
                // On Cancel, or when the dialog is closed without OK, the tooth, the colorTeeth
                // flags and itact.colors all stay as they are.
                if (cc.DialogResult == DialogResult.OK)
                {
                    // Removes any controls placed on the tooth box before its new picture is set.
                    p.Controls.Clear();
                        // Every colorTeeth flag is set back to false except sin, which becomes
                        // true, and aray is emptied, so the next edit starts from the same
                        // selection state.
                        colorTeeth.MulticolorParity= false;
                    colorTeeth.bottom = false;
                    colorTeeth.left = false;
                    colorTeeth.right = false;
                    colorTeeth.middle = false;
                    colorTeeth.single1 = false;
                    colorTeeth.sin = true;
                    colorTeeth.single2 = false;
                    colorTeeth.single3 = false;
                    colorTeeth.single4 = false;
                    colorTeeth.single5 = false;
                    colorTeeth.aray = "";
                    colorTeeth.single = false;

                    // The name written to the box ends in two dashes, as in "p5-tooth-C--".
                    pr += "-";
                    // This switch writes pr to the same box p points to: the picture counter drew
                    // over the tooth's folder picture. It is the box's only load here, as Mono's
                    // PictureBox throws on a second load while one still runs.
                    switch (p.Name)
                    {
                        case "p1":
                            p1.ImageLocation = pr;
                            break;
                        case "p2":
                            p2.ImageLocation = pr;
                            break;
                        case "p3":
                            p3.ImageLocation = pr;
                            break;
                        case "p4":
                            p4.ImageLocation = pr;
                            break;
                        case "p5":
                            p5.ImageLocation = pr;
                            break;
                        case "p6":
                            p6.ImageLocation = pr;
                            break;
                        case "p7":
                            p7.ImageLocation = pr;
                            break;
                        case "p8":
                            p8.ImageLocation = pr;
                            break;
                        case "p9":
                            p9.ImageLocation = pr;
                            break;
                        case "p10":
                            p10.ImageLocation = pr;
                            break;
                        case "p11":
                            p11.ImageLocation = pr;
                            break;
                        case "p12":
                            p12.ImageLocation = pr;
                            break;
                        case "p13":
                            p13.ImageLocation = pr;
                            break;
                        case "p14":
                            p14.ImageLocation = pr;
                            break;
                        case "p15":
                            p15.ImageLocation = pr;
                            break;
                        case "p16":
                            p16.ImageLocation = pr;
                            break;
                        case "p17":
                            p17.ImageLocation = pr;
                            break;
                        case "p18":
                            p18.ImageLocation = pr;
                            break;
                        case "p19":
                            p19.ImageLocation = pr;
                            break;
                        case "p20":
                            p20.ImageLocation = pr;
                            break;
                        case "p21":
                            p21.ImageLocation = pr;
                            break;
                        case "p22":
                            p22.ImageLocation = pr;
                            break;
                        case "p23":
                            p23.ImageLocation = pr;
                            break;
                        case "p24":
                            p24.ImageLocation = pr;
                            break;
                        case "p25":
                            p25.ImageLocation = pr;
                            break;
                        case "p26":
                            p26.ImageLocation = pr;
                            break;
                        case "p27":
                            p27.ImageLocation = pr;
                            break;
                        case "p28":
                            p28.ImageLocation = pr;
                            break;
                        case "p29":
                            p29.ImageLocation = pr;
                            break;
                        case "p30":
                            p30.ImageLocation = pr;
                            break;
                        case "p31":
                            p31.ImageLocation = pr;
                            break;
                        case "p32":
                            p32.ImageLocation = pr;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Teeth 17 to 32 get the same reset and switch as the upper branch.
                if (cc.DialogResult == DialogResult.OK)
                {
                    p.Controls.Clear();
                    colorTeeth.MulticolorParity = false;
                    colorTeeth.bottom = false;
                    colorTeeth.left = false;
                    colorTeeth.right = false;
                    colorTeeth.middle = false;
                    colorTeeth.single1 = false;
                    colorTeeth.sin = true;
                    colorTeeth.single2 = false;
                    colorTeeth.single3 = false;
                    colorTeeth.single4 = false;
                    colorTeeth.single5 = false;
                    colorTeeth.aray = "";
                    colorTeeth.single = false;
                    // The same trailing "-" is added, for example "p20-tooth-C--".
                    pr += "-";
                    switch (p.Name)
                    {
                        case "p1":
                            p1.ImageLocation = pr;
                            break;
                        case "p2":
                            p2.ImageLocation = pr;
                            break;
                        case "p3":
                            p3.ImageLocation = pr;
                            break;
                        case "p4":
                            p4.ImageLocation = pr;
                            break;
                        case "p5":
                            p5.ImageLocation = pr;
                            break;
                        case "p6":
                            p6.ImageLocation = pr;
                            break;
                        case "p7":
                            p7.ImageLocation = pr;
                            break;
                        case "p8":
                            p8.ImageLocation = pr;
                            break;
                        case "p9":
                            p9.ImageLocation = pr;
                            break;
                        case "p10":
                            p10.ImageLocation = pr;
                            break;
                        case "p11":
                            p11.ImageLocation = pr;
                            break;
                        case "p12":
                            p12.ImageLocation = pr;
                            break;
                        case "p13":
                            p13.ImageLocation = pr;
                            break;
                        case "p14":
                            p14.ImageLocation = pr;
                            break;
                        case "p15":
                            p15.ImageLocation = pr;
                            break;
                        case "p16":
                            p16.ImageLocation = pr;
                            break;
                        case "p17":
                            p17.ImageLocation = pr;
                            break;
                        case "p18":
                            p18.ImageLocation = pr;
                            break;
                        case "p19":
                            p19.ImageLocation = pr;
                            break;
                        case "p20":
                            p20.ImageLocation = pr;
                            break;
                        case "p21":
                            p21.ImageLocation = pr;
                            break;
                        case "p22":
                            p22.ImageLocation = pr;
                            break;
                        case "p23":
                            p23.ImageLocation = pr;
                            break;
                        case "p24":
                            p24.ImageLocation = pr;
                            break;
                        case "p25":
                            p25.ImageLocation = pr;
                            break;
                        case "p26":
                            p26.ImageLocation = pr;
                            break;
                        case "p27":
                            p27.ImageLocation = pr;
                            break;
                        case "p28":
                            p28.ImageLocation = pr;
                            break;
                        case "p29":
                            p29.ImageLocation = pr;
                            break;
                        case "p30":
                            p30.ImageLocation = pr;
                            break;
                        case "p31":
                            p31.ImageLocation = pr;
                            break;
                        case "p32":
                            p32.ImageLocation = pr;
                            break;
                        default:
                            break;
                    }
                    // Only teeth 17 to 32 empty itact.colors here. After editing one of teeth 1 to
                    // 16, the chosen colors stay until checkBox1 changes or the form closes.
                    itact.colors = "";
                }
            }
        }

        private void comboBox2_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void p16_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Grid click handler. In column 5 it deletes the Toothplan rows of that row's patient,
        /// date and tname, when the cell holds the "X" that plans puts there. Otherwise it shows a
        /// refusal message.
        /// </summary>
        private void dv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CurrentCell and CurrentRow must not be null, or this line throws.
            if (dv.CurrentCell.ColumnIndex.ToString() == "5"&& dv.CurrentRow.Cells[5].Value.ToString() == "X")
            {
                // The date cell is parsed with the current culture. If the text does not parse, dt
                // stays DateTime.MinValue, which lies outside SQL Server's datetime range, so
                // ExecuteNonQuery throws.
                DateTime.TryParse(dv.CurrentRow.Cells[0].Value.ToString(),out DateTime dt);
                // Column 1 holds the plan's patient id, so other patients' plans with the same
                // date and name stay.
                string sql = $@"DELETE FROM Toothplan WHERE date=@date and tname=@tname and patientid=@patientid";
                // A plain SqlCommand, so ExecuteNonQuery needs DB.con to be open already.
                SqlCommand cmd = new SqlCommand(sql, DB.con);
                cmd.Parameters.AddWithValue("@date", dt);
                cmd.Parameters.AddWithValue("@tname", dv.CurrentRow.Cells[4].Value.ToString());
                cmd.Parameters.AddWithValue("@patientid", dv.CurrentRow.Cells[1].Value.ToString());
                // dv is not reloaded here, so the clicked row stays visible after its plan rows
                // are deleted.
                cmd.ExecuteNonQuery();
            }
            else if (dv.CurrentCell.ColumnIndex.ToString() == "5" && dv.CurrentRow.Cells[5].Value.ToString()!= "X")
            {
                // Shown when column 5 holds any text but "X". A null cell value throws on ToString
                // before either test finishes.
                MessageBox.Show("الصف الاول غير مسموح لك الحذف", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void detilspation_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up Toothplan entries for the picked date, for any patient, and puts the first
        /// row's tname into comboBox2's text. comboBox2's items are not rebuilt, so they still come
        /// from the last lap call.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            
            string sql = $@"SELECT tname FROM [dbo].[Toothplan] WHERE date = @date";
            SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);
            // The picker's date is sent as yyyy-MM-dd text in the invariant culture.
            adp.SelectCommand.Parameters.AddWithValue("@date", dateTimePicker1.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            DataTable tb = new DataTable();
            adp.Fill(tb);
            // With no entry on that date, comboBox2 keeps its previous text.
            if (tb.Rows.Count>0)
            {
                // A bare tname has no " (", so if fill runs on this text, it returns after
                // clearing the chart.
                comboBox2.Text = tb.Rows[0][0].ToString();
            }
       

        }

        /// <summary>
        /// Deletes the plan named in comboBox2 for the chosen patient and date. Then it reloads the
        /// chart, the plan list and the plan grid of that patient.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // With no patient chosen, an information message is shown and nothing is deleted.
            if (comboBox1.Text=="")
            {
                MessageBox.Show("اختر مريضا", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
            // The picker's calendar date, formatted below as yyyy-MM-dd.
            DateTime date = dateTimePicker1.Value;
            // The patient id is the part of comboBox1's text before " (".
            int id = Convert.ToInt32(comboBox1.Text.Remove(comboBox1.Text.IndexOf(" (")));
                // "D (Crown)" gives "Crown". With no "(" in comboBox2's text, type is "", and only
                // rows whose tname is "" are deleted.
                int open = comboBox2.Text.IndexOf("(");
                string type = open >= 0 ? comboBox2.Text.Remove(0, open).Replace("(", "").Replace(")", "") : "";
                // All Toothplan triggers are turned off for this delete and turned back on
                // afterwards, in one transaction: other sessions wait for it, and if the batch
                // fails partway through, XACT_ABORT rolls it back with the triggers on.
                string sql = $@"SET XACT_ABORT ON
                BEGIN TRAN
                ALTER TABLE Toothplan DISABLE TRIGGER ALL
                DELETE FROM Toothplan WHERE date ='{date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}' AND patientid ={id} and tname=@tname
                ALTER TABLE Toothplan ENABLE TRIGGER ALL
                COMMIT TRAN";

                // The date and the int id are written into the SQL text, while tname goes as a
                // parameter.
                SqlCommand cmd = new SqlCommand(sql, DB.con);
                cmd.Parameters.AddWithValue("@tname", type);
            // Needs DB.con open, and the ALTER TABLE statements need ALTER permission on
            // Toothplan. Without that permission the batch stops at the first ALTER, before the
            // DELETE.
            cmd.ExecuteNonQuery();
            // Reloads the chart, the plan list and dv by calling the patient handler directly.
            // That handler does not read sender or e.
            comboBox1_SelectedIndexChanged(sender, e);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of checkBox1 empties itact.colors, the value editToolStripMenuItem_Click
            // builds tooth names from.
            itact.colors = "";
        }

        private void label39_Click(object sender, EventArgs e)
        {

        }

        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void label38_Click(object sender, EventArgs e)
        {
        }

        private void label40_Click(object sender, EventArgs e)
        {
        }

        private void detilspation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only ever sets autocheck.autocheck2 to true. Closing with checkBox1 clear leaves
            // whatever value it had.
            if (checkBox1.Checked==true)
            {
                autocheck.autocheck2 = true;
                
            }
        }

        private void detilspation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing, so itact.colors is "" once the form has closed, whatever
            // editing left in it.
            itact.colors = "";

        }

        private void label42_Click(object sender, EventArgs e)
        {
            // Only the search results in listBox1 are cleared, and comboBox1 keeps the matching
            // patients. The emptied list's SelectedIndex of -1 is ignored by
            // listBox1_SelectedIndexChanged.
            listBox1.Items.Clear();
        }

        /// <summary>
        /// Patient search: lists the patients whose name starts with the text typed in comboBox1.
        /// For example, "Ali" finds "Ali Hassan". comboBox1 then lists the same patients, so a pick
        /// in listBox1 chooses that patient.
        /// </summary>
        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            // The search text is whatever comboBox1 shows, typed or selected. A selected "7
            // (Test)" searches for names starting with "7 (Test)".
            string search = comboBox1.Text;
            listBox1.Items.Clear();
            // Both lists are rebuilt from the same rows in the same order, so index i in listBox1
            // and index i in comboBox1 are the same patient. listBox1_SelectedIndexChanged depends
            // on that.
            comboBox1.Items.Clear();
            // Wildcard characters typed in the search text act as patterns.
            string sql = $"SELECT id,name FROM [dbo].[Patient] where name like @name+'%'";
            SqlDataAdapter adp = new SqlDataAdapter(sql, DB.con);
            adp.SelectCommand.Parameters.AddWithValue("@name", search);
            DataTable tb = new DataTable();
            // An empty search gives LIKE '%', which matches every patient with a non-null name.
            adp.Fill(tb);
            foreach (DataRow drr in tb.Rows)
            {
                listBox1.Items.Add(drr["name"].ToString());            
                comboBox1.Items.Add(drr["id"].ToString() + " (" + drr["name"].ToString() + ")");
            }
        }

        /// <summary>
        /// A patient picked from the search list becomes the chosen one.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                // Changing comboBox1.SelectedIndex raises comboBox1_SelectedIndexChanged, which
                // loads the patient's chart and plans. Picking the index comboBox1 already has
                // raises nothing.
                comboBox1.SelectedIndex = listBox1.SelectedIndex;
            }
        }

        private void buttonX3_Click_1(object sender, EventArgs e)
        {
            // Turns word wrap off for textBoxX3, and nothing in this form turns it back on.
            textBoxX3.WordWrap = false;
        }

        private void textBoxX3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the description does the same as buttonX3_Click_1.
            textBoxX3.WordWrap = false;
        }

        /// <summary>
        /// Loads a fixed file through img2str and str2img, so the picture shown is a PNG
        /// re-encoding of it. If that fails, the catch tries DefaultPic.png, resolved against the
        /// current directory. If that also throws, finally still sets pictureBox1.Image to null,
        /// and the exception then leaves the handler.
        /// </summary>
        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            // image stays null unless one of the loads succeeds, and finally assigns whatever it
            // holds.
            Image image = null;

            // If your picture is not exist.
            try
            {
                // Load picture from base64 encoded string.
                image = str2img(img2str(@"C:\Users\Public\Pro-dent2\p1.png"));
                // finally assigns the same image again, so on success this line changes nothing
                // visible.
                pictureBox1.Image = image;
            }
            catch (Exception ex)
            {
                // If get exception,load a default pic.
                image = Image.FromFile("DefaultPic.png");
            }
            finally
            {
                // Show picture in the PictureBox.
                pictureBox1.Image = image;
            }
        }
    }
}
