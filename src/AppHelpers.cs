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
        public static string server = p.Settings.Default.serverName;
        public static string data = p.Settings.Default.data;
        public static string pass = p.Settings.Default.pass;

        public static decimal Amount = 0;
        public static string SecondaryId;
        public static SqlConnection Connection = new SqlConnection { ConnectionString = "Data Source=" + server + ";Initial Catalog=" + data + ";" + "persist security info=True;user id=sa;password=" + pass + ";" };
        internal static int DefaultDataView = 0;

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
                Connection.Close();
                Connection.Open();
                SqlCommand cmd = new SqlCommand("update  " + u + " Set " + m + "  where id =" + x, Connection);
                cmd.ExecuteNonQuery();
                Connection.Close();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
        }


        #region Type de combobox

        public static DataSet LoadData(string s)
        {

            SqlDataAdapter SDA = new SqlDataAdapter(s, Connection);


            DataSet DS = new DataSet();
            try { SDA.Fill(DS); }
            catch
            {
            }



            return DS;
        }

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
            LoadData2(w);
        }
        public static void select2(string w)
        {
        }




        #endregion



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

        public static void addDGV(DataGridView DGV, int v, string d)
        {
            int rowcount = DGV.RowCount - 1;
            if (d.ToString() == "ids_p")
            {
                DGV.Rows[rowcount].Cells[v].Value = (r2.dv.Rows.Count + 1);
            }
            else if (d.ToString() == "ids_m")
            {
                DGV.Rows[rowcount].Cells[v].Value = (r2.dv1.Rows.Count + 1);
            }
            else if (d.ToString() == "ids_k")
            {
                DGV.Rows[rowcount].Cells[v].Value = (r2.kar.Rows.Count + 1);

            }
            else if (d.ToString() == "no_c4")
            {
                DGV.Rows[rowcount].Cells[v].Value = (vafak.dvk.Rows.Count + 1);
            }
            else if (d.ToString() == "purcheses_id")
            {
                DGV.Rows[rowcount].Cells[v].Value = (fatora3.dv.Rows.Count + 1);
            }
        }


        public static void sumDGV(DataGridView DGV, int v)
        {
            try
            {
                int rowcount = DGV.RowCount - 1;
                double summ = 0;

                summ = summ + Convert.ToDouble(r2.dv.Rows[rowcount].Cells[v].Value);//القيمة
                r2.lbk.Text = summ.ToString();

            }
            catch (Exception)
            {
            }
        }
        public static void SumGridColumnK(DataGridView DGV, int v)
        {

            int rowcount = DGV.RowCount - 1;
            double summ = 0;

            summ = summ + Convert.ToDouble(r2.kar.Rows[rowcount].Cells[1].Value);//القيمة
            r2.lbk.Text = "";


        }

        #region تحديد (صفوف ,حصة) dgv
        public static void selectdv(DataGridView DV, int v, string c)
        {
            string q = "select * from  مرتبات where كود_المرتب like '%' + '" + v + "'+'%' ";
            SqlCommand cs = new SqlCommand("select count(*) from  مرتبات where كود_المرتب like '%' + '" + v + "'+'%' ", Connection);
            SqlDataAdapter da = new SqlDataAdapter(q, Connection);
            DataSet ds = new DataSet();
            SqlDataAdapter SDA = new SqlDataAdapter("select sum(الرصيد) from  مرتبات where كود_المرتب like '%' + '" + v + "'+'%'  and الرصيد>0 ", Connection);
            SqlDataAdapter SDA2 = new SqlDataAdapter("select sum(الرصيد) from  مرتبات where كود_المرتب like '%' + '" + v + "'+'%'  and الرصيد<0 ", Connection);


            DataSet ds1 = new DataSet();
            DataSet ds21 = new DataSet();
            SDA.Fill(ds1);
            SDA2.Fill(ds21);

            if (c != "")
            {
                q = q + " and الطبيب_المحول_اليه =@c";
                cs = new SqlCommand("select count(*) from  مرتبات where كود_المرتب like '%' + '" + v + "'+'%' and الطبيب_المحول_اليه =@c", Connection);
                cs.Parameters.AddWithValue("@c", c ?? "");
                da = new SqlDataAdapter(q, Connection);
                ds = new DataSet();
                SDA = new SqlDataAdapter("select sum(الرصيد) from  مرتبات where كود_المرتب like '%' + '" + v + "'+'%' and الطبيب_المحول_اليه =@c   and الرصيد>0", Connection);
                SDA.SelectCommand.Parameters.AddWithValue("@c", c ?? "");
                SDA2 = new SqlDataAdapter("select sum(الرصيد) from  مرتبات where كود_المرتب like '%' + '" + v + "'+'%' and الطبيب_المحول_اليه =@c  and الرصيد<0", Connection);
                SDA2.SelectCommand.Parameters.AddWithValue("@c", c ?? "");






                ds1 = new DataSet();
                SDA.Fill(ds1);
                ds21 = new DataSet();
                SDA2.Fill(ds21);
            }
            Connection.Close();
            Connection.Open();
            using (SqlCommand com = new SqlCommand(q, Connection))
            {
                if (c != "") com.Parameters.AddWithValue("@c", c ?? "");
                da = new SqlDataAdapter();
                da.SelectCommand = com;
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds, "g");
                DV.DataSource = ds.Tables[0];
                SqlDataReader dr = cs.ExecuteReader();

                int count = 0;
                if (dr.Read())
                {
                    count = int.Parse(dr[0].ToString());
                }

                DefaultDataView = DV.Rows.Count;
                DataSet st = r2.Hesab2();
                double sum = 0;
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (ds1.Tables[0].Rows[0].ItemArray[0].ToString() != "" && ds1.Tables[0].Rows[0].ItemArray[0].ToString() != null)
                    {
                        sum = Convert.ToDouble(ds1.Tables[0].Rows[0].ItemArray[0].ToString());
                    }
                }
                double sum2 = 0;
                if (ds21.Tables[0].Rows.Count > 0)
                {
                    if (ds21.Tables[0].Rows[0].ItemArray[0].ToString() != "" && ds21.Tables[0].Rows[0].ItemArray[0].ToString() != null)
                    {
                        sum2 = Convert.ToDouble(ds21.Tables[0].Rows[0].ItemArray[0].ToString());
                    }
                }
                long s1 = Convert.ToInt64(sum) + Convert.ToInt64(st.Tables[0].Rows[0][0].ToString());
                long s2 = Convert.ToInt64(sum2) - Convert.ToInt64(st.Tables[0].Rows[0][1].ToString());

                r2.lbl_purcheses.Text = String.Format("{0:#,0}", s1);
                r2.lbl_purcheses2.Text = String.Format("{0:#,0}", s2);


                #region الالوان
                for (int i = 0; i < DefaultDataView; i++)
                {

                    string qq;
                    qq = DV.Rows[i].Cells[0].Value.ToString();
                    if (qq == "ضيف")
                    {

                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }

                    else if (qq == "كسر")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "قلع")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "حشوات كلس")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "حشوات جذور")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "تركيبات ابدال(جسور)")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "قاعده او زنقار")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "مسمار ")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "انتباه")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }

                    else if (qq == "متابعة حشو")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "تنظيف وتلميع")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "زيارة عاجلة")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "تركيب طقم")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "متابعة علاج")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "ترميم")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (qq == "تسليم طقم")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.Black;
                        DV.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }

                    if (Convert.ToDateTime(DV.Rows[i].Cells[10].Value.ToString()) < r2.dat10.Value)
                    {
                        DV.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(255, 128, 128);
                    }
                    if (qq == "تنظيف وتلميع")
                    {
                        DV.Rows[i].Cells[0].Style.ForeColor = Color.White;
                        DV.Rows[i].DefaultCellStyle.ForeColor = Color.White;

                        if (DV.Rows[i].Cells[10].Value.ToString() == "مراجع متأخر!")
                        { DV.Rows[i].Cells[10].Style.BackColor = Color.Orange; }
                        else
                        {
                            DV.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(192, 64, 0);
                        }


                    }
                }
                #endregion
            }
        }

        public static void selectrow(DataGridView DV)
        {
            try
            {
                r2.esm.Text = DV.CurrentRow.Cells[0].Value.ToString();
                r2.mrtb.Text = DV.CurrentRow.Cells[1].Value.ToString();

                SqlDataAdapter sda = new SqlDataAdapter("select * from  مريض_مرتب where كود_المرتب=@mrtb", Connection);
                sda.SelectCommand.Parameters.AddWithValue("@mrtb", r2.mrtb.Text);
                DataSet ds = new DataSet { Locale = System.Globalization.CultureInfo.InvariantCulture };
                sda.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    r2.mrz1.Text = ds.Tables[0].Rows[0].ItemArray[1].ToString();
                }
            }
            catch (Exception)
            {
            }

        }


        #endregion
        internal static void sersh(DataGridView DV, int p, string p_3)
        {

            after_order.bs.Filter = "نوع_الفاتورة like '%'+'" + p + "' +'%' and (المريض like N'%" + p_3 + "%'  or الفاتورة like '%'+'" + p_3 + "' +'%' or التاريخ like N'%" + p_3 + "%' or الاجمالى like N'%" + p_3 + "%'  or الطبيب like N'%" + p_3 + "%')";
            r2.dvm.ClearSelection();
            int indx = r2.dvm.FirstDisplayedScrollingRowIndex;
            if (r2.dvm.Rows.Count > 0)
            {
                r2.dvm.Rows[indx].Selected = true;
                r2.dvm.CurrentCell = r2.dvm.Rows[indx].Cells[0];
                AppHelpers.Amount = Convert.ToDecimal(r2.dvm.Rows[indx].Cells[0].Value);
                store_and_arrevals.in_id = AppHelpers.Amount;
                process_time_note.id = Convert.ToInt32(AppHelpers.Amount);
                buy_warihose_bill.in_id = Convert.ToInt32(AppHelpers.Amount);
            }

        }

        internal static void ching(DataGridView DV, int p, string p_3)
        {
            try
            {
                AppHelpers.Amount = Convert.ToInt32(after_order.maridt.CurrentRow.Cells[0].Value);
            }
            catch
            {
            }
            after_order.bs.Filter = "نوع_الفاتورة like '%'+'" + p + "' +'%' and (المريض like N'%" + p_3 + "%'  or الفاتورة like '%'+'" + p_3 + "' +'%' or التاريخ like N'%" + p_3 + "%' or الاجمالى like N'%" + p_3 + "%' or الطبيب like N'%" + p_3 + "%' )";
            r2.dvm.ClearSelection();
            DataGridViewRow dr = r2.dvm.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.ToString().Equals(AppHelpers.Amount.ToString())).First();
            dr.Selected = true;
            AppHelpers.Amount = Convert.ToDecimal(dr.Cells[0].Value);
            store_and_arrevals.in_id = AppHelpers.Amount;
            process_time_note.id = Convert.ToInt32(AppHelpers.Amount);
            buy_warihose_bill.in_id = Convert.ToInt32(AppHelpers.Amount);
        }


        public static void screen(DataGridView dv, System.Windows.Forms.Form fr, int dv_height1024, int dv_height768)
        {

            int h = Screen.PrimaryScreen.Bounds.Height;
            int w = Screen.PrimaryScreen.Bounds.Width;
            AppHelpers.Height = Screen.PrimaryScreen.Bounds.Height;
            AppHelpers.Width = Screen.PrimaryScreen.Bounds.Width;


            fr.Top = (h - 600) / 2;
            fr.Left = (w - 1000) / 2;
            if (h == 1024)
            {
                dv.Height = dv_height1024;
            }
            else if (h == 768)
            {
                dv.Height = dv_height768;
            }
            r2.v = AppHelpers.Rate;
            r2.k = AppHelpers.RateK;
            AppHelpers.Rate = AppHelpers.RateK * (w - 817);
            AppHelpers.RateK = AppHelpers.Rate / (w - 817);




        }

        public static void screen_back()
        {
            int w = Screen.PrimaryScreen.Bounds.Width;

            try
            {
                AppHelpers.Rate = AppHelpers.RateK * (w - 817);
            }
            catch (Exception)
            {

            }
        }


        #region اعداد حروف

        internal static string NumberToArWord(string num)
        {
            const int MAX_DIGIT = 12;

            // Cut number if length is too long
            string formatNum = num.Length >= MAX_DIGIT ? num.Substring(num.Length - MAX_DIGIT + 1) : num;

            return NumberToArWordGenerator(int.Parse(formatNum));
        }
        private static string NumberToArWordGenerator(int number)
        {
            var Arr = new[] { "صفر", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
               "أحد عشر", "اثنا عشر", "ثلاثة عشر", "اربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية  عشر", "تسعة عشر", "عشرون" };
            var multiOfTenToArr = new[] { "صفر", "عشرة", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };

            if (number <= 20)
                return Arr[number];

            if (number < 100)
            {
                if (number % 10 == 0)
                    return multiOfTenToArr[number / 10];
                string w1 = Arr[number % 10];
                string w = w1 + " و" + multiOfTenToArr[number / 10];
                return (w);
            }

            if (number < 200)
                return "مئة و" + NumberToArWordGenerator(number % 100);

            if (number < 1000)
                return NumberToArWordGenerator(number / 100) + "مئة و" + NumberToArWordGenerator(number % 100);

            if (number < 2000)
                return "ألف و" + NumberToArWordGenerator(number % 1000);

            if (number < 1000000)
                return NumberToArWordGenerator(number / 1000) + "الاف و " + NumberToArWordGenerator(number % 1000);

            if (number < 2000000)
                return "مليون و " + NumberToArWordGenerator(number % 1000000);

            if (number < 1000000000)
                return NumberToArWordGenerator(number / 1000000) + "ملايين و " + NumberToArWordGenerator(number % 1000000);

            if (number < 2000000000)
                return "مليار و" + NumberToArWordGenerator(number % 1000000000);

            return NumberToArWordGenerator(number / 1000000000) + "مليار و " + NumberToArWordGenerator(number % 1000000000);
        }


        #endregion
        internal static string HashPassword(string Password)
        {
            var ByteValue = Encoding.UTF8.GetBytes(Password);
            var Hashvalue = new SHA256CryptoServiceProvider().ComputeHash(ByteValue);
            var BytetoStringRes = BitConverter.ToString(Hashvalue);
            return BytetoStringRes.Replace("-", "");
        }

        internal static void SerializeGrid(DataGridView DV)
        {

            d_srch.bs.Filter = "اسم_الطبيب like '%" + dat_srch.oldtxt + "%'";
            DataGridViewRow dr = DV.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.ToString().Equals(AppHelpers.Amount.ToString())).First();
            if (dr != null)
            {
                dr.Selected = true;
            }
            AppHelpers.Amount = Convert.ToDecimal(dr.Cells[0].Value);
        }


        internal static void color(DataGridView DV)
        {
            AppHelpers.DefaultDataView = DV.Rows.Count;

            #region الالوان
            for (int i = 0; i < DefaultDataView; i++)
            {

                string q;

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

                cell.Style = new DataGridViewCellStyle { ForeColor = color };
            }
        }

        internal static void color25(DataGridView DV)
        {



            for (int i = 0; i < DefaultDataView; i++)
            {
                DV.Rows[10].Cells[6].Style.BackColor = Color.White;
                int row = 0;

                row = 5;
                {
                    try
                    {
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
                SqlCommand cmd = new SqlCommand("select * from [E_edarh].[dbo].[التحديث_الاصليه]  ", Connection);

                SqlDataReader dr = cmd.ExecuteReader();
                dr.Close();
            }
            catch (Exception ex)
            {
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

        public static void del_row_mk(DataSet ttb_del, int cod)
        {

            var but = MessageBox.Show(" هل تريد حذف قائمة  " + (ttb_del.Tables.Count + 1) + "؟", "حذف القائمة", MessageBoxButtons.YesNo);
            if (but == DialogResult.Yes)
            {
                string q = @"Begin tran delete     
                  delete from [dbo].[المشتريات] where المخزن_id = " + cod+" ";
                q += "declare @sq int declare @sq2 int set @sq2=0 while(@sq2<10)";
                q += @"
begin    
set @sq = ISDATE(convert(varchar,dateadd(day,@sq2,'01/01/2000')))

alter table [dbo].[مخزن_بيانات]

drop constraint[مخزن_بيانات" + (ttb_del.Tables.Count + 1) + @"]                   
delete from [dbo].[مخزن_بيانات] where مخزن_بيانات.الكود = " + cod + @"
set @sq2=@sq2+1
end  
commit tran";
                SqlCommand cmd = new SqlCommand(q, Connection);
                cmd.ExecuteNonQuery();

                buy_warihose_bill.in_date = DateTime.Now;
                buy_warihose_bill.id = 1;
                Main_Page.add_menuindex(803);
                buy_warihose_bill f = new buy_warihose_bill();
                f.MdiParent = Main_Page.ActiveForm;
                f.Show();
            }

        }

    }
}
