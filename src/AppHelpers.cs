/*
 * Static helpers that the forms reach through one shared SqlConnection. They run ad hoc UPDATE and
 * SELECT text, fill DataSets, bind combo and list boxes, spell numbers as Arabic words, hash
 * passwords and tint DataGridView rows by cell text. Query helpers either open and close the
 * connection themselves (update and the fillcomp family) or leave that to SqlDataAdapter.Fill.
 * Fill opens a closed connection and closes it again afterwards. Static fields also carry state
 * between forms: SelectedId passes a row id, and color stores a grid's row count in
 * DefaultDataView, which color25 and HalfRowColors loop over.
 */
using DevComponents.DotNetBar;
using p = ObveVel.Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace ObveVel
{
    class AppHelpers
    {
        /// <summary>
        /// The three settings values are read once, when the class is first used, and spliced into
        /// Connection's string, so changing the settings later does not rebuild Connection.
        /// </summary>
        public static string server = p.Settings.Default.serverName;
        public static string data = p.Settings.Default.data;
        public static string pass = p.Settings.Default.pass;

        /// <summary>
        /// Row id passed between forms: DebitReportForm and esthlak set it from the clicked row's
        /// first cell before closing or opening another form.
        /// </summary>
        public static decimal SelectedId = 0;
        public static string SecondaryId;
        /// <summary>
        /// One connection shared by every helper here and by forms that open it directly;
        /// SqlConnection.Open throws on a connection that is already open.
        /// </summary>
        public static SqlConnection Connection = new SqlConnection { ConnectionString = "Data Source=" + server + ";Initial Catalog=" + data + ";" + "persist security info=True;user id=sa;password=" + pass + ";" };
        /// <summary>
        /// Row count written by color and used as the loop bound in color25 and HalfRowColors.
        /// </summary>
        internal static int DefaultDataView = 0;

        /// <summary>
        /// Written by screen_back and t_num; RateK is only read here, as screen_back's multiplier.
        /// </summary>
        public static double Rate = 0;
        public static double RateK = 0;
        public static int Height;
        public static int Width;
        public static string omladata;
        //*************************************** تعديل


        public static void update(string u, int x, string m)
        {
            try
            {
                // Closing first lets the following Open succeed whether the shared connection was
                // left open or closed.
                Connection.Close();
                Connection.Open();
                // Builds "update <u> Set <m> where id =<x>", so u must be a table name and m a
                // complete SET list such as "name = N'x', price = 5".
                SqlCommand cmd = new SqlCommand("update  " + u + " Set " + m + "  where id =" + x, Connection);
                cmd.ExecuteNonQuery();
                Connection.Close();
            }
            catch (Exception EX)
            {
                // Failures are shown to the user instead of thrown, so callers cannot tell whether
                // the row changed.
                MessageBox.Show(EX.Message);
            }
        }


        #region Type de combobox

        /// <summary>
        /// On failure the message is shown and a DataSet with no tables is returned, so Tables[0]
        /// on the result then throws.
        /// </summary>
        public static DataSet LoadData(string s)
        {

            SqlDataAdapter SDA = new SqlDataAdapter(s, Connection);


            DataSet DS = new DataSet();
            try { SDA.Fill(DS); }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }



            return DS;
        }

        /// <summary>
        /// Same as LoadData, except that errors are swallowed silently and the DataSet uses the
        /// invariant culture; callers see a failure only as Tables.Count == 0, which
        /// DebitReportForm checks.
        /// </summary>
        public static DataSet LoadData2(string s)
        {

            SqlDataAdapter SDA = new SqlDataAdapter(s, Connection);

            DataSet DS = new DataSet { Locale = System.Globalization.CultureInfo.InvariantCulture };
            try { SDA.Fill(DS); }
            catch
            {
            }



            return DS;
        }
        //  يحتاج الى  comboBox , index بالت
        public static void fillcomp(string q, ComboBox comp, int x)
        {
            // Expects the shared connection to be closed, because Open throws otherwise. Column 0
            // becomes the value, and x picks column 1, 2 or 3 as the display text; any other x
            // keeps the previous DisplayMember. Example: "select id, name, code" with x = 2 shows
            // code.
            Connection.Open();
            SqlDataAdapter da = new SqlDataAdapter(q, Connection);
            DataSet dt = new DataSet();
            da.Fill(dt);
            comp.DataSource = dt.Tables[0];
            comp.ValueMember = dt.Tables[0].Columns[0].ToString();

            if (x == 1) comp.DisplayMember = dt.Tables[0].Columns[1].ToString();
            else if (x == 2) comp.DisplayMember = dt.Tables[0].Columns[2].ToString();
            else if (x == 3) comp.DisplayMember = dt.Tables[0].Columns[3].ToString();
            Connection.Close();
        }

        public static void fillcomp2(string q, ComboBox comp, int x)
        {
            Connection.Open();
            SqlDataAdapter da = new SqlDataAdapter(q, Connection);
            DataSet dt = new DataSet();
            da.Fill(dt);



            // Adds every row of column 1, then every row of column 2 and so on, skipping column 0.
            // A query returning id, name, phone gives all names followed by all phones. Items are
            // appended and existing entries stay.
            int collumncount = dt.Tables[0].Columns.Count;
            for (int i = 1; i < collumncount; i++)
                for (int ii = 0; ii <= dt.Tables[0].Rows.Count - 1; ii++)
                {
                    comp.Items.Add(dt.Tables[0].Rows[ii][i].ToString());

                }
            Connection.Close();

        }

        public static void fillcomp3(string q, ListBox lis, int x)
        {
            // Binds column 0 as the value and column 1 as the display text, so the query needs at
            // least two columns or Columns[1] throws.
            Connection.Open();
            SqlDataAdapter da = new SqlDataAdapter(q, Connection);
            DataSet dt = new DataSet();
            da.Fill(dt);

            lis.DataSource = dt.Tables[0];
            lis.ValueMember = dt.Tables[0].Columns[0].ToString();
            lis.DisplayMember = dt.Tables[0].Columns[1].ToString();
            Connection.Close();

        }

        public static void fillcomp4(string q, ListBox lis, int x)
        {
            // Same binding as fillcomp3; the connection must be closed beforehand, as in the other
            // fillcomp helpers.
            Connection.Open();
            SqlDataAdapter da = new SqlDataAdapter(q, Connection);
            DataSet dt = new DataSet();
            da.Fill(dt);

            lis.DataSource = dt.Tables[0];
            lis.ValueMember = dt.Tables[0].Columns[0].ToString();
            lis.DisplayMember = dt.Tables[0].Columns[1].ToString();
            Connection.Close();
        }


        #endregion

        #region Fill Dataset (DV,cmp)bt batchnew


        public static void select(string w)
        {
            // Only the query's effect on the database remains, since the DataSet is not kept;
            // failures of Fill are swallowed inside LoadData2.
            LoadData2(w);
        }
        public static void select2(string w)
        {
        }




        #endregion



        /// <summary>
        /// Parses the box into the static Rate. Empty or single-space text leaves Rate unchanged,
        /// and unparsable text paints the box red on yellow instead of throwing.
        /// </summary>
        private void t_num(TextBox tx) // شرط الاعداد والفراغ
        {
            try
            {
                if (tx.Text != "" && tx.Text != " ")
                    Rate = Convert.ToDouble(tx.Text);
            }
            catch
            {
                tx.ForeColor = System.Drawing.Color.Red;
                tx.BackColor = System.Drawing.Color.Yellow;
            }

        }

        public static void screen_back()
        {
            int w = Screen.PrimaryScreen.Bounds.Width;

            try
            {
                // Rate scales with how far the primary screen is wider than 817 pixels. A
                // 1366-pixel screen with RateK 0.5 gives 0.5 × 549 = 274.5, and narrower screens
                // give a negative Rate.
                AppHelpers.Rate = AppHelpers.RateK * (w - 817);
            }
            catch (Exception)
            {

            }
        }


        #region اعداد حروف

        internal static string NumberToArWord(string num)
        {
            // Strings of 12 or more digits keep only their last 11 digits, so "123456789012"
            // becomes "23456789012". long.Parse throws on text that is not an integer, such as
            // "12.5" or "".
            const int MAX_DIGIT = 12;

            // Cut number if length is too long
            string formatNum = num.Length >= MAX_DIGIT ? num.Substring(num.Length - MAX_DIGIT + 1) : num;

            return NumberToArWordGenerator(long.Parse(formatNum));
        }
        private static string NumberToArWordGenerator(long number)
        {
            // Arr covers 0 to 20 directly. Input must be non-negative, because a negative number
            // reaches Arr with a negative index and throws.
            var Arr = new[] { "صفر", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
               "أحد عشر", "اثنا عشر", "ثلاثة عشر", "اربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية  عشر", "تسعة عشر", "عشرون" };
            var multiOfTenToArr = new[] { "صفر", "عشرة", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };

            if (number <= 20)
                return Arr[number];

            if (number < 100)
            {
                if (number % 10 == 0)
                    return multiOfTenToArr[number / 10];
                // The units word comes before the tens word, joined by " و": 45 gives "خمسة" + "
                // و" + "أربعون".
                return Arr[number % 10] + " و" + multiOfTenToArr[number / 10];
            }

            // A round amount ends at its unit: 100 is "مئة", not "مئة وصفر".
            if (number < 200)
                return number % 100 == 0 ? "مئة" : "مئة و" + NumberToArWordGenerator(number % 100);

            // Hundreds from 200 up recurse on the hundreds digit and on the remainder: 350 gives
            // "ثلاثة" + "مئة و" + "خمسون".
            if (number < 1000)
                return NumberToArWordGenerator(number / 100) + (number % 100 == 0 ? "مئة" : "مئة و" + NumberToArWordGenerator(number % 100));

            if (number < 2000)
                return number % 1000 == 0 ? "ألف" : "ألف و" + NumberToArWordGenerator(number % 1000);

            // Thousands from 2000 up recurse on number / 1000 for the count: 25000 gives "خمسة
            // وعشرون" + "الاف", with nothing after it because the remainder is 0.
            if (number < 1000000)
                return NumberToArWordGenerator(number / 1000) + (number % 1000 == 0 ? "الاف" : "الاف و " + NumberToArWordGenerator(number % 1000));

            if (number < 2000000)
                return number % 1000000 == 0 ? "مليون" : "مليون و " + NumberToArWordGenerator(number % 1000000);

            if (number < 1000000000)
                return NumberToArWordGenerator(number / 1000000) + (number % 1000000 == 0 ? "ملايين" : "ملايين و " + NumberToArWordGenerator(number % 1000000));

            if (number < 2000000000)
                return number % 1000000000 == 0 ? "مليار" : "مليار و" + NumberToArWordGenerator(number % 1000000000);

            // Two billion and above put the count before "مليار". With at most 11 digits from
            // NumberToArWord, the count stays below 100.
            return NumberToArWordGenerator(number / 1000000000) + (number % 1000000000 == 0 ? "مليار" : "مليار و " + NumberToArWordGenerator(number % 1000000000));
        }


        #endregion
        internal static string HashPassword(string Password)
        {
            // Returns the SHA-256 of the UTF-8 bytes as 64 uppercase hex characters; BitConverter
            // separates byte pairs with dashes, which Replace strips. The same password always
            // yields the same string, so stored hashes compare as plain text.
            var ByteValue = Encoding.UTF8.GetBytes(Password);
            var Hashvalue = new SHA256CryptoServiceProvider().ComputeHash(ByteValue);
            var BytetoStringRes = BitConverter.ToString(Hashvalue);
            return BytetoStringRes.Replace("-", "");
        }


        internal static void color(DataGridView DV)
        {
            // Stored so that color25 and HalfRowColors loop over the same rows; they must run
            // after this call on the same grid.
            AppHelpers.DefaultDataView = DV.Rows.Count;

            #region الالوان
            for (int i = 0; i < DefaultDataView; i++)
            {

                string q;

                // Cell 3 must hold a value in every row, since a null Value throws and stops
                // coloring at that row. Each listed label sets a white foreground on cell 3 and a
                // white row background; other labels leave the row unchanged.
                q = DV.Rows[i].Cells[3].Value.ToString();
                if (q == "كشف ونصائح")
                {

                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                else if (q == "كسر")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "لبخ")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "جلسة")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "انتباه")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                else if (q == "بند")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "حالة فحص")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "سند")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "تركيب")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "تجربة")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else if (q == "تسليم")
                {
                    DV.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            #endregion
        }


        internal static void color2(DataGridView DV)
        {
        }

        internal static void changeRowColor(DataGridViewRow row, Color color)
        {

            foreach (DataGridViewCell cell in row.Cells)
            {

                // A fresh style replaces each cell's own style, so back colors or fonts set
                // earlier on that cell are dropped along with the old fore color.
                cell.Style = new DataGridViewCellStyle { ForeColor = color };
            }
        }

        internal static void color25(DataGridView DV)
        {



            for (int i = 0; i < DefaultDataView; i++)
            {
                DV.Rows[i].Cells[6].Style.BackColor = Color.White;
                int row = 0;

                row = i;
                {
                    // Any exception, such as the table having fewer than 12 rows or cell 6 being
                    // null, is swallowed for that row and keeps the colors already applied to it.
                    try
                    {
                        // The table is queried again for every grid row. Rows 1 to 11 of the
                        // result are compared with cell 6 and row 0 is not; when several codes
                        // match, the last matching branch sets the color.
                        DataSet ts = AppHelpers.LoadData("select * from مركز_التكلفه ");
                        var q = DV.Rows[row].Cells[6].Value.ToString();
                        if (q == ts.Tables[0].Rows[1]["الكود"].ToString())
                        {

                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.Blue;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[2]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.Red;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[3]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.White;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[4]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.DarkGreen;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[5]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.DarkCyan;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[6]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.DarkGreen;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[7]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.DarkGreen;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[8]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.Sienna;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[9]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.Purple;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[10]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.Blue;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }
                        if (q == ts.Tables[0].Rows[11]["الكود"].ToString())
                        {
                            DV.Rows[row].DefaultCellStyle.ForeColor = Color.Red;
                            DV.Rows[row].DefaultCellStyle.SelectionForeColor = Color.White;

                        }


                    }
                    catch (Exception ex)
                    {

                    }
                }
            }

        }

        internal static void HalfRowColors(DataGridView DV)
        {
            for (int i = 0; i < DefaultDataView; i++)
            {

                // Column 19 decides the row's text color: "متبقية" gives light red (255,128,128),
                // "منتهية" gives green and anything else dark cyan. Selected rows get white text
                // in all three cases.
                string q = DV.Rows[i].Cells[19].Value.ToString();
                if (q == "متبقية")
                {

                    DV.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(255, 128, 128);
                    DV.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
                else if (q == "منتهية")
                {

                    DV.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                    DV.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
                else
                {

                    DV.Rows[i].DefaultCellStyle.ForeColor = Color.DarkCyan;
                    DV.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }




        }


        #region _DB conection
        public static void Set_Ver_DB(string Ver, DateTime date, string notes = "")
        {


            try
            {
                Connection.Close();
                Connection.Open();
                // This SELECT only checks that the version table can be read; the reader is closed
                // at once so the shared connection is free for the next command.
                SqlCommand cmd = new SqlCommand("select * from [E_edarh].[dbo].[التحديث_الاصليه]  ", Connection);

                SqlDataReader dr = cmd.ExecuteReader();
                dr.Close();
            }
            catch (Exception ex)
            {
                // Any failure of that check leads to creating the table and inserting one row with
                // Ver, date and notes, with null strings stored as empty text. When the table
                // already exists nothing is written, so only the first call's values are recorded.
                // Exceptions raised here reach the caller.
                string q = "create  table [E_edarh].[dbo].[التحديث_الاصليه](ID int primary key identity(1,1),الاصدار nvarchar(50),التاريخ date,الملاحظات nvarchar(Max))";
                SqlCommand cmd = new SqlCommand(q, Connection);
                cmd.ExecuteNonQuery();
                q = "insert into [E_edarh].[dbo].[التحديث_الاصليه] (الاصدار,التاريخ ,الملاحظات) values(@ver ,@date,@notes)";
                cmd = new SqlCommand(q, Connection);
                cmd.Parameters.AddWithValue("@ver", Ver ?? "");
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@notes", notes ?? "");
                cmd.ExecuteNonQuery();
            }









        }
        #endregion

    }
}
