/*
 * Test helper that shows a FormMain and drives it without Application.Run, pumping messages with
 * DoEvents after each action and while waiting. A WinForms timer closes every other open form
 * every 100 ms. The first exception raised through Application.ThreadException is kept and fails
 * the test in Dispose.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ant_Colony_Optimalization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ant_Colony_Optimalization.Tests
{
    /// <summary>
    /// Drives the shown FormMain as a user would; closes message boxes ("OK", "Work finished").
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public FormMain Form { get; private set; }
        /// <summary>
        /// A WinForms timer ticks on the UI thread only while messages are pumped, whether by
        /// DoEvents or by a modal loop.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 100 };
        private Exception thrown;

        public FormDriver()
        {
            Application.ThreadException += Thrown;
            Form = new FormMain();
            Form.Show();
            closer.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot because Close changes OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                {
                    open.Close();
                }
            };
            closer.Start();
            Application.DoEvents();
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches all nested controls. Single throws unless exactly one control has the name,
            // and the cast throws on a wrong type.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Click(string name)
        {
            Find<Button>(name).PerformClick();
            Application.DoEvents();
        }

        public void SetText(string name, string text)
        {
            Find<Control>(name).Text = text;
        }

        /// <summary>
        /// Calls a private event handler of a control, as its event does.
        /// </summary>
        public static void Raise(object control, string handler, EventArgs e)
        {
            // The control itself is passed as sender. A wrong handler name makes GetMethod return
            // null, and exceptions from the handler arrive wrapped in TargetInvocationException.
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { control, e });
            Application.DoEvents();
        }

        public void WaitFor(Func<bool> condition, int seconds = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Checked before each 10 ms pump, so a condition that never holds fails after the
                // given seconds, 60 by default.
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Also bounded by WaitFor's 60 s default, so Pump(61000) fails with "timed out".
            WaitFor(() => watch.ElapsedMilliseconds >= milliseconds);
        }

        private void Thrown(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Keeps only the first exception.
            thrown = thrown ?? e.Exception;
        }

        public void Dispose()
        {
            // Unsubscribes and disposes before asserting, so a failing assert still leaves no
            // handler on the static event.
            Application.ThreadException -= Thrown;
            closer.Dispose();
            Form.Dispose();
            Assert.Null(thrown);
        }
    }
}
