/*
 * Drives the expenses, daily consumption, currencies, salaries and patient statement screens from
 * the main window's menu with the Screens and Ui helpers, after seeding tables with Query. Each
 * test then checks both what the screen shows and what it wrote back. Filters are checked through
 * totals: after each filter step, the screen's total text must equal the sum of the rows left. The
 * currency tests also cover the screen creating its two missing tables and reporting an
 * unreachable server in a message box. The shared connection string is restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>
    /// The expenses, daily consumption, currencies, salaries and patient statement screens, each
    /// opened from its menu item.
    /// </summary>
    public class ExpensesReportsTests : ScreenCatalogTest
    {
        /// <summary>
        /// A value with no time part, so it still compares equal after a round trip through a date
        /// picker and the database.
        /// </summary>
        private static readonly DateTime March5 = new DateTime(2026, 3, 5);

        [Fact]
        public void ExpenseEnteredIsSavedThroughTheNavigatorAndShowAllListsEveryExpense()
        {
            // Seeds one prior expense of 200 in another currency, so each of the two currency
            // totals checked later comes from one row.
            Query("insert into msrofat (srf, nooan, mplg, tarikh) values (200, @p0, @p1, '2026-01-10')", "ليرة سورية", "المكتب");

            Screens.Open<msrofat>("المصروفاتToolStripMenuItem", f =>
            {
                Assert.Equal(new[] { "المكتب" }, Column(f, "dgv", "Column6"));
                Screens.Type(f, "srf", "1500");
                // The currency chosen here is what ends up in nooan, as the row check after the
                // screen closes shows.
                Ui.Get<ComboBox>(f, "comboBox1").SelectedItem = "دولار";
                Screens.Type(f, "mplg", "أبو خالد");
                Screens.Type(f, "notTextBox", "صيانة الكرسي");
                Ui.Get<DateTimePicker>(f, "dat").Value = March5;
                // The entry reaches the database only once the navigator's save button runs after
                // buttonX1; the row check below relies on both clicks.
                Ui.Click(f, "buttonX1");
                Ui.Get<ToolStripButton>(f, "msrofatBindingNavigatorSaveItem").PerformClick();

                // buttonX4 reloads every expense: the seeded row first, then the new one. Each
                // currency is totalled separately, giving 1500 in one box and 200 in the other.
                Ui.Click(f, "buttonX4");
                Assert.Equal(new[] { "المكتب", "أبو خالد" }, Column(f, "dgv", "Column6"));
                // The expected text uses the same format string, so the thousands separator
                // follows the current culture on both sides.
                Assert.Equal(1500.ToString("#,##0.##"), Screens.Text(f, "dolar"));
                Assert.Equal("200", Screens.Text(f, "denar"));
            });

            // not is bracketed because it is a reserved word in SQL Server.
            DataRow row = Query("select srf, nooan, [not], tarikh from msrofat where mplg = @p0", "أبو خالد").Rows[0];
            Assert.Equal(1500.0, row["srf"]);
            Assert.Equal("دولار", row["nooan"]);
            Assert.Equal("صيانة الكرسي", row["not"]);
            Assert.Equal(March5, row["tarikh"]);
        }

        [Fact]
        public void DateSearchKeepsOnlyTheExpensesFromTheFirstToTheLastDay()
        {
            // Days 3, 4, 6 and 7 cost 10 each. A search from day 4 to day 6 must keep both end
            // days and drop the others, so its total is 10 + 10 = 20.
            foreach (int day in new[] { 3, 4, 6, 7 })
                Query("insert into msrofat (srf, nooan, byan, tarikh) values (10, @p0, @p1, @p2)", "دولار", "يوم " + day, new DateTime(2026, 3, day));

            Screens.Open<msrofat>("المصروفاتToolStripMenuItem", f =>
            {
                Ui.Get<DateTimePicker>(f, "dt1").Value = new DateTime(2026, 3, 4);
                Ui.Get<DateTimePicker>(f, "dt2").Value = new DateTime(2026, 3, 6);
                Ui.Click(f, "buttonX2");
                Assert.Equal(new[] { "يوم 4", "يوم 6" }, Column(f, "dgv", "Column3"));
                Assert.Equal("20", Screens.Text(f, "dolar"));

                // buttonX3 fills the second grid from the same range, and it must list the same
                // two days.
                Ui.Click(f, "buttonX3");
                Assert.Equal(new[] { "يوم 4", "يوم 6" }, Column(f, "dgv2", "byan"));
            });
        }

        /// <summary>
        /// Seeds three rows. Two are of one item, with amounts 50 and 20 on different days, and one
        /// is of another item, with amount 30. All together they sum to 100, and the filter test
        /// narrows them step by step.
        /// </summary>
        private static void SeedConsumption()
        {
            Query("insert into estlak (cod, snf, byan, mplg, dst, tarikh) values (1, @p0, @p1, 50, @p2, '2026-03-05')", "قفازات", "علبة كبيرة", "العيادة");
            Query("insert into estlak (cod, snf, byan, mplg, dst, tarikh) values (2, @p0, @p1, 30, @p2, '2026-03-04')", "كمامات", "كرتونة", "المخبر");
            Query("insert into estlak (cod, snf, byan, mplg, dst, tarikh) values (1, @p0, @p1, 20, @p2, '2026-03-04')", "قفازات", "علبة صغيرة", "المخبر");
        }

        [Fact]
        public void ConsumptionRowIsEditedInItsEditScreenAndDeletedFromTheMenu()
        {
            SeedConsumption();

            Screens.Open<esthlak>("الاستهلاكاليوميToolStripMenuItem", f =>
            {
                DataGridView dv = Ui.Get<DataGridView>(f, "dv");
                Assert.Equal(3, dv.Rows.Count);
                // Editing the amount cell of that row opens the edit screen, which is driven
                // inside Within. The screen must show the new amount 55 before dd is set and
                // saved.
                Screens.Within(() => Screens.Edit(dv, Screens.Row(dv, "dataGridViewTextBoxColumn1", "علبة كبيرة"), "Column1", 55.0), g =>
                {
                    Assert.Equal("55", Screens.Text(g, "mplg"));
                    Screens.Type(g, "dd", "4");
                    Ui.Click(g, "buttonSave");
                });

                // Deletion acts on the current row, so the current cell is moved there first.
                // Screens.Menu returns the texts of the message boxes the menu item raised.
                dv.CurrentCell = dv[0, Screens.Row(dv, "dataGridViewTextBoxColumn1", "كرتونة")];
                Assert.Equal(new[] { "هل تريد الحذف ؟" }, Screens.Menu(f, "حذفToolStripMenuItem"));
                // The deleted row must be gone from the grid here and, below, from the table.
                Assert.Equal(new[] { "علبة صغيرة", "علبة كبيرة" }, Column(f, "dv", "dataGridViewTextBoxColumn1"));
            });

            DataRow edited = Query("select dd, mplg from estlak where byan = @p0", "علبة كبيرة").Rows[0];
            Assert.Equal(4.0, edited["dd"]);
            Assert.Equal(55.0, edited["mplg"]);
            // count(*) comes back from SQL Server as an int, hence the conversion before comparing
            // with a long.
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from estlak where byan = @p0", "كرتونة")));
        }

        [Fact]
        public void ConsumptionFilterKeepsTheMatchingRowsAndTotalsTheirAmounts()
        {
            SeedConsumption();

            Screens.Open<esthlak>("الاستهلاكاليوميToolStripMenuItem", f =>
            {
                DateTimePicker day = Ui.Get<DateTimePicker>(f, "dateTimePicker1");
                // An unchecked date picker drops the date condition, so the first search totals
                // all three rows: 50 + 30 + 20 = 100.
                day.Checked = false;
                Ui.Click(f, "buttonX1");
                Assert.Equal("100", Screens.Text(f, "rsed"));

                // Choosing an item filters at once, without the button: 50 + 20 = 70.
                Ui.Get<ComboBox>(f, "snfComboBox").SelectedItem = "قفازات";
                Assert.Equal(new[] { "علبة صغيرة", "علبة كبيرة" }, Column(f, "dv", "dataGridViewTextBoxColumn1"));
                Assert.Equal("70", Screens.Text(f, "rsed"));

                // Checking the day adds a date condition on top of the item, leaving only the row
                // of 20 from that day.
                day.Checked = true;
                day.Value = new DateTime(2026, 3, 4);
                Assert.Equal(new[] { "علبة صغيرة" }, Column(f, "dv", "dataGridViewTextBoxColumn1"));
                Assert.Equal("20", Screens.Text(f, "rsed"));

                // With the item cleared and the date unchecked, the text search alone matches byan
                // and leaves the row of 30.
                day.Checked = false;
                Ui.Get<ComboBox>(f, "snfComboBox").SelectedItem = "";
                Screens.Type(f, "serTextBox", "كرتونة");
                Ui.Click(f, "buttonX1");
                Assert.Equal(new[] { "كرتونة" }, Column(f, "dv", "dataGridViewTextBoxColumn1"));
                Assert.Equal("30", Screens.Text(f, "rsed"));
            });
        }

        [Fact]
        public void CurrencyShowsItsRateAndTheCopyFillsTheRateGuide()
        {
            // The second currency has no rate, which the copied guide must store as 0.
            Query("insert into العملات (النوع, النسبة, المتغيرات) values (@p0, 14000, '')", "دولار");
            Query("insert into العملات (النوع, المتغيرات) values (@p0, '')", "يورو");

            Screens.Open<frm_Currencies>("العملاتToolStripMenuItem", f =>
            {
                ComboBox nam = Ui.Get<ComboBox>(f, "nam");
                // Selecting the currency by its exact text fills ser with the stored rate.
                nam.SelectedIndex = nam.FindStringExact("دولار");
                Assert.Equal("14000", Screens.Text(f, "ser"));

                // buttonX3 copies the currencies into the rate guide, and the guide table is
                // checked after the screen closes.
                Ui.Click(f, "buttonX3");

                DataGridView dv = Ui.Get<DataGridView>(f, "dv");
                string title = null;
                string[] rates = null;
                int row = Screens.Row(dv, "Column1", "دولار");
                dv.CurrentCell = dv[0, row];
                // OnCellMouseClick is raised directly with a left click on that row, which opens
                // the guide screen for that currency.
                var click = new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Screens.Within(() => Ui.Call(dv, "OnCellMouseClick", click), g =>
                {
                    title = g.Text;
                    rates = Ui.Get<DataGridView>(g, "dv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
                });
                Assert.Equal("دليل النسبة: دولار", title);
                Assert.Equal(new[] { "14000" }, rates);
            });

            DataTable guide = Query("select النوع, النسبة, tarkh from دليل_النسبة order by id");
            // Ordered by id, the guide starts with one more currency at rate 1, followed by the
            // two copied ones. The currency inserted without a rate gets 0.0, and every row
            // carries today's date.
            Assert.Equal(new object[] { "ليرة سورية", "دولار", "يورو" }, guide.Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(new object[] { 1.0, 14000.0, 0.0 }, guide.Rows.Cast<DataRow>().Select(r => r[1]));
            Assert.All(guide.Rows.Cast<DataRow>(), r => Assert.Equal(DateTime.Today, r[2]));
        }

        /// <summary>
        /// Opens العملات from the menu, answering the message boxes of its Load, and drives the
        /// screen once its Load has ended (Mono shows a form, and so hands it over, before Load runs).
        /// A fault of the screen is rethrown here. Returns the texts of the message boxes.
        /// </summary>
        private static List<string> OpenCurrencies(Action<frm_Currencies> drive)
        {
            // Keeps only the first fault, whether it comes from the thread exception handler or
            // from the delayed drive, so the earliest cause is the one reported.
            ExceptionDispatchInfo fault = null;
            ThreadExceptionEventHandler onFault = (s, e) => fault = fault ?? ExceptionDispatchInfo.Capture(e.Exception);
            Form1 main = new Form1();
            main.Show();
            // The handler is added after the main window is shown and removed in finally, so it
            // never outlives this call.
            Application.ThreadException += onFault;
            try
            {
                List<string> messages = Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "العملاتToolStripMenuItem").PerformClick(), f =>
                {
                    if (f is frm_Currencies screen)
                        Screens.WhenLoaded(screen, () => drive(screen), ex => fault = fault ?? ExceptionDispatchInfo.Capture(ex));
                });
                // Rethrows with the original stack once the menu click returns, so a fault inside
                // the screen fails the test here.
                fault?.Throw();
                return messages;
            }
            finally
            {
                Application.ThreadException -= onFault;
                main.Hide();
            }
        }

        [Fact]
        public void CurrencyTablesTheScreenCreatesLetARowOpenItsRateGuide()
        {
            // With its tables dropped, opening the screen must create them, report it in one
            // message box and show an empty grid. A rate row is then added to the new table.
            Query("drop table العملات; drop table دليل_النسبة");
            Assert.Equal(new[] { " تم اضافة الجداول التعديلية بنجاح" }, OpenCurrencies(f => Assert.Empty(Column(f, "dv", "Column1"))));
            Query("insert into العملات (النوع, النسبة) values (@p0, 14000)", "دولار");

            string title = null;
            Screens.Open<frm_Currencies>("العملاتToolStripMenuItem", f =>
            {
                DataGridView dv = Ui.Get<DataGridView>(f, "dv");
                dv.CurrentCell = dv[0, 0];
                var click = new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                // The freshly created tables must already support opening the guide for that row.
                Screens.Within(() => Ui.Call(dv, "OnCellMouseClick", click), g => title = g.Text);
            });
            Assert.Equal("دليل النسبة: دولار", title);
        }

        [Fact]
        public void CurrenciesSayTheServerCannotBeReachedInsteadOfFailing()
        {
            Query("insert into العملات (النوع, النسبة, المتغيرات) values (@p0, 14000, '')", "دولار");
            // Kept so that finally can restore the shared connection for the tests that follow.
            string reachable = AppHelpers.Connection.ConnectionString;
            // Points at port 1 of the local host, where nothing listens, so each connection
            // attempt fails within the 3 second timeout.
            string unreachable = "Data Source=127.0.0.1,1;Initial Catalog=SalesDB;user id=sa;password=x;Connect Timeout=3";
            List<string> onRate = null;
            try
            {
                Screens.Open<frm_Currencies>("العملاتToolStripMenuItem", f =>
                {
                    DataGridView dv = Ui.Get<DataGridView>(f, "dv");
                    int row = Screens.Row(dv, "Column1", "دولار");
                    // The connection is switched only after the screen has loaded, so the grid is
                    // filled and only the double click meets the dead server.
                    AppHelpers.Connection.ConnectionString = unreachable;
                    dv.CurrentCell = dv[1, row];
                    var click = new DataGridViewCellMouseEventArgs(1, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
                    onRate = Ui.Run(() => Ui.Call(dv, "OnCellMouseDoubleClick", click));
                    // The rate cell keeps its value after the failed update.
                    Assert.Equal("14000", Convert.ToString(dv[1, row].Value));
                });

                int rows = -1;
                // Reopening while the server is still unreachable gives an empty grid and a single
                // message, which is not the tables-created one.
                List<string> onOpen = OpenCurrencies(f => rows = Ui.Get<DataGridView>(f, "dv").Rows.Count);
                Assert.Equal(0, rows);
                Assert.Single(onOpen);
                Assert.Single(onRate);
                Assert.DoesNotContain("تم اضافة", onOpen[0]);
            }
            finally
            {
                // The connection is closed before the reset, since a SqlConnection's connection
                // string can only be changed while it is closed.
                AppHelpers.Connection.Close();
                AppHelpers.Connection.ConnectionString = reachable;
            }
        }

        [Fact]
        public void SalarySettlementWritesWhatIsPaidAndDueAndItsRecord()
        {
            // Salary 7 is owed 1000 with a deduction of 100, so the settlement shows 1000 - 100 =
            // 900 to pay.
            Query("insert into hsab (رقم_المرتب, له, الخصم) values (7, 1000, 100)");

            Screens.Open<mp>("المرتباتToolStripMenuItem", f =>
            {
                // buttonX1 opens the settlement screen, whose three fields read the amount, the
                // deduction and the net 900.
                Screens.Within(() => Ui.Click(f, "buttonX1"), g =>
                {
                    Assert.Equal(new[] { "1000", "100", "900" }, new[] { "txt1", "txt2", "mplg" }.Select(t => Screens.Text(g, t)));
                    Ui.Get<DateTimePicker>(g, "dat").Value = March5;
                    Ui.Click(g, "buttonX3");
                });
                // mp.dvmrz1 is read through the type, not the form instance, and holds the two
                // records after the settlement.
                Assert.Equal(2, mp.dvmrz1.Rows.Count);
            });

            DataRow salary = Query("select لم, المستحق from hsab where رقم_المرتب = 7").Rows[0];
            // After the settlement, 900 is recorded as paid and nothing is left due.
            Assert.Equal(900.0, salary["لم"]);
            Assert.Equal(0.0, salary["المستحق"]);
            DataTable records = Query("select mortb_id, from_date, dena from hsabat_mortb order by id");
            // Ordered by id, there are two records for salary 7: the first dated today and
            // carrying the 900, the second dated on the picked date.
            Assert.Equal(new object[] { 7L, 7L }, records.Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(new object[] { DateTime.Today, March5 }, records.Rows.Cast<DataRow>().Select(r => r[1]));
            Assert.Equal(900.0, records.Rows[0]["dena"]);
            Assert.Equal("1", frm_hsab_mortb.TimeText);
        }

        [Fact]
        public void PatientStatementTotalsTheAccountAndPicksARow()
        {
            // A second patient without entries makes the choice of patient on the statement
            // matter.
            Query("insert into Patient (name) values (@p0)", "أحمد");
            Query("insert into Patient (name) values (@p0)", "سامر");
            object id = Scalar("select id from Patient where name = @p0", "سامر");
            // Three treatments (500, 1200, 300) and two payments (100, 700) are seeded. The first
            // of each falls before the report range.
            foreach (var t in new[] { Tuple.Create("2026-02-10", 500), Tuple.Create("2026-03-05", 1200), Tuple.Create("2026-03-31", 300) })
                Query("insert into ToothTreatment (patientid, treatment, price, [date]) values (@p0, @p1, @p2, @p3)", id, "حشوة", t.Item2, t.Item1);
            foreach (var p in new[] { Tuple.Create("2026-02-15", 100), Tuple.Create("2026-03-10", 700) })
                Query("insert into ToothPayment (patientid, amount, [date], notes) values (@p0, @p1, @p2, @p3)", id, p.Item2, p.Item1, "دفعة");
            DebitReportForm statement = null;

            Screens.Open("كشفحسابمريضToolStripMenuItem", f =>
            {
                // The report filter screen comes first and sets a range covering the later
                // entries. The statement screen that follows is the second form handed to this
                // callback.
                if (f is ReportFilterForm)
                {
                    Ui.Get<DateTimePicker>(f, "dat1").Value = new DateTime(2026, 3, 1);
                    Ui.Get<DateTimePicker>(f, "dat2").Value = new DateTime(2026, 3, 31);
                    Ui.Click(f, "buttonX4");
                    return;
                }
                statement = (DebitReportForm)f;
                ComboBox dr = Ui.Get<ComboBox>(f, "dr");
                Screens.Choose(dr, dr.FindStringExact("سامر"));
                // The three rows in range show 1200, 0 on the payment row, and 300.
                Assert.Equal(new[] { "1200", "0", "300" }, Column(f, "dv", "Column9"));
                // Only rows in range count: treatments 1200 + 300 = 1500, payments 700, and safy =
                // 1500 - 700 = 800.
                Assert.Equal(1500.ToString("###,###"), Screens.Text(f, "txt1"));
                Assert.Equal(new[] { "700", "700" }, new[] { "txt2", "wasel" }.Select(t => Screens.Text(f, t)));
                Assert.Equal(900.ToString("N0"), Screens.Text(f, "baqy"));
                Assert.Equal(800.ToString("N0"), Screens.Text(f, "safy"));
                Assert.Equal(800.ToString("###,###"), Screens.Text(f, "mplg"));

                // Double-clicking the payment row closes the statement with OK and leaves that
                // payment's id in AppHelpers.SelectedId.
                Screens.DoubleClick(Ui.Get<DataGridView>(f, "dv"), 1);
            });

            Assert.Equal(DialogResult.OK, statement.DialogResult);
            Assert.Equal(Convert.ToDecimal(Scalar("select id from ToothPayment where amount = 700")), AppHelpers.SelectedId);
        }
    }
}
