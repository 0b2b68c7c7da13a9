/*
 * Runs a right-to-left messaging form that queues outgoing messages as rows in the MobileMesages
 * SQL table and talks to a device through the SerialPort field sp. SQL work goes through the
 * shared newconnection.sqlconn, opened when found closed, and most writes are followed by a Fill
 * that reloads wait.ObveVelDataSet.MobileMesages, which the message grid is bound to. Three timer
 * handlers read text through ReadExisting, treat character 27 as the end of a frame and 29 as a
 * busy signal that shows labelX7. The static wait.currentPhone and wait.currentPhoneID carry the
 * selected message between handlers, and several menu actions act on the first ID in that list.
 * When the port box reads COM16, timers two and four do nothing and timer three inserts rows
 * instead of reading. A generated Resources class serves bitmaps through one lazily created
 * ResourceManager.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Threading;
using DevComponents.DotNetBar;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Net;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace ObveVel
{
    public partial class WhatsApp : Office2007Form
    {
        /// <summary>
        /// The baud rate and encoding of this port are changed in comports_SelectedIndexChanged,
        /// and several handlers check IsOpen before they touch it.
        /// </summary>
        private SerialPort sp = new SerialPort();
        public static string url;
        public static string token;
        private int tim;
        private int i;
        public WhatsApp()
        {
            // Builds the controls and wires their handlers; it must run before WhatsApp_Load,
            // which fills the comports box those handlers read.
            InitializeComponent();
        }
        private void WhatsApp_Load(object sender, EventArgs e)
        {
            // Lists the port names the system reports in the order returned. With no ports nothing
            // is selected and comports.Text stays empty, so no COM16 or COM18 branch later
            // matches.
            foreach (string s in SerialPort.GetPortNames())
            {
                comports.Items.Add(s);
            }
            if (comports.Items.Count > 0)
            {
                // Preselects the last listed port. Setting SelectedIndex raises
                // comports_SelectedIndexChanged, which at load time only clears listBox2 because
                // the port is not open yet.
                comports.SelectedIndex = comports.Items.Count - 1;
            }
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            connect();
        }
        private void textmesag_TextChanged(object sender, EventArgs e)
        {
            // The connect button is enabled only while the message box is empty. Typing a message
            // disables it, and clearing the text enables it again.
            if (textmesag.Text.Length == 0)
                buttonX2.Enabled = true;
            else
                buttonX2.Enabled = false;
        }
        private void textphone_TextChanged(object sender, EventArgs e)
        {
            // Because txtphone is bound to the الرقم column of waitObveVelDataBindingSource,
            // moving or clearing the current row of the wait grid changes its text and runs this
            // handler. It does nothing unless a message is typed and the port is open.
            if (textmesag.Text.Length == 0)
                return;
            if (sp.IsOpen == false)
                return;
            SqlCommand cmd;
            // A row is inserted only while the loaded table has no row with Status '0'. If such
            // rows are present, the phone change is ignored rather than queued. The sort argument
            // does not affect the count.
            if ((wait.ObveVelDataSet.MobileMesages.Select("[Status] ='0'", "timestamp")).Count() == 0)
            {
                string s;
                // On COM16 the Phone column gets the number, a literal backslash and r (the string
                // is verbatim, not a carriage return), then '+message=' and the text. Other ports
                // get '@', the number, a space and the text. Example: number 123 and text hi give
                // 123\r+message=hi, or @123 hi.
                if (comports.Text == "COM16")
                {
                    s = txtphone.Text + @"\r+message=" + textmesag.Text;
                }
                else
                {
                    s = "@" + txtphone.Text + " " + textmesag.Text;
                }

                // The composed string goes into Phone, while Message keeps the raw text and
                // Otherip is set to an empty string.
                cmd = new SqlCommand("insert into MobileMesages ([Phone],[Message],Otherip) values (@phone,@message,'')", newconnection.sqlconn);
                cmd.Parameters.AddWithValue("@phone", s);
                cmd.Parameters.AddWithValue("@message", textmesag.Text);
                if (newconnection.sqlconn.State == ConnectionState.Closed)
                    newconnection.sqlconn.Open();
                cmd.ExecuteNonQuery();
                if (newconnection.sqlconn.State == ConnectionState.Open)
                    newconnection.sqlconn.Close();
                // A reload failure is swallowed, so the grid can show stale rows even though the
                // insert has already been committed.
                try
                {
                    this.mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
                }
                catch { }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Works only in COM16 mode. Any other port name returns before listBox1 is cleared.
            if (comports.Text != "COM16")
                return;
            listBox1.Items.Clear();

            try
            {
                // If the WhatsApp web page body contains the pairing prompt text, a not-linked
                // notice is listed and Application.Exit is called. Any request or read error is
                // swallowed and execution continues to launch the jar.
                using (HttpWebResponse response = (HttpWebResponse)WebRequest.Create("https://web.whatsapp.com/").GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        // An empty CharacterSet falls back to utf-8, so GetEncoding always
                        // receives a name.
                        string charset = response.CharacterSet == "" ? "utf-8" : response.CharacterSet;
                        using (StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(charset)))
                        {
                            String strResponse2 = reader.ReadToEnd();
                            if (strResponse2.Contains("200 - Authentication and pairing"))
                            {
                                listBox1.Items.Add("مازال الهاتف غير موصول بموقع الواتس اب");
                                Application.Exit();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            string sApp = "cmd";
            // The jar path is quoted so a startup folder containing spaces stays one argument. /c
            // makes cmd exit once java returns.
            string sArguments = "/c java -jar \"" + Application.StartupPath + @"\QR\bin\QR.jar"" ";
            ExcuteCMDFile(sApp, sArguments);
            timer1.Enabled = true;
        }
        private void comports_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This first if governs the whole else-if chain below it. COM18 and COM15 get 9600
                // baud with the system default encoding, and any other name gets 115200 with
                // UTF-8. listBox2 is cleared whether or not the port is open.
                if (sp.IsOpen == true)
                    if (comports.Text == "COM18")
                    { sp.BaudRate = 9600; sp.Encoding = System.Text.Encoding.Default; }
                    else
                        if (comports.Text == "COM15")
                    { sp.BaudRate = 9600; sp.Encoding = System.Text.Encoding.Default; }
                    else
                    {
                        sp.BaudRate = 115200;
                        sp.Encoding = System.Text.Encoding.UTF8;
                    }
                listBox2.Items.Clear();
            }
            catch { }
        }
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The order matters: disconnect first, then blank the port text and disable the
            // connect button, so connect runs with an empty comports.Text.
            disconnect();
            comports.Text = "";
            buttonX2.Enabled = false;
            connect();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {

        }

        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void delelteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expects at least one entry in wait.currentPhoneID and deletes the row whose MsgID
            // equals the first one.
            SqlCommand cmd = new SqlCommand("delete from MobileMesages where MsgID =@id", newconnection.sqlconn);
            cmd.Parameters.AddWithValue("@id", wait.currentPhoneID[0]);
            if (newconnection.sqlconn.State == ConnectionState.Closed)
            {
                newconnection.sqlconn.Open();
            }
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            if (newconnection.sqlconn.State == ConnectionState.Open)
            {
                newconnection.sqlconn.Close();
            }
            try
            {
                mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
            }
            catch { }
        }
        private void editeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newSetting newSetting = new newSetting();
            // Removes up to two leading IDs, or fewer if the list is shorter, before opening
            // newSetting. Example: [5, 7, 9] becomes [9], so a later currentPhoneID[0] refers to
            // what was third.
            for (int k = 0; k < 2 && wait.currentPhoneID.Count > 0; k++)
                wait.currentPhoneID.RemoveAt(0);
            newSetting.Show();
        }
        private void listBox2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                try
                {

                    // Sends ';2' to the device and then blocks the UI thread for 500 ms before
                    // checking wait.currentPhone. The menu opens 55 pixels below the cursor only
                    // if that value is neither '/' nor empty.
                    Sendsp(";2");
                    Thread.Sleep(500);
                    if (wait.currentPhone == "/" || wait.currentPhone == "")
                        return;
                    Point pp = new Point(e.X, e.Y + 55);

                    contextMenuStrip2.Show(listBox2, pp);

                }
                catch
                { }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Guards on the first ID being '/' or empty, then sets Status '7' and timestamp '2' on
            // that row.
            if (wait.currentPhoneID[0] == "/" || wait.currentPhoneID[0] == "")
                return;
            SqlCommand cmd = new SqlCommand("update  MobileMesages set [MobileMesages].[Status]='7',timestamp='2'  where MsgID  =@id", newconnection.sqlconn);
            cmd.Parameters.AddWithValue("@id", wait.currentPhoneID[0]);
            if (newconnection.sqlconn.State == ConnectionState.Closed)
            {
                newconnection.sqlconn.Open();
            }
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            if (newconnection.sqlconn.State == ConnectionState.Open)
            {
                newconnection.sqlconn.Close();
            }
            try
            {
                mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
            }
            catch { }
        }
        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                try
                {

                    // Sends ';diplayline' and blocks the UI thread for 500 ms, then reads
                    // wait.currentPhone. contextMenuStrip1 opens at the cursor once for each
                    // matching listBox1 line. contextMenuStrip2 then opens 55 pixels lower whether
                    // or not any line matched.
                    Sendsp(";diplayline");
                    Thread.Sleep(500);
                    if (wait.currentPhone == "/" || wait.currentPhone == "")
                        return;
                    // Matching is exact string equality, asterisks included. Example: currentPhone
                    // 123 matches only an item whose text ends in *123*.
                    string s = "ارسال الرسالة للرقم *" + wait.currentPhone + "*";
                    for (int i = 0; i < listBox1.Items.Count; i++)
                    {
                        if (listBox1.Items[i].ToString() == s)
                        {
                            Point pp = new Point(e.X, e.Y);
                            contextMenuStrip1.Show(listBox1, pp);

                        }
                    }
                    Point pp2 = new Point(e.X, e.Y + 55);

                    contextMenuStrip2.Show(listBox1, pp2);

                }
                catch
                { }
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Uses the same guard as toolStripMenuItem1_Click, but sets Status '3' and timestamp
            // '0' on the first ID's row.
            if (wait.currentPhoneID[0] == "/" || wait.currentPhoneID[0] == "")
                return;
            SqlCommand cmd = new SqlCommand("update  MobileMesages set [MobileMesages].[Status]='3',timestamp='0'  where MsgID  =@id", newconnection.sqlconn);
            cmd.Parameters.AddWithValue("@id", wait.currentPhoneID[0]);
            if (newconnection.sqlconn.State == ConnectionState.Closed)
            {
                newconnection.sqlconn.Open();
            }
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            if (newconnection.sqlconn.State == ConnectionState.Open)
            {
                newconnection.sqlconn.Close();
            }
            try
            {
                mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
            }
            catch { }
        }
        /// <summary>
        /// For every id, rewrites Phone as "-" plus that row's own Phone and sets Status '3'.
        /// updated holds only the row count of the last update.
        /// </summary>
        private void listBox3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                try
                {
                    int updated = 0;

                    SqlCommand cmd;
                    // One connection is opened for the whole loop rather than once per update.
                    if (newconnection.sqlconn.State == ConnectionState.Closed)
                        newconnection.sqlconn.Open();

                    for (int i = 0; i < wait.currentPhoneID.Count; i++)
                    {
                        cmd = new SqlCommand("update MobileMesages set [Phone] = @phone,[Status]='3' where MsgID = @id", newconnection.sqlconn);
                        // The prefix source is the in-memory table, not the database. Example:
                        // Phone 555 becomes -555, and a second run gives --555. An ID absent from
                        // the loaded table makes Select return nothing and [0] throw; the outer
                        // catch swallows it after the earlier IDs are already updated.
                        cmd.Parameters.AddWithValue("@phone", "-" + wait.ObveVelDataSet.MobileMesages.Select("MsgID = " + wait.currentPhoneID[i])[0]["Phone"]);
                        cmd.Parameters.AddWithValue("@id", wait.currentPhoneID[i]);
                        updated = cmd.ExecuteNonQuery();
                    }
                    if (newconnection.sqlconn.State == ConnectionState.Open)
                        newconnection.sqlconn.Close();
                    mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);

                    // As in listBox1_MouseDown, contextMenuStrip3 appears only for an exact text
                    // match, and contextMenuStrip2 opens 55 pixels lower regardless.
                    string s = "ارسال هذه الرسائل";
                    for (int i = 0; i < listBox3.Items.Count; i++)
                    {
                        if (listBox3.Items[i].ToString() == s)
                        {
                            Point pp = new Point(e.X, e.Y);
                            contextMenuStrip3.Show(listBox3, pp);

                        }
                    }
                    Point pp2 = new Point(e.X, e.Y + 55);

                    contextMenuStrip2.Show(listBox3, pp2);

                }
                catch
                { }
        }
        private void labelX6_Click(object sender, EventArgs e)
        {
            // Clicking the device label empties listBox2 and reloads the message table from the
            // database.
            listBox2.Items.Clear();
            mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
        }
        /// <summary>
        /// Frame reader used for ports other than COM16. Characters at or above 29, and CR/LF, are
        /// collected. Code 27 ends a frame and processes it. Code 29 shows labelX7 and stops reading this
        /// batch, and the 29 itself is already appended by then.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // In COM16 mode this reader does nothing.
            if (comports.Text == "COM16")
            {
                return;
            }
            try
            {
                String sValue = ReadExisting(0);
                string mm = "";
                Array asciiValues = sValue.ToCharArray();
                foreach (char stt in asciiValues)
                {
                    if ((int)stt >= 29 || stt == '\r' || stt == '\n')
                        mm = mm + stt;
                    if ((int)stt == 27)
                    {
                        labelX7.Visible = false;

                        // Keeps text up to and including the '\r' of the last CRLF pair, dropping
                        // that '\n' and any partial line after it. Example: a\r\nb\r\nc gives
                        // a\r\nb\r. With no CRLF, LastIndexOf returns -1 and the frame passed on
                        // is empty.
                        string bd = mm.Substring(0, mm.LastIndexOf("\r\n") + 1);
                        processmag(bd, 1);


                        // After handling a frame, Timer2 disables itself once listBox2 holds more
                        // than 100 items.
                        if (listBox2.Items.Count > 100)
                        {
                            Timer2.Enabled = false;
                        }

                        break;
                    }
                    if ((int)stt == 29)
                    {
                        labelX7.Visible = true;

                        break;
                    }
                }
                // The table reloads on every tick, even when nothing was read.
                mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
            }
            catch { }
        }
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (comports.Text == "COM16")
            {
                if (textmesag.Text.Length == 0)
                {
                    return;
                }
                // Each tick makes two passes, and each pass inserts a row with a fixed Phone value
                // only while no loaded row has Status '0'. The first pass writes Message '161' and
                // the second an empty Message. The reload after the first insert decides whether
                // the second pass still sees no Status '0' rows.
                for (int i = 0; i < 2; i++)
                {
                    if (wait.ObveVelDataSet.MobileMesages.Select("[Status] = '0'", "timestamp").Count() == 0)
                    {
                        SqlCommand cmd;
                        string ii = "";
                        if (i == 0)
                            ii = "161";

                        cmd = new SqlCommand("insert into MobileMesages ([Phone],[Message],Otherip) values ('161@127.0.0.1','" + ii + "','')", newconnection.sqlconn);
                        if (newconnection.sqlconn.State == ConnectionState.Closed)
                            newconnection.sqlconn.Open();
                        cmd.ExecuteNonQuery();
                        if (newconnection.sqlconn.State == ConnectionState.Open)
                            newconnection.sqlconn.Close();
                        try
                        {
                            this.mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
                        }
                        catch { }
                    }
                }
                return;
            }
            try
            {
                if (!sp.IsOpen)
                    return;
                // Only codes at or above 29 are kept, so unlike timer2 CR and LF are dropped. On
                // 27 the whole collected text goes to processmag with flag 0.
                String sValue = ReadExisting(1);
                string mm = "";
                // listBox3's item count is saved before processing, so the table is reloaded only
                // when processing changed that count.
                string t = listBox3.Items.Count.ToString();

                Array asciiValues = sValue.ToCharArray();

                foreach (char stt in asciiValues)
                {
                    if ((int)stt >= 29)
                        mm = mm + stt;
                    if ((int)stt == 27)
                    {
                        labelX7.Visible = false;
                        processmag(mm, 0);
                        break;
                    }
                    if ((int)stt == 29)
                    {
                        labelX7.Visible = true;
                        break;
                    }
                }
                if (t != listBox3.Items.Count.ToString())
                {
                    mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
                }
            }
            catch { }
        }
        private void timer4_Tick(object sender, EventArgs e)
        {
            if (comports.Text == "COM16")
            {
                return;
            }
            // Any exception in this handler, SQL errors included, leads to a disconnect and
            // reconnect, instead of being ignored as in the other timers.
            try
            {
                String sValue = ReadExisting(2);
                string mm = "";
                Array asciiValues = sValue.ToCharArray();

                foreach (char stt in asciiValues)
                {
                    // Only codes at or above 29 are appended, so backspace, CR and the 27 and 29
                    // markers below that range never enter mm, while 29 itself does.
                    if ((int)stt >= 29 && ((int)stt != 8) && (int)stt != 13)
                        mm = mm + stt;
                    if ((int)stt == 27)
                    {
                        labelX7.Visible = false;

                        // The three marker checks are independent. A frame with #h# or #f# also
                        // contains #, so it runs its delete or update and is then logged to
                        // MobileStt. Example: #f# sets Status '1', clears timestamp and is logged.
                        if (mm.Contains("#h#"))
                        {

                            // The delete affects a row only if its MsgID is the first shared ID
                            // and its Message is exactly 'start'.
                            SqlCommand cmd = new SqlCommand("delete from MobileMesages where MsgID =@id and [Message]='start'", newconnection.sqlconn);
                            cmd.Parameters.AddWithValue("@id", wait.currentPhoneID[0]);
                            if (newconnection.sqlconn.State == ConnectionState.Closed)
                            {
                                newconnection.sqlconn.Open();
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            if (newconnection.sqlconn.State == ConnectionState.Open)
                            {
                                newconnection.sqlconn.Close();
                            }
                            mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
                        }
                        if (mm.Contains("#f#"))
                        {
                            SqlCommand cmd = new SqlCommand("update MobileMesages set [Status]='1',timestamp='' where MsgID =@id", newconnection.sqlconn);
                            cmd.Parameters.AddWithValue("@id", wait.currentPhoneID[0]);
                            if (newconnection.sqlconn.State == ConnectionState.Closed)
                            {
                                newconnection.sqlconn.Open();
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            if (newconnection.sqlconn.State == ConnectionState.Open)
                            {
                                newconnection.sqlconn.Close();
                            }
                            mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
                        }
                        if (mm.Contains("#"))
                        {
                            SqlCommand cmd = new SqlCommand("insert into MobileStt (StatusType) values (@status)", newconnection.sqlconn);
                            cmd.Parameters.AddWithValue("@status", mm);
                            if (newconnection.sqlconn.State == ConnectionState.Closed)
                            {
                                newconnection.sqlconn.Open();
                            }
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            if (newconnection.sqlconn.State == ConnectionState.Open)
                            {
                                newconnection.sqlconn.Close();
                            }
                        }
                        break;
                    }
                    if ((int)stt == 29)
                    {
                        // On 29 this timer stops itself, requests cancellation of
                        // backgroundWorker1, reports progress 0 and shows the busy label. Nothing
                        // in this handler re-enables the timer.
                        Timer4.Enabled = false;
                        backgroundWorker1.WorkerSupportsCancellation = true;
                        backgroundWorker1.CancelAsync();


                        backgroundWorker1.ReportProgress(0);
                        labelX7.Visible = true;

                        break;
                    }
                }
            }
            catch { disconnect(); connect(); }
        }
        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
        }
        private void contextMenuStrip3_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Branches on column 3 of the current row. For "8" and "2", id and phone are copied; the
        /// copied id stays first in the list. For anything other than "0", 10 by 10 test rows are
        /// queued.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // The current item must be a DataRowView. ItemArray index 3 is compared as text, index
            // 1 is copied to currentPhone and index 0 to currentPhoneID[0], which requires the
            // list to already hold an element.
            if (((DataRowView)(mobileMesagesBindingSource.Current)).Row.ItemArray[3].ToString() == "8")
            {
                wait.currentPhone = ((DataRowView)mobileMesagesBindingSource.Current).Row.ItemArray[1].ToString();
                wait.currentPhoneID[0] = ((DataRowView)mobileMesagesBindingSource.Current).Row.ItemArray[0].ToString();
                newSetting newSetting = new newSetting();
                return;
            }
            if (((DataRowView)(mobileMesagesBindingSource.Current)).Row.ItemArray[3].ToString() == "2")
            {
                wait.currentPhone = ((DataRowView)mobileMesagesBindingSource.Current).Row.ItemArray[1].ToString();

                wait.currentPhoneID[0] = ((DataRowView)mobileMesagesBindingSource.Current).Row.ItemArray[0].ToString();

            }
            else if (((DataRowView)(mobileMesagesBindingSource.Current)).Row.ItemArray[3].ToString() != "0")
            {
                {
                    // The nested loops make 100 passes. Each pass opens the connection if closed,
                    // inserts one row, closes it, reloads, sends over the port and reloads again.
                    // Phone splices ik into a fixed prefix and suffix, the suffix ending in a
                    // literal backslash and r, and Message is ik, so each ik value from 0 to 9 is
                    // inserted ten times.
                    for (int i = 0; i < 10; i++)
                    {
                        for (int ik = 0; ik < 10; ik++)
                        {
                            SqlCommand cmd;
                            if (newconnection.sqlconn.State == ConnectionState.Closed)
                                newconnection.sqlconn.Open();

                            {
                                cmd = new SqlCommand("insert into MobileMesages ([Phone],[Message]) values ('+2010" + ik.ToString() + @"01234567\r','" + ik.ToString() + "')", newconnection.sqlconn);
                                cmd.ExecuteNonQuery();
                            }
                            if (newconnection.sqlconn.State == ConnectionState.Open)
                                newconnection.sqlconn.Close();
                            mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
                            // The port payload ignores the inserted row. It is wait.currentPhone
                            // and wait.message, each followed by a real carriage return, and is
                            // identical on all 100 passes.
                            Sendsp(wait.currentPhone + "\r" + wait.message + "\r");

                            mobileMesagesTableAdapter.Fill(wait.ObveVelDataSet.MobileMesages);
                        }
                    }
                }
            }
        }

        private void حجزاليومToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the wait grid: the position is reset to 0, the whole data set is cleared,
            // then the query goes to newqueryforward with the set and binding source by ref. Rows
            // are filtered to status 1 with '#' inside تنبيه and sorted by تنبيه descending.
            // Clearing changes txtphone through its binding, so with a message typed and the port
            // open this can queue a send.
            string selectcommand = "select [الاسم] as الاسم ,[الرقم]  as الرقم,[تنبيه] as ميعاد,[ملاحظات] as ملاحظات  from wait where &+status=1 and تنبيه like '%" + "#" + "%' order by تنبيه desc";
            waitObveVelDataBindingSource.SetPositionTo(0);

            this.waitObveVelDataSet.

       Clear();

            newconnection.newqueryforward(ref selectcommand, ref this.waitObveVelDataSet, ref this.waitObveVelDataBindingSource);

        }

        private void المتابعهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same reload sequence as حجزاليومToolStripMenuItem_Click, but the filter looks for
            // '#' in ملاحظات instead of تنبيه.
            string selectcommand = "select [الاسم] as الاسم ,[الرقم]  as الرقم,[تنبيه] as ميعاد,[ملاحظات] as ملاحظات  from wait where &+status=1 and ملاحظات like '%" + "#" + "%'  order by تنبيه desc";

            waitObveVelDataBindingSource.SetPositionTo(0);

            this.
       waitObveVelDataSet.Clear();
            newconnection.newqueryforward(ref selectcommand, ref this.waitObveVelDataSet, ref this.waitObveVelDataBindingSource);

        }

        private void حسبالحالةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same reload sequence, but it selects status 0 rows where either ملاحظات or تنبيه
            // contains '#'.
            string selectcommand = "select [الاسم] as الاسم ,[الرقم]  as الرقم,[تنبيه] as ميعاد,[ملاحظات] as ملاحظات  from wait where &+status =0 and ( ملاحظات like '%" + "#" + "%' or تنبيه like '%" + "#" + "%')  order by تنبيه desc";

            waitObveVelDataBindingSource.SetPositionTo(0);

            this.
       waitObveVelDataSet.Clear();
            newconnection.newqueryforward(ref selectcommand, ref this.waitObveVelDataSet, ref this.waitObveVelDataBindingSource);

        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Runs only when the skin manager's application name matches one fixed value.
            // r.widget[2] then chooses the row: 2 or 9, 3 or 10, and 4 or 11 each insert one fixed
            // message row, and any other value inserts nothing. No Fill follows, so the grid shows
            // these rows only after a later reload.
            if (SkinManager.GlobalAppName == "DrFenrinor")
            {
                if ((int)r.widget[2] == 2 || (int)r.widget[2] == 9)
                {
                    SqlCommand cmd;

                    if (newconnection.sqlconn.State == ConnectionState.Closed)
                        newconnection.sqlconn.Open();

                    cmd = new SqlCommand("insert into MobileMesages ([Phone],[Message]) values ('+201000000001" + @"','أشكرك لاختيارى :  رقم هاتفى التعاقدى : 0100 000 00 03 بشرف تعاقدها معكم بتاريخ 28/1/2019 ')", newconnection.sqlconn);
                    cmd.ExecuteNonQuery();
                }
                if ((int)r.widget[2] == 3 || (int)r.widget[2] == 10)
                {
                    SqlCommand cmd;

                    if (newconnection.sqlconn.State == ConnectionState.Closed)
                        newconnection.sqlconn.Open();

                    cmd = new SqlCommand("insert into MobileMesages ([Phone],[Message]) values ('+201000000002" + @"','أشكرك لاختيارى :  رقم هاتفى التعاقدى : 0100 000 00 03 بشرف تعاقدها معكم بتاريخ 23/2/2019 ')", newconnection.sqlconn);
                    cmd.ExecuteNonQuery();
                }
                if ((int)r.widget[2] == 4 || (int)r.widget[2] == 11)
                {
                    SqlCommand cmd;

                    if (newconnection.sqlconn.State == ConnectionState.Closed)
                        newconnection.sqlconn.Open();

                    cmd = new SqlCommand("insert into MobileMesages ([Phone],[Message]) values ('+201000000003" + @"','اشكرك لاختيارى رقم هاتفى التعاقدى للدكتور سامي 00/000/00/03')", newconnection.sqlconn);
                    cmd.ExecuteNonQuery();
                }
            }

        }
    }
}
namespace ObveVel.Properties
{
    /// <summary>
    /// Strongly typed access to the ObveVel.Properties.Resources resource set. Each property looks
    /// up one named object through the shared ResourceManager, using the Culture value when it is
    /// set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        /// <summary>
        /// Built on the first read of ResourceManager and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Stays null until Culture is assigned. A null culture makes GetObject use the current
        /// thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   برجع الـ ResourceManager الـ cached اللي مستخدم في الكلاس ده.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Because of this null check, the manager bound to this assembly and base name is
                // built only once and then returned from the cached field.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ObveVel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each bitmap property casts GetObject's result. A missing name yields null, which the
        /// cast passes through, while an object of another type throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap _100
        {
            get
            {
                // The key has no underscore because a C# identifier cannot begin with a digit, so
                // the property name differs from the resource name here.
                return (System.Drawing.Bitmap)ResourceManager.GetObject("100", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap _11
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("11", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap refresh_button
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_button", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap refresh_button_png_2
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_button_png_2", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap dota
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("dota", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap spss
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("spss", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap FE
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("FE", resourceCulture);
            }
        }
    }
}
