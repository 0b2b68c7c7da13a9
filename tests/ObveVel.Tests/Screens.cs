using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace ObveVel.Tests
{
    /// <summary>
    /// Opens screens from the main window's menu and drives them. A failure inside a screen (an
    /// assertion, or a fault of the program) is rethrown once the screen is closed.
    /// </summary>
    internal static class Screens
    {
        private static readonly List<Exception> faults = new List<Exception>();

        static Screens()
        {
            Application.ThreadException += (s, e) => faults.Add(e.Exception);
        }

        public static List<string> Open<T>(string menuItem, Action<T> drive) where T : Form
        {
            return Open(menuItem, f => { if (f is T t) drive(t); });
        }

        public static List<string> Open(string menuItem, Action<Form> drive)
        {
            Form1 main = new Form1();
            main.Show();
            try
            {
                return Within(() => Ui.Get<ToolStripMenuItem>(main, menuItem).PerformClick(), drive);
            }
            finally
            {
                main.Hide();
            }
        }

        /// <summary>Runs the action; each screen it opens, modal or not, goes to drive and is closed after.</summary>
        public static List<string> Within(Action action, Action<Form> drive)
        {
            int known = faults.Count;
            ExceptionDispatchInfo failure = null;
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> driven = new HashSet<Form>();
            Action<Form> onOpen = form =>
            {
                if (Ui.MessageText(form) != null || form is exit || !driven.Add(form))
                {
                    return;
                }
                try
                {
                    drive(form);
                }
                catch (Exception e)
                {
                    failure = failure ?? ExceptionDispatchInfo.Capture(e);
                }
                if (!form.IsDisposed && form.Visible)
                {
                    form.Close();
                }
            };
            List<string> messages = Ui.Run(action, onOpen);
            Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList().ForEach(onOpen);
            failure?.Throw();
            if (faults.Count > known)
            {
                ExceptionDispatchInfo.Capture(faults[known]).Throw();
            }
            return messages;
        }

        /// <summary>
        /// Drives the screen once its Load has ended (Mono shows a form, and so hands it over, before
        /// Load runs), then closes it. A failure of drive goes to failed.
        /// </summary>
        public static void WhenLoaded(Form screen, Action drive, Action<Exception> failed)
        {
            System.Reflection.FieldInfo loaded = typeof(Form).GetField("is_loaded", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            Timer wait = new Timer { Interval = 50 };
            wait.Tick += (s, e) =>
            {
                if (!screen.IsDisposed && loaded != null && !(bool)loaded.GetValue(screen))
                    return;
                wait.Dispose();
                try
                {
                    drive();
                }
                catch (Exception ex)
                {
                    failed(ex);
                }
                finally
                {
                    if (!screen.IsDisposed && screen.Visible)
                        screen.Close();
                }
            };
            wait.Start();
        }

        /// <summary>Runs the action, answering its message boxes.</summary>
        public static List<string> Answering(Action action, DialogResult answer)
        {
            return Ui.Run(action, null, answer);
        }

        /// <summary>Opens the form's context menu and clicks the item, answering its question.</summary>
        public static List<string> Menu(Form form, string item, DialogResult answer = DialogResult.Yes)
        {
            ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(form, "contextMenuStrip1");
            menu.Show(form, new Point(20, 20));
            List<string> messages = Answering(() => Ui.Get<ToolStripMenuItem>(form, item).PerformClick(), answer);
            menu.Close();
            return messages;
        }

        public static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        public static void Type(Form form, string field, string text) => Ui.Get<Control>(form, field).Text = text;

        public static string Text(Form form, string field) => Ui.Get<Control>(form, field).Text;

        public static string[] Texts(Form form, params string[] fields) => fields.Select(f => Text(form, f)).ToArray();

        public static List<string> Column(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToList();

        public static int Row(DataGridView grid, string column, object value) => Column(grid, column).IndexOf(value.ToString());

        /// <summary>A left click on the row: it becomes current, and the cell events fire.</summary>
        public static void Click(DataGridView grid, int row)
        {
            int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            grid.CurrentCell = grid[column, row];
            Ui.Call(grid, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(column, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            Ui.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(column, row));
        }

        public static void DoubleClick(DataGridView grid, int row)
        {
            Click(grid, row);
            int column = grid.CurrentCell.ColumnIndex;
            Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(column, row));
            if (!grid.IsDisposed)
            {
                Ui.Call(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(column, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
            }
        }

        /// <summary>Puts the value in the cell and ends the edit, as the grid does when the user leaves it.</summary>
        public static void Edit(DataGridView grid, int row, string column, object value)
        {
            grid.CurrentCell = grid[column, row];
            grid[column, row].Value = value;
            Ui.Call(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        /// <summary>The user's choice in a combo, which SelectionChangeCommitted follows.</summary>
        public static void Choose(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            Ui.Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }
    }
}
