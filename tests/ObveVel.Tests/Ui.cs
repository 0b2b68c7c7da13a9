using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ObveVel.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: reads their controls, clicks, and answers the
    /// dialogs and message boxes they open (Mono's message box is a form of its own).
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                {
                    return (T)field.GetValue(owner is Type ? null : owner);
                }
            }
            throw new MissingFieldException(owner.ToString(), name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static string MessageText(Form form)
        {
            return form.GetType().Name == "MessageBoxForm" ? Get<string>(form, "msgbox_text") : null;
        }

        /// <summary>
        /// Answers a message box by pressing the button of that answer. Mono's boxes give their Yes
        /// button no DialogResult and their No button Cancel, so the caption is matched too.
        /// </summary>
        public static void Answer(Form box, DialogResult answer)
        {
            Button button = Get<Button[]>(box, "buttons")
                .FirstOrDefault(b => b != null && (b.Text == answer.ToString() || b.DialogResult == answer));
            if (button != null)
            {
                button.PerformClick();
            }
            else
            {
                box.Close();
            }
        }

        /// <summary>
        /// Runs the action; each form that opens meanwhile is handed to onOpen once (from the modal
        /// loop). Message boxes that onOpen leaves open are answered with the default answer. Returns
        /// the texts of the message boxes seen.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onOpen = null, DialogResult answer = DialogResult.OK)
        {
            List<string> messages = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(form) || !form.Visible || !handled.Add(form))
                    {
                        continue;
                    }
                    string text = MessageText(form);
                    if (text != null)
                    {
                        messages.Add(text);
                    }
                    onOpen?.Invoke(form);
                    if (text != null && !form.IsDisposed && form.Visible)
                    {
                        Answer(form, answer);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }
    }
}
