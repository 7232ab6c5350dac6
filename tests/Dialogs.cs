using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the program's static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoBuilder.Tests
{
    /// <summary>
    /// Finds a form's controls by name, answers the modal forms that an action opens, and pumps
    /// messages while the program waits on the network.
    /// </summary>
    static class Dialogs
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action; each form that opens meanwhile is handed to answer, or closed, and
        /// the type names of those forms are returned in order.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            var seen = new List<string>();
            var known = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !known.Contains(f)).ToList())
                    {
                        known.Add(form);
                        seen.Add(form.GetType().Name);
                        if (answer != null && !form.GetType().Name.Contains("MessageBox")) answer(form);
                        else form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        public static void PumpUntil(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }
    }
}
