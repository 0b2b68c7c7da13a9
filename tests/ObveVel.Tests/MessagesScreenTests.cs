/*
 * Runs the messages screen against a device process started for each test. The device's serial
 * port appears as a file once the process is ready. The constructor resets the static state of
 * wait, starts the device with its stderr captured, and waits for the port. Dispose stops the
 * device's whole process tree. Each test opens the screen through Open, connects to the port,
 * queues or seeds messages, and waits on the screen's lists, the MobileMesages Status value (0
 * queued, 1 sent, 3 stopped) or the device's log lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>
    /// The messages screen (WhatsApp) against the messaging device stand-in (stubs/SerialDevice),
    /// started for each test on a pseudo-terminal linked as /dev/ttyUSB8 and stopped after it.
    /// The test process needs LD_PRELOAD=libptymodem.so for Mono's SerialPort (see ptymodem.c).
    /// </summary>
    public class MessagesScreenTests : ScreenCatalogTest
    {
        private const string Port = "/dev/ttyUSB8";
        private const string Menu = "رسائلواتسابمدفوعهToolStripMenuItem";
        private readonly Process device;
        /// <summary>
        /// Lines the device writes to stderr arrive from a reader thread, so they are only touched
        /// under a lock.
        /// </summary>
        private readonly System.Collections.Generic.List<string> written = new System.Collections.Generic.List<string>();

        public MessagesScreenTests()
        {
            wait.ObveVelDataSet.MobileMesages.Clear();
            // The static phone state of wait carries over between tests, so it is reset to empty
            // before each one.
            wait.currentPhoneID = new System.Collections.Generic.List<string> { "" };
            wait.currentPhone = "";
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary's folder until it reaches the folder that holds the
            // device project.
            while (!Directory.Exists(Path.Combine(root, "stubs", "SerialDevice")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Removes a leftover link from an earlier run, so the wait below only sees the new
            // device's port.
            File.Delete(Port);
            device = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(root, "stubs/SerialDevice/bin/Debug/net10.0/SerialDevice.dll") + " --link " + Port + " --seconds 2") { UseShellExecute = false, RedirectStandardError = true });
            device.ErrorDataReceived += (s, e) => { lock (written) written.Add(e.Data); };
            device.BeginErrorReadLine();
            // The port file appears only once the device has linked it, so no test connects too
            // early.
            WaitUntil(() => File.Exists(Port), "the device's port");
        }

        public override void Dispose()
        {
            // The device runs socat, which runs the device's other half: each is stopped by its id.
            int[] ids = Descendants(device.Id).Concat(new[] { device.Id }).ToArray();
            // Descendants are listed before the device itself, and a single kill sends TERM to all
            // of them.
            Process.Start("kill", "-TERM " + string.Join(" ", ids)).WaitForExit();
            device.WaitForExit(5000);
            File.Delete(Port);
            base.Dispose();
        }

        private static int[] Descendants(int id)
        {
            int[] children = Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(n => n.All(char.IsDigit)).Where(n =>
            {
                try
                {
                    string stat = File.ReadAllText("/proc/" + n + "/stat");
                    // In /proc/<pid>/stat, the state field follows the last ')', and the parent id
                    // comes after it. The last ')' is used because the command name in parentheses
                    // may itself contain ')' or spaces.
                    return stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == id.ToString();
                }
                catch (IOException)
                {
                    // A process can exit between the listing and the read, and it is then skipped.
                    return false;
                }
            }).Select(int.Parse).ToArray();
            // Recursion lists grandchildren before children, so deeper processes come first.
            return children.SelectMany(Descendants).Concat(children).ToArray();
        }

        private static void Connect(WhatsApp w)
        {
            ComboBox ports = Ui.Get<ComboBox>(w, "comports");
            Assert.Contains(Port, ports.Items.Cast<string>());
            ports.SelectedItem = Port;
            Ui.Click(w, "buttonX2");
            // The label must name the port once it is open, and the device's "/" line must reach
            // listBox2 before anything is sent.
            Assert.Equal("متصل على " + Port, Screens.Text(w, "labelX5"));
            WaitUntil(() => Items(w, "listBox2").Contains("/"), "the device's line");
        }

        /// <summary>Types the message, then the phone: the phone's change queues it.</summary>
        private static void Queue(WhatsApp w, string phone, string text)
        {
            Screens.Type(w, "textmesag", text);
            Screens.Type(w, "txtphone", phone);
        }

        /// <summary>A right click on the device list asks the device for its line.</summary>
        private static void AskDevice(WhatsApp w)
        {
            Ui.Call(Ui.Get<ListBox>(w, "listBox2"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
        }

        private static object Status(string phone)
        {
            // Phone is stored as "@", the number, a space and the text, so this prefix pattern
            // finds the row of one number.
            return Scalar("select Status from MobileMesages where Phone like @p0", "@" + phone + " %");
        }

        /// <summary>Opens the screen; its port is closed afterwards, whatever happened.</summary>
        private static void Open(Action<WhatsApp> drive)
        {
            Screens.Open<WhatsApp>(Menu, w =>
            {
                try
                {
                    drive(w);
                }
                finally
                {
                    // Runs even when drive fails, so the serial port is released before Dispose
                    // stops the device.
                    Ui.Call(w, "disconnect");
                }
            });
        }

        [Fact]
        public void MessageQueuedForAPhoneIsHandedToTheDeviceAndMarkedSent()
        {
            Open(w =>
            {
                Connect(w);
                Queue(w, "0999111222", "موعدك غدا");
                // Queued but not yet handed to the device: status 0.
                Assert.Equal("0", Status("0999111222"));

                // The device answers the request with its line, and that answer makes the screen
                // hand over the queued message.
                AskDevice(w);
                WaitUntil(() => Items(w, "listBox1").Contains("ارسال الرسالة للرقم *0999111222*"), "the message handed");
                Assert.Equal(new[] { "ارسال هذه الرسائل", "@0999111222 موعدك غدا" }, Items(w, "listBox3"));
                // The device's sent frame sets status 1, and MobileStt then records "#f#" followed
                // by the number.
                WaitUntil(() => "1".Equals(Status("0999111222")), "the sent frame");
                Assert.Contains("0999111222", Items(w, "listBox2"));
            });

            Assert.Equal("#f#0999111222", Scalar("select StatusType from MobileStt"));
        }

        /// <summary>Both "/" answers come after the message is queued; only the first hands it.</summary>
        [Fact]
        public void MessageIsWrittenToTheDeviceOnceWhenTheDeviceWasAskedTwice()
        {
            Open(w =>
            {
                Connect(w);
                Queue(w, "0999111333", "موعدك اليوم");
                AskDevice(w);
                AskDevice(w);
                // Only the first of the two answers finds the message still waiting, so the
                // device's log must show it written exactly once.
                WaitUntil(() => "1".Equals(Status("0999111333")), "the sent frame");
            });

            lock (written)
                Assert.Single(written, l => l == "SerialDevice <- 0999111333");
        }

        [Fact]
        public void MessageTheDeviceWorksOnCanBeStoppedDeletedAndEdited()
        {
            // Two seeded messages are handed over in order once connected, and each is acted on
            // while it is the current one.
            Query("insert into MobileMesages (Phone, Message, Otherip) values (@p0, @p1, '')", "@0999000111 أولى", "أولى");
            Query("insert into MobileMesages (Phone, Message, Otherip) values (@p0, @p1, '')", "@0999000222 ثانية", "ثانية");

            Open(w =>
            {
                Connect(w);
                WaitUntil(() => Items(w, "listBox1").Contains("ارسال الرسالة للرقم *0999000111*"), "the first message handed");
                // Stop sets status 3, and delete then removes the row, so Status finds none.
                Ui.Get<ToolStripMenuItem>(w, "toolStripMenuItem2").PerformClick();
                Assert.Equal("3", Status("0999000111"));
                Ui.Get<ToolStripMenuItem>(w, "delelteToolStripMenuItem").PerformClick();
                Assert.Null(Status("0999000111"));

                // After the first is deleted, the second is handed over. Editing it opens
                // newSetting, filled with its text.
                WaitUntil(() => Items(w, "listBox1").Contains("ارسال الرسالة للرقم *0999000222*"), "the second message handed");
                Ui.Get<ToolStripMenuItem>(w, "editeToolStripMenuItem").PerformClick();
                Form edit = Screens.Opened<newSetting>();
                Assert.Equal("ثانية", Screens.Text(edit, "txtMessage"));
                Screens.Type(edit, "txtMessage", "ثانية معدلة");
                Ui.Click(edit, "buttonSave");
            });

            // The edit leaves Phone unchanged, so it still locates the row.
            Assert.Equal("ثانية معدلة", Scalar("select Message from MobileMesages where Phone = @p0", "@0999000222 ثانية"));
        }

        /// <summary>Processing the chosen message marked 8 keeps its id first, for the menus that act on it.</summary>
        [Fact]
        public void ProcessedMessageMarkedEightCanThenBeStopped()
        {
            Query("insert into MobileMesages (Phone, Message, Status, Otherip) values (@p0, @p1, '8', '')", "@0999000444 ثالثة", "ثالثة");

            Open(w =>
            {
                // A click on labelX6 shows the messages marked 8. Choosing one and processing it
                // keeps its id for the stop menu, which then sets 3.
                Ui.Call(Ui.Get<Control>(w, "labelX6"), "OnClick", EventArgs.Empty);
                Screens.Click(Ui.Get<DataGridView>(w, "mobileMesagesDataGridView"), 0);
                Ui.Click(w, "buttonX4");
                Ui.Get<ToolStripMenuItem>(w, "toolStripMenuItem2").PerformClick();
            });

            Assert.Equal("3", Status("0999000444"));
        }

        [Fact]
        public void TodaysBookingsListTheMarkedVisitorsStillWaiting()
        {
            // Only a visitor whose alert starts with "#" and whose status is 1 is listed; each of
            // the other two fails one of these conditions.
            Query("insert into wait (الاسم, الرقم, تنبيه, status) values (@p0, '0999111222', '#10:00', 1)", "سامي");
            Query("insert into wait (الاسم, الرقم, تنبيه, status) values (@p0, '0999333444', '11:00', 1)", "ليلى");
            Query("insert into wait (الاسم, الرقم, تنبيه, status) values (@p0, '0999555666', '#12:00', 0)", "رامي");

            Open(w =>
            {
                Ui.Get<ToolStripMenuItem>(w, "حجزاليومToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "سامي" }, Column(w, "waitDataGridView", "الاسم"));
                // The listed booking's number is put into the phone box.
                Assert.Equal("0999111222", Screens.Text(w, "txtphone"));
            });
        }

        [Fact]
        public void QueueTakesAMessageOnlyOnAnOpenPortAndOneAtATime()
        {
            Open(w =>
            {
                // Not connected yet, so nothing is queued, and clearing the text keeps it from
                // being queued later.
                Queue(w, "0999000111", "قبل الاتصال");
                Screens.Type(w, "textmesag", "");
                Connect(w);
                Queue(w, "0999000222", "أولى");
                // A second message while the first is still queued is refused, so only the first
                // row exists.
                Queue(w, "0999000333", "ثانية");
            });

            Assert.Equal(new object[] { "@0999000222 أولى" }, Query("select Phone from MobileMesages").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void DeviceFramesDropTheHandshakeMessageAndShowTheDeviceBusy()
        {
            Open(w =>
            {
                Connect(w);
                // A message whose text is "start" acts as a handshake: once the device answers,
                // its row is deleted and MobileStt records "#h#".
                Queue(w, "0999000555", "start");
                AskDevice(w);
                WaitUntil(() => Convert.ToInt64(Scalar("select count(*) from MobileMesages")) == 0, "the handshake");
                Assert.Equal("#h#", Scalar("select StatusType from MobileStt"));

                Queue(w, "0999000666", "موعد");
                AskDevice(w);
                WaitUntil(() => Items(w, "listBox2").Contains("0999000666"), "the device taking the message");
                // Sendsp writes a raw frame while the device holds a message, and the busy label
                // must then appear.
                Ui.Call(w, "Sendsp", "0999000777\rثانية\r");
                WaitUntil(() => Ui.Get<Control>(w, "labelX7").Visible, "the busy label");
            });
        }
    }
}
