/*
 * Gives the tests one STA thread that runs each test to completion and rethrows any failure on the
 * calling thread. It also offers helpers that reach the private fields, controls and methods of
 * forms by reflection. Run queues a delegate onto the worker and blocks until the delegate
 * signals. Until pumps window messages while it polls. The login helpers subscribe to the
 * session's logged-in event before they act.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PMS105CL;
using PMS105Client;
using Xunit;

namespace PMS105Client.Tests
{
    /// <summary>
    /// Runs every test on one thread that owns all windows and pumps their messages, and starts the stand-in server once.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Only the worker thread consumes this queue, so tests run one at a time, in the order
        /// they were added.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        public static readonly PmsServer.PmsServer Server = PmsServer.PmsServer.Start(Configs.LoadClient());
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (var action in work.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment, and the apartment must be set
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static WSClient Session
            => FrmMain.session;

        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    test();
                }
                catch (Exception ex)
                {
                    // Capturing keeps the original stack trace when the exception is rethrown on
                    // the waiting thread.
                    error = ExceptionDispatchInfo.Capture(ex);
                }
                done.Set();
            });
            done.Wait();
            error?.Throw();
        }

        public static void Until(Func<bool> condition)
        {
            // Polls at most 1500 times with 10 ms sleeps, so about 15 seconds in all. It pumps
            // messages so that events raised on this thread can arrive, then asserts the condition
            // one last time.
            for (var i = 0; i < 1500 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Runs the action and waits for the reply to the login it sends.
        /// </summary>
        public static void AwaitLogin(Action action)
        {
            var replied = false;
            PMSProtocolEvent onLoggedIn = (req, res) => replied = true;
            // The handler is attached before the action runs, so a reply that comes back at once
            // is still seen.
            Session.OnLoggedIn += onLoggedIn;
            action();
            Until(() => replied);
            Session.OnLoggedIn -= onLoggedIn;
        }

        public static void LoginAs(string user, string password)
        {
            // Connect is awaited through the same logged-in event before any credentials are sent.
            if (!Session.IsConnected)
                AwaitLogin(() => Session.Connect());
            AwaitLogin(() => Session.Login(user, password));
        }

        public static void SubmitLogin(object login, string user, string password)
        {
            SetText(login, "txtUser", user);
            SetText(login, "txtPassword", password);
            Click(login, "btnLogin");
        }

        public static T Field<T>(object owner, string name)
            => (T)owner.GetType().GetField(name, Members).GetValue(owner);

        public static void SetField(object owner, string name, object value)
            => owner.GetType().GetField(name, Members).SetValue(owner, value);

        public static string Text(object owner, string name)
            => Field<object>(owner, name) is ToolStripItem item ? item.Text : Field<Control>(owner, name).Text;

        public static void SetText(object owner, string name, string text)
            => Field<Control>(owner, name).Text = text;

        /// <summary>
        /// Invokes the protected OnClick, so the button's Click handlers run as if it had been
        /// clicked.
        /// </summary>
        public static void Click(object owner, string button)
            => typeof(Button).GetMethod("OnClick", Members).Invoke(Field<Button>(owner, button), new object[] { EventArgs.Empty });

        public static object Call(object owner, string method)
            => owner.GetType().GetMethod(method, Members).Invoke(owner, null);

        /// <summary>
        /// Shows the control in a form of its own, as a tab page shows it.
        /// </summary>
        public static T Shown<T>(T control) where T : Control
        {
            var form = new Form();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return control;
        }
    }
}
