using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace draranor.tests
{
    /// <summary>
    /// drives the program's windows: answers the dialogs and message boxes that the code under test opens
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Mono's private form behind MessageBox.Show. Answer matches on it.
        /// </summary>
        static readonly Type messageBox = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        static readonly List<KeyValuePair<Type, Action<Form>>> expected = new List<KeyValuePair<Type, Action<Form>>>();
        // how many expectations at the end of the list belong to the acts that run around the current one
        static int outer;
        static readonly List<Exception> errors = new List<Exception>();
        static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
        static Form waiting;
        static DateTime since;

        /// <summary>
        /// acts on the next window of type T when it is shown
        /// </summary>
        public static void Expect<T>(Action<T> act) where T : Form
        {
            Expect(typeof(T), f => act((T)f));
        }

        /// <summary>
        /// answers the next message box, whose text holds the given words
        /// </summary>
        public static void Answer(DialogResult answer, string words)
        {
            Expect(messageBox, f =>
            {
                f.DialogResult = answer;
                Assert.Contains(words, (string)Field(f, "msgbox_text"));
            });
        }

        public static void Expect(Type type, Action<Form> act)
        {
            // what an act expects comes before what the acts around it expect next
            expected.Insert(expected.Count - outer, new KeyValuePair<Type, Action<Form>>(type, act));
            // Every expectation gets its own watching timer.
            Guard();
        }

        /// <summary>
        /// watches the windows: one timer an expectation, as a timer does not tick again while its handler waits on a dialog
        /// </summary>
        public static void Guard()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += OnTick;
            timer.Start();
            timers.Add(timer);
        }

        static void OnTick(object sender, EventArgs e)
        {
            // The last visible open form is taken as the one on top.
            var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (top == null)
                return;
            // Only the head of the queue is compared, so expectations must come in the order the
            // windows open.
            if (expected.Count == 0 || !expected[0].Key.IsInstanceOfType(top))
            {
                // Unexpected windows that are not modal are left open, the main window among them.
                if (!top.Modal)
                    return;
                // a window that no test waits for: close it after a while, so that the test fails instead of hanging
                if (top != waiting)
                {
                    waiting = top;
                    since = DateTime.Now;
                }
                else if (DateTime.Now - since > TimeSpan.FromSeconds(5))
                {
                    errors.Add(new Exception("unexpected window: " + top.GetType().Name + " " + (top.GetType() == messageBox ? Field(top, "msgbox_text") : top.Text)));
                    // Setting DialogResult closes a modal window, so the waiting call can return
                    // and the test can fail.
                    top.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            var act = expected[0].Value;
            // The expectation is removed before it acts, so a tick from a nested dialog cannot run
            // it twice.
            expected.RemoveAt(0);
            var saved = outer;
            // Expectations added inside the act are inserted ahead of the ones that were already
            // queued.
            outer = expected.Count;
            try
            {
                act(top);
            }
            catch (Exception x)
            {
                errors.Add(x);
                // A failing act still closes its window, so the test does not hang on it.
                if (top.Modal)
                    top.DialogResult = DialogResult.Cancel;
                else
                    top.Close();
            }
            finally
            {
                outer = saved;
            }
        }

        /// <summary>
        /// fails with what went wrong in the windows, or when a window that the test expected did not show
        /// </summary>
        public static void AssertAllAnswered()
        {
            // Everything is copied and then cleared before any throw, so the next test starts
            // empty.
            var failed = errors.ToList();
            var left = expected.Count;
            errors.Clear();
            expected.Clear();
            outer = 0;
            foreach (var timer in timers)
                timer.Dispose();
            timers.Clear();
            if (failed.Count > 0)
                throw new AggregateException(failed);
            Assert.Equal(0, left);
        }

        /// <summary>
        /// pumps the messages until the condition holds
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static object Field(object o, string name)
        {
            // GetField does not return a base class's private fields, so the loop climbs the type
            // chain itself.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return fi.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Field(o, name);
        }

        /// <summary>
        /// calls an event handler of the form, as its button or menu item does
        /// </summary>
        public static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// a key pressed in the form
        /// </summary>
        public static bool Key(Form form, Keys keys)
        {
            var msg = new Message();
            // ProcessCmdKey handles shortcuts and the accept and cancel keys. It returns whether
            // the key was handled.
            return (bool)typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { msg, keys });
        }
    }
}
