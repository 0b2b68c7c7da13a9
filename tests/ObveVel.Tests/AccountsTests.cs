/*
 * Drives the doctor, account, lab-account and safe-movement screens through the Screens and Ui
 * helpers on a DatabaseTest database. Each test then checks what the grids and labels show and
 * what the tables hold. Seeding helpers write doctor, hesaapday and hesaapday2 rows with
 * parameterised Query calls and read back each new key with max(). The navigation helpers chain
 * menu item, grid row, context-menu item and the form that opens, so a test's callback receives a
 * form that is already positioned. Values captured inside callbacks are asserted after the screen
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>Doctors and their accounts (الاطباء ▸ dr2 → frm_doctors), lab accounts, safe movements.</summary>
    public class AccountsTests : DatabaseTest
    {
        /// <summary>
        /// Fixed reference date. Account opens its period from one day before to one day after it,
        /// so rows dated Day fall inside and a row dated 40 days earlier falls outside.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 10);

        /// <summary>
        /// Returns the new doctor's num by reading max(num) after the insert, which holds only
        /// while num grows with each insert. The stopped flag is written to nsh, and the phone and
        /// nsbh are fixed.
        /// </summary>
        private static int AddDoctor(string name, bool stopped = false)
        {
            Query("insert into doctor (nam, phone, nsbh, nsh) values (@p0, '0944', '40', @p1)", name, stopped);
            return Convert.ToInt32(Scalar("select max(num) from doctor"));
        }

        /// <summary>
        /// Inserts one entry named 'تركيب' with ratio 40 and the given confirm flag, and returns
        /// its id through max(id) the same way AddDoctor does.
        /// </summary>
        private static int AddEntry(int doctor, decimal amount, DateTime date, int confirm)
        {
            Query("insert into hesaapday (doctor, num, nam, date1, ratio, confirm) values (@p0, @p1, 'تركيب', @p2, 40, @p3)", doctor, amount, date, confirm);
            return Convert.ToInt32(Scalar("select max(id) from hesaapday"));
        }

        /// <summary>
        /// Adds a transfer with rat 100 for the doctor, with days set to the value passed, which
        /// callers take from AddEntry's returned id. That 100 is the transfer subtracted in the
        /// totals test.
        /// </summary>
        private static void Transfer(int doctor, int day)
        {
            Query("insert into hesaapday2 (doctor, rat, days, haz) values (@p0, 100, @p1, 0)", doctor, day);
        }

        private static void Doctors(Action<frm_doctors> drive) => Screens.Open("dr2ToolStripMenuItem", drive);

        /// <summary>frm_doctors → the doctor's row → its menu's account item → frm_doctors_hsab around Day.</summary>
        private static void Account(int doctor, Action<frm_doctors_hsab> drive)
        {
            Doctors(d =>
            {
                DataGridView grid = Ui.Get<DataGridView>(d, "dv");
                // Selects the row whose Column4 holds the doctor's num, so the context-menu item
                // acts on that doctor.
                Screens.Click(grid, Screens.Row(grid, "Column4", doctor));
                Screens.Within(() => Screens.Menu(d, "نشطToolStripMenuItem"), f =>
                {
                    // The period is set before drive runs. The totals test depends on it including
                    // Day and leaving out the entry dated Day-40.
                    Ui.Get<DateTimePicker>(f, "dt1").Value = Day.AddDays(-1);
                    Ui.Get<DateTimePicker>(f, "dt2").Value = Day.AddDays(1);
                    drive((frm_doctors_hsab)f);
                });
            });
        }

        /// <summary>The account's first row, double-clicked, opens CalculationForm; the transfer button CalculationFormAlt.</summary>
        private static void Entries(int doctor, Action<Form> calculation, Action<Form> transfer)
        {
            Account(doctor, a =>
            {
                // Both forms come from one account form. The double-click on row 0 needs at least
                // one entry in the period, and only then does buttonX2 open the transfer form.
                Screens.Within(() => Screens.DoubleClick(Ui.Get<DataGridView>(a, "dv"), 0), calculation);
                Screens.Within(() => Ui.Click(a, "buttonX2"), transfer);
            });
        }

        private static void TypeRow(Form f, int doctor, params string[] cells)
        {
            // Cells go to grid positions 0, 2, 3 and 5, with positions 1 and 4 left blank and the
            // doctor's num last, so cells needs at least four values. On the transfer form, 120,
            // 3, 7 and 0.5 end up as rat, days, refday and haz.
            Ui.Get<DataGridView>(f, "dv").Rows.Add(cells[0], "", cells[1], cells[2], "", cells[3], doctor.ToString());
        }

        [Fact]
        public void DoctorIsAddedEditedStoppedActivatedAndDeleted()
        {
            object[] stopped = null;
            Doctors(d =>
            {
                DataGridView grid = Ui.Get<DataGridView>(d, "dv");
                Screens.Type(d, "nam", "د. سامر");
                Screens.Type(d, "nsbh", "40");
                // Once a row has been clicked and its fields loaded, buttonX1 updates that doctor
                // instead of adding one, so the column still holds a single name afterwards.
                Ui.Click(d, "buttonX1");
                Assert.Equal(new[] { "د. سامر" }, Screens.Column(grid, "Column1"));

                Screens.Click(grid, 0);
                Assert.Equal("40", Screens.Text(d, "nsbh"));
                Screens.Type(d, "nam", "د. سامر الحلبي");
                Ui.Click(d, "buttonX1");
                Assert.Equal(new[] { "د. سامر الحلبي" }, Screens.Column(grid, "Column1"));

                Screens.Click(grid, 0);
                Screens.Menu(d, "غيرنشطToolStripMenuItem");
                // The stopped row is captured at once, because the next steps reactivate and then
                // delete the same doctor.
                stopped = Query("select nam, nsbh, nsh from doctor").Rows[0].ItemArray;
                Screens.Click(grid, 0);
                // buttonX3 asks for confirmation, and answering Yes reactivates the doctor, which
                // clears nsh.
                Screens.Answering(() => Ui.Click(d, "buttonX3"), DialogResult.Yes);
                Assert.False((bool)Scalar("select nsh from doctor"));

                Screens.Click(grid, 0);
                Screens.Menu(d, "حذفToolStripMenuItem");
                Assert.Empty(Screens.Column(grid, "Column1"));
            });

            Assert.Equal(new object[] { "د. سامر الحلبي", "40", true }, stopped);
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from doctor")));
        }

        [Fact]
        public void DoctorWithoutANameIsRefused()
        {
            Doctors(d =>
            {
                Screens.Type(d, "phone", "0944");
                // Ui.Run collects the messages shown while the click runs. The refusal leaves the
                // table empty.
                Assert.Contains("برجاء إدخال الإسم", Ui.Run(() => Ui.Click(d, "buttonX1")));
            });

            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from doctor")));
        }

        [Fact]
        public void MenuOffersTheAccountAndStopOnlyForAnActiveDoctor()
        {
            int active = AddDoctor("د. ليلى"), stopped = AddDoctor("د. منى", stopped: true);
            Doctors(d =>
            {
                DataGridView grid = Ui.Get<DataGridView>(d, "dv");
                ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(d, "contextMenuStrip1");
                // Each pair is a doctor and whether the account and stop items should be visible.
                // The delete item is expected to be visible for both doctors.
                foreach (var (doctor, offered) in new[] { (active, true), (stopped, false) })
                {
                    Screens.Click(grid, Screens.Row(grid, "Column4", doctor));
                    // Visibility is read while the menu is open for the selected row, and the menu
                    // is closed before the next doctor is tried.
                    menu.Show(d, new System.Drawing.Point(20, 20));
                    Assert.Equal(new[] { offered, offered, true }, new[] { "نشطToolStripMenuItem", "غيرنشطToolStripMenuItem", "حذفToolStripMenuItem" }
                        .Select(i => Ui.Get<ToolStripMenuItem>(d, i).Visible));
                    menu.Close();
                }
            });
        }

        [Fact]
        public void AccountTotalsThePeriodPrintsAndOpensAnEntry()
        {
            int doctor = AddDoctor("د. سامر");
            int confirmed = AddEntry(doctor, 1000, Day, 1);
            Transfer(doctor, AddEntry(doctor, 600, Day, 0));
            // Dated outside the account period, so it is absent from the totals and from the
            // report's row counts.
            AddEntry(doctor, 900, Day.AddDays(-40), 1);
            // A safe payment of 200 tied to the confirmed entry's id through numday. It reduces
            // that entry's 1000 to 800.
            Query("insert into sandoak (rat, numday, st, ty, doctor) values (200, @p0, '+', 31, @p1)", confirmed, doctor);
            string[] totals = null;
            LocalReport report = null;
            string entry = null;

            Account(doctor, a =>
            {
                totals = Screens.Texts(a, "label1", "label2", "baqy");
                // buttonX1 opens a print preview, and only its LocalReport is kept for the checks
                // made after the form closes.
                Screens.Within(() => Ui.Click(a, "buttonX1"), f => report = ((frmPrintPreview)f).reportViewer1.LocalReport);
                // CalculationForm.id is static and is read while the form is open. It must equal
                // the confirmed entry, so row 0 of the account grid is that entry.
                Screens.Within(() => Screens.DoubleClick(Ui.Get<DataGridView>(a, "dv"), 0), f => entry = (f as CalculationForm) != null ? CalculationForm.id : null);
            });

            // The order matters, because indices 0 and 3 used below are DataSet1 and DataMargin.
            Assert.Equal(new[] { "DataSet1", "DataSet2", "sett", "DataMargin" }, report.DataSources.Select(s => s.Name));
            Assert.Equal(doctor.ToString(), report.Parameters.Single(p => p.Name == "Doctor").Values.Single());
            Assert.Equal(confirmed.ToString(), entry);
            // 1000 - 200 paid = 800 confirmed; 600 - 100 transferred = 500 not confirmed; the
            // remainder is the total less the confirmed part and the doctor's transfers (100).
            // The report's DataSet1 and DataMargin each list the period's two entries.
            Assert.Equal(new[] { 1300.ToString("n2"), 500.ToString("n2"), 400.ToString("n2"), "2", "2" },
                totals.Concat(new[] { 0, 3 }.Select(i => ((DataTable)report.DataSources[i].Value).Rows.Count.ToString())));
        }

        [Fact]
        public void EntriesAreSavedIntoTheDoctorsDaysAndTransfers()
        {
            int doctor = AddDoctor("د. سامر");
            // The account needs one entry inside the period so that row 0 can be double-clicked.
            Transfer(doctor, AddEntry(doctor, 1000, Day, 0));

            Entries(doctor, f =>
            {
                // A doctor chosen in dr and a safe chosen in comboBox4 are both needed for the
                // save. The next test leaves out dr.
                Screens.Choose(Ui.Get<ComboBox>(f, "dr"), 0);
                Screens.Choose(Ui.Get<ComboBox>(f, "comboBox4"), 0);
                TypeRow(f, doctor, "250", "قلع", "2026-03-11", "30");
                Ui.Click(f, "buttonX1");
                Assert.False(f.Visible);
            }, f =>
            {
                Assert.IsType<CalculationFormAlt>(f);
                Screens.Choose(Ui.Get<ComboBox>(f, "comboBox4"), 0);
                TypeRow(f, doctor, "120", "3", "7", "0.5");
                Ui.Click(f, "buttonX1");
            });

            // The typed cells 250, 'قلع', the date and 30 land in num, nam, date1 and ratio, for
            // the doctor whose num was put in the row's last cell.
            Assert.Equal(new object[] { doctor, 250m, new DateTime(2026, 3, 11), 30.0 },
                Query("select doctor, num, date1, ratio from hesaapday where nam = @p0", "قلع").Rows[0].ItemArray);
            Assert.Equal(new object[] { doctor, 120m, 7, 0.5 }, Query("select doctor, rat, refday, haz from hesaapday2 where days = 3").Rows[0].ItemArray);
        }

        [Fact]
        public void EntriesAreNotSavedUntilTheSafeAndTheDoctorAreChosen()
        {
            int doctor = AddDoctor("د. سامر");
            Transfer(doctor, AddEntry(doctor, 1000, Day, 0));

            Entries(doctor, f =>
            {
                // dr is not chosen here, so the save is refused and the form stays open.
                Screens.Choose(Ui.Get<ComboBox>(f, "comboBox4"), 0);
                TypeRow(f, doctor, "250", "قلع", "2026-03-11", "30");
                Ui.Click(f, "buttonX1");
                Assert.True(f.Visible);
            }, f =>
            {
                // Without a safe chosen in comboBox4, the transfer save is refused as well.
                TypeRow(f, doctor, "120", "3", "7", "0.5");
                Ui.Click(f, "buttonX1");
                Assert.True(f.Visible);
            });

            // Only the seeded entry and transfer remain.
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from hesaapday")));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from hesaapday2")));
        }

        [Fact]
        public void LabAccountListsTheDaysMovementsWithNamesAndItsAmounts()
        {
            AddDoctor("د. سامر");
            AddDoctor("د. ليلى");
            // Doctor nums 1 and 2 come from the two AddDoctor calls. Of the four movements, only
            // the 09:30 and 11:00 ones dated 2026-03-10 with drf 0 are expected in the list.
            Query("insert into Patient (name) values (@p0); insert into mklst (tm, a1, mplg, dr, tr, dt, ty, drf) values"
                + " ('11:00', 80, 1, 2, null, '2026-03-10', 3, 0), ('09:30', 150, 1, 1, 2, '2026-03-10', 3, 0),"
                + " ('10:00', 70, 1, 1, 2, '2026-03-11', 3, 0), ('10:00', 60, 1, 1, 2, '2026-03-10', 3, 1)", "أحمد");
            string[][] columns = null;
            string[] amounts = null;

            Screens.Open("حساباتالمعاملToolStripMenuItem", f =>
            {
                // The same callback first receives DateFilterForm, where the day is set and
                // buttonX4 is clicked. The account form arrives on the next call.
                if (f is DateFilterForm)
                {
                    Ui.Get<DateTimePicker>(f, "dt1").Value = Day;
                    Ui.Click(f, "buttonX4");
                    return;
                }
                Ui.Click(f, "buttonX1");
                // Column3 to Column6 hold the amount, the patient, the doctor from dr and the
                // doctor from tr. A null tr shows as an empty cell.
                columns = new[] { "Column3", "Column4", "Column5", "Column6" }.Select(c => Screens.Column(Ui.Get<DataGridView>(f, "dv"), c).ToArray()).ToArray();
                // txt1 is typed with a thousands separator. With 1,500 and 500, the screen shows
                // safy 1000, wasel 500 and baqy 1000.
                Screens.Type(f, "txt1", "1,500");
                Screens.Type(f, "txt2", "500");
                amounts = Screens.Texts(f, "safy", "wasel", "baqy");
            });

            // Rows come in time order, 09:30 before 11:00.
            Assert.Equal(new[] { 150m, 80m }, columns[0].Select(decimal.Parse));
            Assert.Equal(new[] { new[] { "أحمد", "أحمد" }, new[] { "د. سامر", "د. ليلى" }, new[] { "د. ليلى", "" } }, columns.Skip(1));
            Assert.Equal(new[] { "1000", "500", "1000" }, amounts);
        }

        [Fact]
        public void SafeMovementIsDeletedOnlyOnceConfirmed()
        {
            Query("insert into sanad1 (nm, date1, tot, noa, ty, du) values (@p0, '2026-03-10', 150, 'D', 4, 0), (@p1, '2026-03-10', 90, 'D', 4, 0)", "صرف أول", "صرف ثان");

            Screens.Open<DataViewForm>("حركةالخزنةToolStripMenuItem", f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dv");
                Screens.Click(grid, 0);
                // Answering No leaves both rows. The selection stays on row 0, so answering Yes
                // then deletes only the first movement.
                Screens.Menu(f, "حذفToolStripMenuItem", DialogResult.No);
                Assert.Equal(new[] { "صرف أول", "صرف ثان" }, Screens.Column(grid, "nm"));
                Screens.Menu(f, "حذفToolStripMenuItem", DialogResult.Yes);
                Assert.Equal(new[] { "صرف ثان" }, Screens.Column(grid, "nm"));
            });

            Assert.Equal("صرف ثان", Scalar("select nm from sanad1"));
        }
    }
}
