/*
 * These tests open the visitors list, the tooth chart and the treatment plan screen from the main
 * window's menu, drive their controls, and assert on what the controls show, on the message box
 * texts and on the database rows left behind. The constructor makes a fresh folder, makes it the
 * working folder, sets a user with full permission and shows the main window. Dispose puts the
 * working folder back and removes what the test added, including new entries under the program's
 * User folder. Open waits for a screen's Load to finish before driving it, and Run records and
 * answers message boxes. Chart, Plans and Menu nest these calls, so each screen is driven inside
 * the modal loop of the screen that opened it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>
    /// The visitors list (prwe_edit), the tooth chart it opens (pations) with the screens of its
    /// buttons, and the treatment plan (exit "a" → detilspation), opened from the main window's menu.
    /// Each test works in a folder of its own, where it makes the folders the screens look for under
    /// the names the code builds.
    /// </summary>
    public class VisitorsTests : DatabaseTest
    {
        /// <summary>
        /// Saved here because the constructor switches the working folder to work, and Dispose must
        /// restore it.
        /// </summary>
        private readonly string home = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID-named folder.
        /// </summary>
        private readonly string work = Path.Combine(Path.GetTempPath(), "visitors-" + Guid.NewGuid().ToString("N"));
        // detilspation keeps the saved plans' pictures under the program's folder.
        private readonly string plans = Path.Combine(Application.StartupPath, "User");
        /// <summary>
        /// A snapshot of the User tree taken before any screen runs. Dispose compares against it so
        /// it deletes only what the test added.
        /// </summary>
        private readonly string[] plansBefore;
        private readonly Form1 main = new Form1();
        /// <summary>
        /// Collects every message box form already recorded, so a box that is handed over again is
        /// counted only once in messages.
        /// </summary>
        private readonly HashSet<Form> boxes = new HashSet<Form>();
        /// <summary>
        /// Holds the message box texts in the order the boxes opened, across all Run calls in one
        /// test. Tests assert on Single, Last or the whole list.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public VisitorsTests()
        {
            Directory.CreateDirectory(work);
            // From here on, relative paths the screens use, such as Pic/ToothTop, acts and the
            // edited tooth file, resolve inside work.
            Environment.CurrentDirectory = work;
            plansBefore = Entries(plans);
            // These are static values the screens read. The permission theory overwrites Permetion
            // before it opens a screen.
            login.userType = "0";
            user.id = "1";
            user.Permetion = "Full";
            // The main window must be shown so that its menu items can be clicked.
            main.Show();
        }

        public override void Dispose()
        {
            main.Hide();
            Environment.CurrentDirectory = home;
            Remove(work);
            // A new entry is removed only if its parent already existed. Remove deletes a whole
            // tree, so deeper entries go with their folder. For example, a new User\5\a.png is
            // skipped, because its parent User\5 was not in the snapshot, and removing User\5
            // takes it along.
            foreach (string entry in Entries(plans).Except(plansBefore).Where(e => plansBefore.Contains(Path.GetDirectoryName(e))))
            {
                Remove(entry);
            }
            // An empty snapshot means User did not exist before the test, so the whole folder is
            // removed.
            if (!plansBefore.Any())
            {
                Remove(plans);
            }
            base.Dispose();
        }

        private static string[] Entries(string folder)
        {
            // The folder itself is appended, so an existing empty folder still gives a non-empty
            // snapshot and matches as the parent of new top-level entries. A missing folder gives
            // an empty array.
            return Directory.Exists(folder) ? Directory.GetFileSystemEntries(folder, "*", SearchOption.AllDirectories).Concat(new[] { folder }).ToArray() : new string[0];
        }

        /// <summary>Mono's Directory.Delete maps backslash names to folders that do not exist.</summary>
        private static void Remove(string path)
        {
            // rm -rf removes the whole tree and does nothing on a missing path. WaitForExit makes
            // sure the removal has finished before the next step.
            Process.Start(new ProcessStartInfo("rm", "-rf \"" + path + "\"") { UseShellExecute = false }).WaitForExit();
        }

        private static int Visitor(string name, int mr = 0)
        {
            // Every visitor gets the same fixed phone. The name and mr fill @p0 and @p1.
            Query("insert into Patient (name, phone, MR) values (@p0, '0944', @p1)", name, mr);
            // The new visitor's id is taken as the largest id, which assumes the row just inserted
            // is the newest.
            return Convert.ToInt32(Scalar("select max(id) from Patient"));
        }

        /// <summary>The version folder pations and Repi read, with a blank picture per tooth.</summary>
        private static void Version(int id, int version, params int[] teeth)
        {
            // For id 1 and version 2 the name ends in \1\2-1, which is the suffix the chart tests
            // look for in label37.
            string folder = @"C:\ObveVel\\tablets\" + id + "\\" + version + "-" + id;
            Directory.CreateDirectory(folder);
            foreach (int tooth in teeth)
            {
                // Each tooth gets a 40×50 PNG named after its number, for example 17.png. The
                // chart counts these files as rows.
                Blank(Path.Combine(folder, tooth + ".png"), 40, 50);
            }
        }

        private static void Blank(string file, int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(file, ImageFormat.Png);
            }
        }

        /// <summary>
        /// Runs the action; message boxes are noted and answered OK, other forms go to onOpen.
        /// A failure inside onOpen is rethrown here, once the modal loops have ended.
        /// </summary>
        private void Run(Action action, Action<Form> onOpen = null)
        {
            // Keeps only the first exception raised in onOpen; later ones are dropped.
            ExceptionDispatchInfo fault = null;
            Ui.Run(action, form =>
            {
                // Message boxes never reach onOpen. They are only recorded here, and Ui.Run then
                // answers them with OK.
                string text = Ui.MessageText(form);
                if (text != null)
                {
                    if (boxes.Add(form))
                        messages.Add(text);
                    return;
                }
                try
                {
                    // The exception is caught because onOpen runs from a timer tick inside a modal
                    // loop.
                    onOpen?.Invoke(form);
                }
                catch (Exception e)
                {
                    fault = fault ?? ExceptionDispatchInfo.Capture(e);
                }
            });
            // ExceptionDispatchInfo rethrows with the original stack trace, so the failing
            // assertion is reported where it happened.
            fault?.Throw();
        }

        /// <summary>
        /// Runs the action; the screen T it opens is driven once its Load has ended (a message box
        /// of Load is answered first: Mono shows the form before Load runs), then closed.
        /// </summary>
        private void Open<T>(Action action, Action<T> drive) where T : Form
        {
            // Only the first form of type T is driven. Any later T forms are ignored, so drive
            // runs once.
            T seen = null;
            ExceptionDispatchInfo fault = null;
            Run(action, form =>
            {
                // exit is skipped so that Open<Form> receives the screen that exit routes to, not
                // exit itself.
                if (seen != null || form is exit || !(form is T screen))
                    return;
                seen = screen;
                // drive is deferred until WhenLoaded with this screen. A failure reported through
                // the second callback is kept and rethrown after Run.
                Screens.WhenLoaded(screen, () => drive(screen), ex => fault = ExceptionDispatchInfo.Capture(ex));
            });
            fault?.Throw();
            // This check comes after the rethrow, so a failure inside drive is reported ahead of a
            // "did not open" failure.
            Assert.True(seen != null, typeof(T).Name + " did not open");
        }

        private void Menu<T>(string item, Action<T> drive) where T : Form
        {
            // item is the name of a Form1 field holding the menu item.
            Open(() => Ui.Get<ToolStripMenuItem>(main, item).PerformClick(), drive);
        }

        /// <summary>الزوار, then a double-click on the visitor's row opens the chart.</summary>
        private void Chart(int row, Action<pations> drive)
        {
            // OnCellDoubleClick is protected, so it is called through reflection on column 1 of
            // the given row. The chart opens inside the list's drive, so the list stays open while
            // the chart is driven.
            Menu<prwe_edit>("المرضىToolStripMenuItem", list =>
                Open(() => Ui.Call(Ui.Get<DataGridView>(list, "dv"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, row)), drive));
        }

        private void Plans(Action<detilspation> drive)
        {
            // The routing theory shows that data2 leads to detilspation.
            Menu("data2", drive);
        }

        /// <summary>Picks a combo item; its handler runs and the message boxes it shows are answered.</summary>
        private void Pick(Form form, string combo, int index)
        {
            // Setting SelectedIndex raises the combo's handler at once, inside Run. Picking the
            // index already selected raises nothing, which is why the tests pick 0 before picking
            // an index again.
            Run(() => Ui.Get<ComboBox>(form, combo).SelectedIndex = index);
        }

        [Fact]
        public void VisitorsListIsSavedAndADoubleClickOpensThatVisitorsChart()
        {
            Visitor("سامر");
            Menu<prwe_edit>("المرضىToolStripMenuItem", list =>
                Assert.Equal(new object[] { "سامر" }, Ui.Get<DataGridView>(list, "dv").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow).Select(r => r.Cells["name"].Value)));

            // << الجديده >> starts on a new visitor's row (a bound row: Mono's grid commits the
            // grid's own new row to a second, empty one).
            Menu<prwe_edit>("newToolStripMenuItem", list =>
            {
                DataGridView grid = Ui.Get<DataGridView>(list, "dv");
                // Row 0 holds سامر, so the new visitor's row is row 1.
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                // Editing through the editing control makes the grid parse and commit the value as
                // it would for typed input.
                grid.BeginEdit(false);
                grid.EditingControl.Text = "ليلى";
                grid.EndEdit();
                Run(() => Ui.Click(list, "buttonX1"));
                // Single also proves that no other message box appeared earlier in the test.
                Assert.Equal("تم الحفظ بنجاح", messages.Single());

                Open<pations>(() => Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 1)), chart =>
                {
                    Assert.Equal("2", pations.id);
                    Assert.Equal("ليلى", pations.name);
                    Assert.Equal("2", Class2.id);
                });
            });
            // The list is ordered by id, so the new visitor must come after سامر.
            Assert.Equal(new object[] { "سامر", "ليلى" }, Query("select name from Patient order by id").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            // A visitor added from the grid is stored with MR 0.
            Assert.Equal(0, Convert.ToInt32(Scalar("select MR from Patient where id = 2")));
        }

        [Fact]
        public void ChartListsTheStoredVersionFolderAndReportsAMissingOne()
        {
            // سامر gets MR 2 and a version-2 folder with three teeth. ليلى gets MR 1 and no
            // folder.
            int id = Visitor("سامر", 2);
            Version(id, 2, 3, 17, 18);
            Visitor("ليلى", 1);

            Chart(0, chart =>
            {
                // Three tooth pictures give three rows. The label ends in version 2 of id 1.
                Assert.Equal(3, Ui.Get<DataGridView>(chart, "dv").Rows.Count);
                Assert.Contains(@"\2-1", Ui.Get<Label>(chart, "label37").Text);
            });
            Assert.Empty(messages);

            // ليلى has id 2 and MR 1, so the chart looks for \1-2, finds nothing, shows an empty
            // grid and reports the missing folder.
            Chart(1, chart => Assert.Equal(0, Ui.Get<DataGridView>(chart, "dv").Rows.Count));
            Assert.Contains(messages, m => m.StartsWith("المجلد غير موجود") && m.EndsWith(@"\1-2"));
        }

        [Fact]
        public void VersionSteppingStopsAtTheEndsAndWritesTheBaseVersion()
        {
            int id = Visitor("سامر", 1);
            Version(id, 0, 17);
            // Versions 0 and 1 exist; the checks below also look for a folder for version 2.
            Version(id, 1, 17, 18, 5);

            Chart(0, chart =>
            {
                Label shown = Ui.Get<Label>(chart, "label37");
                Pick(chart, "comboBox2", 2);
                Assert.Contains(messages, m => m.StartsWith("تكون صورة الحاالية"));

                // Index 1 shows version 0 (\0-1). Re-picking it after index 0 runs the handler
                // again, and the last box then reads DEFAULT.
                Pick(chart, "comboBox1", 1);
                Assert.Contains(@"\0-1", shown.Text);
                Pick(chart, "comboBox1", 0);
                Pick(chart, "comboBox1", 1);
                Assert.Equal("DEFAULT", messages.Last());

                // Index 2 shows version 1 (\1-1). Picking it again after index 0 ends on a
                // missing-folder message, and index 1 then returns to \0-1.
                Pick(chart, "comboBox1", 2);
                Assert.Contains(@"\1-1", shown.Text);
                Pick(chart, "comboBox1", 0);
                Pick(chart, "comboBox1", 2);
                Assert.StartsWith("المجلد غير موجود", messages.Last());
                Pick(chart, "comboBox1", 1);
                Assert.Contains(@"\0-1", shown.Text);

                PictureBox tooth = Ui.Get<PictureBox>(chart, "p1");
                // OnMouseDown is protected, so it is called through reflection with a right click
                // at (5, 5). The check below reads the first item of the tooth's menu.
                Ui.Call(tooth, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Equal("تغيير الى الاساسي", tooth.ContextMenuStrip.Items[0].Text);
                Run(() => tooth.ContextMenuStrip.Items[0].PerformClick());
            });
            // After the first menu item is used, the visitor's MR is 0.
            Assert.Equal(0, Convert.ToInt32(Scalar("select MR from Patient where id = @p0", id)));
        }

        [Fact]
        public void ChartButtonsSaveTheVisitorsTreatmentsAndPaymentsAndTotalThem()
        {
            Visitor("سامر");
            int id = Visitor("ليلى");
            // An empty version-0 folder lets ليلى's chart open without a missing-folder box, so
            // only the three save boxes are recorded.
            Version(id, 0);

            Chart(1, chart =>
            {
                Ui.Click(chart, "buttonX1");
                // Click returns while Form2 is still open, so it can be found in OpenForms. Last
                // picks the newest one.
                Form2 treatment = Application.OpenForms.OfType<Form2>().Last();
                // Two treatments at 150 and 100 give the 250 total. With a payment of 100, the
                // remaining balance is 250 − 100 = 150.
                foreach (string price in new[] { "150", "100" })
                {
                    Ui.Get<ComboBox>(treatment, "comboBox1").Text = "حشو";
                    Ui.Get<TextBox>(treatment, "textBox1").Text = price;
                    Run(() => Ui.Click(treatment, "buttonX1"));
                }
                treatment.Close();
                Ui.Click(chart, "buttonX3");
                payment pay = Application.OpenForms.OfType<payment>().Last();
                Ui.Get<TextBox>(pay, "textBox1").Text = "100";
                Run(() => Ui.Click(pay, "buttonX1"));

                Ui.Click(chart, "buttonX4");
                TOTH history = Application.OpenForms.OfType<TOTH>().Last();
                Assert.Equal(2, Ui.Get<DataGridView>(history, "dataGridView1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal("الاجمالي: 250", Ui.Get<Label>(history, "label2").Text);
                history.Close();
                Ui.Click(chart, "buttonX5");
                Pay_TH payments = Application.OpenForms.OfType<Pay_TH>().Last();
                Assert.Equal("المدفوع: 100   المتبقي: 150", Ui.Get<Label>(payments, "label2").Text);
                payments.Close();
            });
            // Exactly three boxes are expected: two treatment saves and one payment save.
            Assert.Equal(new[] { "تم الحفظ", "تم الحفظ", "تم الحفظ" }, messages);
            Assert.Equal(250.0, Convert.ToDouble(Scalar("select sum(price) from ToothTreatment where patientid = @p0", id)));
            Assert.Equal(100.0, Convert.ToDouble(Scalar("select sum(amount) from ToothPayment where patientid = @p0", id)));
        }

        [Fact]
        public void PlanWithAnEditedToothIsSavedListedAndLoadsBack()
        {
            int id = Visitor("سامر");
            // counter opens Pic\ToothTop\p5.png as a file, which MONO_IOMAP maps to these folders.
            Directory.CreateDirectory("Pic/ToothTop");
            // The 40×50 size is checked again on the edited tooth file below.
            Blank("Pic/ToothTop/p5.png", 40, 50);
            string folder = null;

            Plans(plan =>
            {
                // Index 0 loads the first visitor in the combo, whose plan is then edited.
                Pick(plan, "comboBox1", 0);
                PictureBox tooth = Ui.Get<PictureBox>(plan, "p5");
                ContextMenuStrip menu = tooth.ContextMenuStrip;
                // A right-click reaches the tooth as WM_CONTEXTMENU, which opens its menu on it.
                Point at = tooth.PointToScreen(new Point(5, 5));
                // The screen point is packed into LParam with y in the high 16 bits and x in the
                // low 16 bits. For example, (300, 200) becomes (200 << 16) | 300.
                Ui.Call(tooth, "WndProc", Message.Create(tooth.Handle, 0x007B, tooth.Handle, (IntPtr)((at.Y << 16) | at.X)));
                Open<counter>(() => Ui.Get<ToolStripMenuItem>(plan, "editToolStripMenuItem").PerformClick(), edit =>
                {
                    // The counter dialog opens already holding the number of the tooth that was
                    // right-clicked.
                    Assert.Equal("5", edit.textBox1.Text);
                    Ui.Get<CheckBox>(edit, "checkBox1").Checked = true;
                    Ui.Click(edit, "buttonX1");
                });
                menu.Close();
                // The edited tooth's file name is relative, so it lands in the working folder.
                Assert.Equal("p5-tooth-Red--", tooth.ImageLocation);
                Assert.Equal(new Size(40, 50), Image.FromStream(new MemoryStream(File.ReadAllBytes("p5-tooth-Red--"))).Size);

                Ui.Get<ComboBox>(plan, "comboBox2").Text = "زراعة";
                // buttonX4 adds a plan named after comboBox2's text. The combo then lists it as
                // "date (name)".
                Run(() => Ui.Click(plan, "buttonX4"));
                Assert.Equal("تمت اضافة خطة العلاج بنجاح", messages.Single());
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                Assert.Equal(new object[] { today + " (زراعة)" }, Ui.Get<ComboBox>(plan, "comboBox2").Items.Cast<object>());
                Assert.Equal("زراعة", Ui.Get<DataGridView>(plan, "dv").Rows[0].Cells["tname"].Value);
                // path is read while the screen is still open; the saved picture is checked after
                // it closes.
                folder = Path.Combine(Ui.Get<string>(plan, "path"), id.ToString());
            });
            Assert.True(File.Exists(Path.Combine(folder, "[viwr1", "tooth5.png")));
            Assert.Equal("p5-tooth-Red--", Scalar("select week5 from Toothplan where patientid = @p0 and tname = @p1", id, "زراعة"));

            Plans(plan =>
            {
                // Picking the visitor and then the plan loads the stored tooth back. Teeth with no
                // stored file show an empty location.
                Pick(plan, "comboBox1", 0);
                Pick(plan, "comboBox2", 0);
                Assert.Equal("p5-tooth-Red--", Ui.Get<PictureBox>(plan, "p5").ImageLocation);
                Assert.Equal("", Ui.Get<PictureBox>(plan, "p1").ImageLocation);
            });
        }

        /// <summary>سامر and ليلى each have a plan of today named زراعة; returns ليلى's id.</summary>
        private static int TwoVisitorsWithTheSamePlan()
        {
            // Both plans share the same date and name, so only patientid tells them apart.
            int id = Visitor("سامر");
            int other = Visitor("ليلى");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Query("insert into Toothplan (date, patientid, tname) values (@p0, @p1, @p2)", today, id, "زراعة");
            Query("insert into Toothplan (date, patientid, tname) values (@p0, @p1, @p2)", today, other, "زراعة");
            return other;
        }

        [Fact]
        public void PlanDeleteRemovesOnlyThatVisitorsPlan()
        {
            int other = TwoVisitorsWithTheSamePlan();

            Plans(plan =>
            {
                Pick(plan, "comboBox1", 0);
                // Only the chosen visitor's one plan is listed, even though two rows share its
                // date and name.
                Assert.Equal(1, Ui.Get<DataGridView>(plan, "dv").Rows.Count);
                Pick(plan, "comboBox2", 0);
                Run(() => Ui.Click(plan, "buttonX1"));
                Assert.Empty(Ui.Get<ComboBox>(plan, "comboBox2").Items);
                Assert.Equal(0, Ui.Get<DataGridView>(plan, "dv").Rows.Count);
            });
            // Only the other visitor's plan row survives the delete.
            Assert.Equal(new object[] { other }, Query("select patientid from Toothplan").Rows.Cast<System.Data.DataRow>().Select(r => (object)Convert.ToInt32(r[0])));
        }

        [Fact]
        public void PlanGridDeleteCellRemovesOnlyThatVisitorsPlan()
        {
            int other = TwoVisitorsWithTheSamePlan();

            Plans(plan =>
            {
                Pick(plan, "comboBox1", 0);
                DataGridView grid = Ui.Get<DataGridView>(plan, "dv");
                // Targets column 5 of row 0 and presses the left button 5 pixels inside it,
                // through the protected OnMouseDown.
                Rectangle cell = grid.GetCellDisplayRectangle(5, 0, false);
                Run(() => Ui.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0)));
            });
            // The grid delete raises no message box.
            Assert.Empty(messages);
            Assert.Equal(new object[] { other }, Query("select patientid from Toothplan").Rows.Cast<System.Data.DataRow>().Select(r => (object)Convert.ToInt32(r[0])));
        }

        [Fact]
        public void SaveAsKeepsEveryToothWhenACopyCannotBeReadBack()
        {
            int id = Visitor("سامر");
            // A palette picture: its copy is written, but img2str cannot draw on it.
            using (Bitmap palette = new Bitmap(40, 50, PixelFormat.Format8bppIndexed))
            {
                palette.Save("palette.png", ImageFormat.Png);
            }
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The plan's week3 column points at the palette picture, relative to the working
            // folder.
            Query("insert into Toothplan (date, patientid, tname, week3) values (@p0, @p1, @p2, @p3)", today, id, "زراعة", "palette.png");

            Plans(plan =>
            {
                Pick(plan, "comboBox1", 0);
                Pick(plan, "comboBox2", 0);
                PictureBox tooth = Ui.Get<PictureBox>(plan, "p3");
                // Pumps messages for up to 100 × 20 ms, about two seconds, until p3 shows the
                // 40-wide picture.
                for (int wait = 0; wait < 100 && tooth.Image?.Width != 40; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Ui.Get<TextBox>(plan, "textBox1").Text = "خطة";
                Open<save>(() => Ui.Click(plan, "buttonX3"), dialog =>
                {
                    // Index 1 chooses the name the copy is saved under, which the final query
                    // looks up.
                    dialog.comboBox1.SelectedIndex = 1;
                    Ui.Click(dialog, "buttonX1");
                });
            });
            // Even though the copy cannot be read back, week3 of the saved plan still names
            // palette.png.
            Assert.Equal("palette.png", Scalar("select week3 from Toothplan where patientid = @p0 and tname = @p1", id, "جراحة"));
        }

        [Fact]
        public void SearchListsTheVisitorsWhoseNameStartsWithTheTextAndPicksOne()
        {
            Visitor("Ali Hassan");
            Visitor("Omar");
            // The ids are 1, 2 and 3. Searching "Ali" keeps the two names that start with it and
            // drops Omar.
            Visitor("Alia");

            Plans(plan =>
            {
                ComboBox visitors = Ui.Get<ComboBox>(plan, "comboBox1");
                visitors.Text = "Ali";
                Run(() => Ui.Click(plan, "buttonX2"));
                Assert.Equal(new object[] { "Ali Hassan", "Alia" }, Ui.Get<ListBox>(plan, "listBox1").Items.Cast<object>());
                Run(() => Ui.Get<ListBox>(plan, "listBox1").SelectedIndex = 1);
                // Picking the second result fills the combo with that visitor's id and name.
                Assert.Equal("3 (Alia)", visitors.Text);
            });
            Assert.Empty(messages);
        }

        [Theory]
        [InlineData("Full", "")]
        [InlineData("5", @"/Useracts\2\2tooth3.png")]
        public void PermissionDecidesWhetherTheChartShowsEachToothsLatestAct(string permission, string expected)
        {
            // Set before the screen opens, so loading the chart reads this value.
            user.Permetion = permission;
            int id = Visitor("سامر");
            // datepdf less its drive is the folder checked: a drive-relative path stays in the working folder.
            Directory.CreateDirectory(@"acts\1\");
            Directory.CreateDirectory(@"acts\2\");
            // Both acts are for tooth 3. With permission "5", p3 shows a file built from the
            // second act's folder; with "Full" it stays empty.
            Query("insert into Act (tooth, patientid, datepdf) values (3, @p0, @p1)", id, @"C:acts\1\");
            Query("insert into Act (tooth, patientid, datepdf) values (3, @p0, @p1)", id, @"C:acts\2\");

            Plans(plan =>
            {
                Pick(plan, "comboBox1", 0);
                Assert.Equal(expected, Ui.Get<PictureBox>(plan, "p3").ImageLocation);
                // p4 has no act, so its location stays empty under either permission.
                Assert.Equal("", Ui.Get<PictureBox>(plan, "p4").ImageLocation);
            });
        }

        [Theory]
        [InlineData("data2", typeof(detilspation))]
        [InlineData("dr2ToolStripMenuItem", typeof(frm_doctors))]
        [InlineData("emp2ToolStripMenuItem1", typeof(edadat02))]
        public void ExitRoutesTheMenusFlagToItsScreen(string item, Type screen)
        {
            // Menu<Form> drives the first non-exit form that opens, which must be the routed
            // screen.
            Menu<Form>(item, form => Assert.IsType(screen, form));
            // After routing, both static routing flags on Form1 are cleared.
            Assert.Null(Form1.ContinueFlag);
            Assert.Null(Form1.DestinationFormName);
        }
    }
}
