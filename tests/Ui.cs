/*
 * Finds controls by name, clicks buttons and polls conditions while keeping the message loop
 * running. Parallel test runs are disabled for the assembly because the tests share static form
 * state.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TallaNia.Tests
{
    /// <summary>Reaches the forms' controls by name and waits while pumping the message loop.</summary>
    static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too; a missing name or wrong type throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string name)
        {
            Button button = Find<Button>(form, name);
            // Focus moves to the button first, as a real click would move it.
            form.ActiveControl = button;
            button.PerformClick();
        }

        public static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                // The condition is checked before pumping, so a true one returns at once; timing
                // out returns false.
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }
    }
}
