/*
 * Logs in by filling the login form's two text boxes and clicking its button. The tests then check
 * either the main window's status bar and the static user state, or that a wrong password keeps
 * the form open with a message. Main windows from these tests are hidden, not closed, so counts of
 * open Form1 windows are taken before acting.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObveVel.Tests
{
    public class LoginTests : DatabaseTest
    {
        private static login Enter(string name, string password)
        {
            login form = new login();
            form.Show();
            Ui.Get<TextBox>(form, "txtName").Text = name;
            Ui.Get<TextBox>(form, "txtPass").Text = password;
            return form;
        }

        [Fact]
        public void AdministratorOpensTheMainWindowWithTheStatusBar()
        {
            // admin/admin is expected to be a seeded account with full permission and user type 0.
            login form = Enter("admin", "admin");

            Ui.Run(() => Ui.Click(form, "buttonX1"));

            // The last Form1 is taken because windows hidden by earlier tests may still be open.
            Form1 main = Application.OpenForms.OfType<Form1>().Last();
            Assert.False(form.Visible);
            // The user label joins the user number and the name with a backslash.
            Assert.Equal("1\\admin", Ui.Get<ToolStripStatusLabel>(main, "lblUser").Text);
            Assert.Equal("127.0.0.1", Ui.Get<ToolStripStatusLabel>(main, "lblServer").Text);
            Assert.Equal(Properties.Settings.Default.data, Ui.Get<ToolStripStatusLabel>(main, "lblDB").Text);
            Assert.Equal("0", login.userType);
            Assert.Equal("Full", user.Permetion);
            main.Hide();
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheWindowStays()
        {
            // Counted before acting, since Form1 windows hidden by other tests stay in OpenForms.
            int before = Application.OpenForms.OfType<Form1>().Count();
            login form = Enter("admin", "wrong");

            var messages = Ui.Run(() => Ui.Click(form, "buttonX1"));

            Assert.Contains(messages, m => m.Contains("غير صحيحة"));
            Assert.True(form.Visible);
            Assert.Equal(before, Application.OpenForms.OfType<Form1>().Count());
            form.Close();
        }
    }
}
