using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObveVel.Tests
{
    /// <summary>
    /// A test of screens on the class's own catalog: the connections that the program builds once
    /// (AppHelpers.Connection, newconnection.sqlconn) are pointed at it too.
    /// </summary>
    public abstract class ScreenCatalogTest : DatabaseTest
    {
        protected ScreenCatalogTest()
        {
            AppHelpers.Connection.Close();
            AppHelpers.Connection.ConnectionString = Program.ConSTR;
            newconnection.sqlconn.Close();
            newconnection.sqlconn.ConnectionString = Program.ConSTR;
            login.userType = "0";
        }

        /// <summary>Lets the screen's timers and events run until the condition holds.</summary>
        protected static void WaitUntil(Func<bool> condition, string what, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition(), "timed out waiting for " + what);
        }

        protected static string[] Items(Form form, string listBox)
        {
            return Ui.Get<ListBox>(form, listBox).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        protected static string[] Column(Form form, string grid, string column)
        {
            return Screens.Column(Ui.Get<DataGridView>(form, grid), column).ToArray();
        }
    }
}
