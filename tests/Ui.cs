/*
 * Lets a test drive Windows Forms code that blocks in a modal window: When polls open forms on a
 * timer and hands the first visible match to an action, which Box uses to answer a message box.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace EvnoLix.Common.Tests
{
    /// <summary>Answers a window that a call opens modally, from a timer on the test's thread.</summary>
    internal static class Ui
    {
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            // The timer ticks only while a message loop runs, as a modal window's does, so call
            // When before opening the window.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && match(f))
                    {
                        // Stopping before act answers a match once, even if act opens another
                        // modal loop.
                        timer.Stop();
                        timer.Dispose();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next message box: records its caption and text, presses result.</summary>
        public static string[] Box(DialogResult result)
        {
            string[] seen = new string[2];
            When(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                seen[0] = f.Text;
                seen[1] = (string)Field(f, "msgbox_text");
                // Setting DialogResult on a modal form closes it, which ends the box's call.
                f.DialogResult = result;
            });
            return seen;
        }

        /// <summary>Presses and releases the left mouse button at (x, y) on the control.</summary>
        public static void Click(Control c, int x, int y)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(c, new object[] { e });
        }

        public static object Field(object o, string name)
        {
            Type t = o.GetType();
            // Walks up base types until one declares the field, since GetField does not return
            // private fields of base classes.
            while (t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                t = t.BaseType;
            return t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }
}
