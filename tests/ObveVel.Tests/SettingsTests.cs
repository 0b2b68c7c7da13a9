/*
 * Each test writes a known view.ini beside the program, then opens the clinic settings or
 * employees screen from the main window's menu through Screens.Open, drives its controls, and
 * checks what was stored with Program.viewget or the users table with Query and Scalar. Other
 * tests build Form1 directly with a chosen login.userType to read which menu items are enabled, or
 * open the notes dialogs through Screens.Within. The file must be written before any screen opens,
 * because the screen reads it at Load. Dispose puts back the earlier file and the login fields, so
 * tests don't leak state into one another.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>
    /// Clinic settings (الاطباء → edadat, over view.ini beside the program), the employees screen
    /// (الموظفين → edadat02) with login and the role locking of the main window, and the notes dialogs.
    /// </summary>
    public class SettingsTests : DatabaseTest
    {
        private static readonly string View = Path.Combine(Application.StartupPath, "view.ini");
        /// <summary>
        /// Field initializers run before the constructor body overwrites the file, so this holds
        /// the file as it was before the test; null means there was no file, and Dispose then
        /// deletes it.
        /// </summary>
        private readonly string kept = File.Exists(View) ? File.ReadAllText(View) : null;
        /// <summary>
        /// login.user, userCode and userType are static and are changed by the login and
        /// menu-locking tests, so they are kept here for Dispose.
        /// </summary>
        private readonly string[] who = { login.user, login.userCode, login.userType };

        public SettingsTests()
        {
            // Times are stored as hh:mm:ss and printReceipt as a combo index; the later assertions
            // are traced from these values.
            File.WriteAllLines(View, new[] { "CustName=عيادة النور", "_h=08:00:00", "_ampm=م", "_type=20", "_dolla=ليرة",
                "_Tsh=نعم", "_thes=لا", "deftime=10:15:00", "nottime=17:30:00", "not1=أ", "not2=ب", "not3=ج", "not4=د", "printReceipt=3" });
        }

        public override void Dispose()
        {
            // A file is restored only if one existed, so a test run leaves no view.ini behind.
            if (kept == null) File.Delete(View); else File.WriteAllText(View, kept);
            login.user = who[0]; login.userCode = who[1]; login.userType = who[2];
            base.Dispose();
        }

        /// <summary>
        /// The generic Screens.Open passes only an edadat form to drive; any other screen it opens
        /// is closed without being driven.
        /// </summary>
        private static void Settings(Action<edadat> drive)
        {
            Screens.Open("الاطباءToolStripMenuItem", drive);
        }

        private static void Employees(Action<edadat02> drive)
        {
            Screens.Open("الموظفينToolStripMenuItem", drive);
        }

        private static bool Checked(Form form, string radio)
        {
            return Ui.Get<RadioButton>(form, radio).Checked;
        }

        [Fact]
        public void SettingsOpenWithTheStoredValuesAndSaveWritesThemForTheNextOpening()
        {
            Settings(f =>
            {
                // The sen and ser boxes both show _dolla, and nots and nots4 show not1 and not4.
                Assert.Equal(new[] { "عيادة النور", "ليرة", "ليرة", "أ", "د" }, new[] { "nam", "sen", "ser", "nots", "nots4" }.Select(c => Screens.Text(f, c)));
                Assert.Equal(TimeSpan.Parse("10:15"), Ui.Get<DateTimePicker>(f, "h").Value.TimeOfDay);
                Assert.Equal(TimeSpan.Parse("17:30"), Ui.Get<DateTimePicker>(f, "m").Value.TimeOfDay);
                // _Tsh=نعم checks radioButton1 and _thes=لا checks radioButton4, the same pairing
                // the English-word theory shows.
                Assert.True(Checked(f, "radioButton1") && Checked(f, "radioButton4"));
                ComboBox print = Ui.Get<ComboBox>(f, "cb_CashPr");
                Assert.Equal(5, print.Items.Count);
                Assert.Equal(3, print.SelectedIndex);

                Screens.Type(f, "sen", "يورو");
                // Typing in sen is mirrored into ser.
                Assert.Equal("يورو", Screens.Text(f, "ser"));
                // The padded note comes back trimmed in the file after save.
                Screens.Type(f, "nots", "  موعدك غداً  ");
                // 11.75 hours after midnight is 11:45:00, which becomes deftime once saved.
                Ui.Get<DateTimePicker>(f, "h").Value = DateTime.Today.AddHours(11.75);
                Ui.Get<DateTimePicker>(f, "m").Value = DateTime.Today.AddHours(19);
                print.SelectedIndex = 4;
                // Save reports its success message and hides the screen.
                Assert.Contains("تم الحفظ بنجاح", Ui.Run(() => Ui.Click(f, "buttonX5")));
                Assert.False(f.Visible);
            });

            // _ampm, _type and CustName are not edited by the test, so they must still hold the
            // constructor's values.
            Assert.Equal(new[] { "يورو", "موعدك غداً", "11:45:00", "19:00:00", "4", "م", "20", "عيادة النور" },
                new[] { "_dolla", "not1", "deftime", "nottime", "printReceipt", "_ampm", "_type", "CustName" }.Select(Program.viewget));
            Settings(f =>
            {
                Assert.Equal("يورو", Screens.Text(f, "sen"));
                Assert.Equal("موعدك غداً", Screens.Text(f, "nots"));
                Assert.Equal(TimeSpan.Parse("11:45"), Ui.Get<DateTimePicker>(f, "h").Value.TimeOfDay);
                Assert.Equal(4, Ui.Get<ComboBox>(f, "cb_CashPr").SelectedIndex);
            });
        }

        [Fact]
        public void YesNoOptionsAreStoredAsTheyChangeWithoutSave()
        {
            // A radio change is written to the file at once, but a time change is stored only by
            // save, so deftime is still 10:15:00 afterwards.
            Settings(f =>
            {
                Ui.Get<RadioButton>(f, "radioButton2").Checked = true;
                Assert.Equal("لا", Program.viewget("_Tsh"));
                Ui.Get<RadioButton>(f, "radioButton3").Checked = true;
                Assert.Equal("نعم", Program.viewget("_thes"));
                Ui.Get<DateTimePicker>(f, "h").Value = DateTime.Today.AddHours(7);
            });

            Assert.Equal("10:15:00", Program.viewget("deftime"));
            Assert.Equal(new[] { "لا", "نعم" }, new[] { "_Tsh", "_thes" }.Select(Program.viewget));
        }

        /// <summary>
        /// Index 0 and 4 are kept as stored, while 5 and -1 are outside the combo's five items and
        /// select index 2.
        /// </summary>
        [Theory]
        [InlineData("0", 0)]
        [InlineData("4", 4)]
        [InlineData("5", 2)]
        [InlineData("-1", 2)]
        public void ReceiptChoiceOutsideZeroToFourFallsBackToIndexTwo(string stored, int index)
        {
            Program.viewset("printReceipt", stored);
            Settings(f => Assert.Equal(index, Ui.Get<ComboBox>(f, "cb_CashPr").SelectedIndex));
        }

        /// <summary>The English words check the same buttons; checking one at Load stores the Arabic word.</summary>
        [Theory]
        [InlineData("yes", "no", "radioButton1", "radioButton4", "نعم", "لا")]
        [InlineData("no", "yes", "radioButton2", "radioButton3", "لا", "نعم")]
        public void EnglishYesNoWordsAreAccepted(string tsh, string thes, string first, string second, string tshAfter, string thesAfter)
        {
            Program.viewset("_Tsh", tsh);
            Program.viewset("_thes", thes);
            Settings(f =>
            {
                Assert.True(Checked(f, first) && Checked(f, second));
                // Field w shows the _Tsh word exactly as read, before Load rewrites it in Arabic.
                Assert.Equal(tsh, Screens.Text(f, "w"));
            });

            Assert.Equal(new[] { tshAfter, thesAfter }, new[] { "_Tsh", "_thes" }.Select(Program.viewget));
        }

        [Fact]
        public void OtherWordsLeaveBothButtonsUnchecked()
        {
            // A word that is neither yes nor no checks no button, and the value stays as it is in
            // the file.
            Program.viewset("_Tsh", "ربما");
            Settings(f => Assert.False(Checked(f, "radioButton1") || Checked(f, "radioButton2")));
            Assert.Equal("ربما", Program.viewget("_Tsh"));
        }

        /// <summary>Load throws at the bad time; under Mono the half-loaded form still shows.</summary>
        [Fact]
        public void BadTimeValueThrowsInLoadAndLeavesTheRestUnread()
        {
            // The time cannot be parsed, so Load stops at it and the FormatException is rethrown
            // by Screens after the screen has been driven.
            Program.viewset("deftime", "9h30");
            string notes = null;
            int print = 0;

            Exception fault = Record.Exception(() => Settings(f =>
            {
                notes = Screens.Text(f, "nots");
                print = Ui.Get<ComboBox>(f, "cb_CashPr").SelectedIndex;
            }));

            Assert.IsType<FormatException>(fault);
            Assert.Contains("edadat_Load", fault.StackTrace);
            // An empty notes box and combo index -1 show that the fields read after deftime were
            // never filled.
            Assert.Equal("", notes);
            Assert.Equal(-1, print);
        }

        /// <summary>
        /// Adds a user through the screen: buttonX1 starts a new entry and buttonX2 saves it. The
        /// new row must show in the grid, and the user's code is then read back from the users
        /// table as a string.
        /// </summary>
        private static string AddEmployee(string name, string password, int type)
        {
            Employees(f =>
            {
                Ui.Click(f, "buttonX1");
                Screens.Type(f, "txtName", name);
                Screens.Type(f, "txtPass", password);
                Ui.Get<ComboBox>(f, "cbType").SelectedIndex = type;
                Screens.Type(f, "txtPerm", "Part");
                Assert.Contains("تم الحفظ بنجاح", Ui.Run(() => Ui.Click(f, "buttonX2")));
                Assert.Contains(name, Screens.Column(Ui.Get<DataGridView>(f, "dv"), "name"));
            });
            return Convert.ToString(Scalar("select code from users where name = @p0", name));
        }

        [Fact]
        public void AddedEmployeeLogsInAndTheMainWindowFollowsTheirType()
        {
            string code = AddEmployee("سلمى", "s3cret", 1);

            // The password is stored as AppHelpers.HashPassword of the plain text, and the type as
            // the string of the combo index.
            Assert.Equal(new object[] { AppHelpers.HashPassword("s3cret"), "1", "Part" },
                Query("select password, type, Permetion from users where code = @p0", code).Rows[0].ItemArray);
            login form = new login();
            form.Show();
            Screens.Type(form, "txtName", "سلمى");
            Screens.Type(form, "txtPass", "s3cret");
            // A successful login opens a Form1 and hides the login form.
            Ui.Run(() => Ui.Click(form, "buttonX1"));

            // The last Form1 is the one opened by the login; it is hidden so it stays out of later
            // tests.
            Form1 main = Application.OpenForms.OfType<Form1>().Last();
            main.Hide();
            Assert.False(form.Visible);
            Assert.Equal(code + "\\سلمى", Ui.Get<ToolStripStatusLabel>(main, "lblUser").Text);
            Assert.Equal("Part", user.Permetion);
            // Type 1 disables the permissions item and leaves the file item enabled, the same
            // pattern as the 000100 row below.
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "الصلاحياتToolStripMenuItem").Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "ملفStripMenuItem").Enabled);
        }

        [Fact]
        public void EditWithAnEmptyPasswordKeepsTheOldHash()
        {
            string code = AddEmployee("رامي", "old", 3);

            Employees(f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dv");
                Screens.Click(grid, Screens.Row(grid, "code", code));
                // Selecting a row fills the type but leaves the password box empty, and saving
                // with it empty leaves the stored hash as it was.
                Assert.Equal("", Screens.Text(f, "txtPass"));
                Assert.Equal(3, Ui.Get<ComboBox>(f, "cbType").SelectedIndex);
                Ui.Get<ComboBox>(f, "cbType").SelectedIndex = 2;
                Ui.Run(() => Ui.Click(f, "buttonX2"));
            });

            Assert.Equal(new object[] { AppHelpers.HashPassword("old"), "2" },
                Query("select password, type from users where code = @p0", code).Rows[0].ItemArray);
        }

        /// <summary>locked: one letter per item below, 1 = disabled; types 3 and 4 also open the server screen.</summary>
        [Theory]
        [InlineData("0", "000000", false)]
        [InlineData("1", "000100", false)]
        [InlineData("2", "000000", false)]
        [InlineData("3", "111110", true)]
        [InlineData("4", "111110", true)]
        public void MenusAreLockedByUserType(string type, string locked, bool server)
        {
            // Form1 reads the static login fields when it is shown, so they are set before Show.
            login.userType = type;
            login.user = "x";
            Form1 main = new Form1();
            bool opened = false;

            // The server settings screen is caught as it opens and closed at once, which records
            // whether this type opens it.
            Ui.Run(main.Show, f => { if (f is frmSetServer) { opened = true; f.Close(); } });

            main.Hide();
            string[] items = { "ملفStripMenuItem", "الحساباتToolStripMenuItem", "الرسائلToolStripMenuItem",
                "الصلاحياتToolStripMenuItem", "جردالمخزنToolStripMenuItem", "الموظفينToolStripMenuItem" };
            // Builds one letter per item, in the order of the array; for type 1 only the fourth
            // item is disabled, giving 000100.
            Assert.Equal(locked, string.Concat(items.Select(i => Ui.Get<ToolStripMenuItem>(main, i).Enabled ? "0" : "1")));
            Assert.Equal(server, opened);
        }

        /// <summary>The apply-changes items go through exit, which opens no screen and clears the flags left set.</summary>
        [Theory]
        [InlineData("data1")]
        [InlineData("dr1ToolStripMenuItem")]
        [InlineData("emp1ToolStripMenuItem1")]
        public void ApplyChangesItemsGoThroughExit(string item)
        {
            // Both flags start as x so the test can prove that the item clears them.
            Form1.ContinueFlag = Form1.DestinationFormName = "x";
            var opened = new System.Collections.Generic.List<Form>();

            Screens.Open(item, f => opened.Add(f));

            // Screens.Within skips exit forms, so an empty list means no other screen opened.
            Assert.Empty(opened);
            Assert.Null(Form1.ContinueFlag);
            Assert.Null(Form1.DestinationFormName);
        }

        [Fact]
        public void NotesPopupShowsAndKeepsTheNote()
        {
            // nots22.nots is static: the popup shows it and writes the edited text back when
            // button1 is clicked.
            nots22.nots = "قديم";
            string shown = null;

            Screens.Within(() => new nots22().ShowDialog(), f =>
            {
                shown = Screens.Text(f, "textBox1");
                Screens.Type(f, "textBox1", "جديد");
                Ui.Click(f, "button1");
            });

            Assert.Equal("قديم", shown);
            Assert.Equal("جديد", nots22.nots);
        }

        [Fact]
        public void DocumentNotesSaveClosesWithOk()
        {
            DialogResult result = DialogResult.None;

            // The result is set inside the action because ShowDialog returns only after drive has
            // clicked buttonX1 and the dialog has closed.
            Screens.Within(() => result = new nameedit().ShowDialog(), f => Ui.Click(f, "buttonX1"));

            Assert.Equal(DialogResult.OK, result);
        }
    }
}
