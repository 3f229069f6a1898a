using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnglishStudy.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would, on the test's own thread.
    /// </summary>
    static class Ui
    {
        public static readonly string KeyFile = Application.StartupPath + "\\key.dat";

        /// <summary>
        /// Shows the main window as Program.Main does; pages it loads come back to this thread.
        /// </summary>
        public static LRS_MainForm ShowMainForm()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            LRS_MainForm form = new LRS_MainForm();
            form.Show();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Raises a protected event method such as OnClick or OnMouseEnter.
        /// </summary>
        public static void Raise(object target, string method)
        {
            MethodInfo on = null;
            for (Type t = target.GetType(); on == null; t = t.BaseType)
            {
                on = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null);
            }
            on.Invoke(target, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Pumps the message loop until the condition holds; false when the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Runs open, answering the modal windows it shows, one answer each, in order.
        /// </summary>
        public static void Dialogs(Action open, params Action<Form>[] answers)
        {
            int next = 0;
            Form answered = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (next < answers.Length && top.Modal && top != answered)
                {
                    // answered outside the tick, so that the timer goes on while the answer opens another
                    Action<Form> answer = answers[next++];
                    answered = top;
                    top.BeginInvoke((Action)(() => answer(top)));
                }
            };
            timer.Start();
            open();
            timer.Stop();
            Assert.Equal(answers.Length, next);
        }
    }
}
