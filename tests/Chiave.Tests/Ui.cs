using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms shares one display: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chiave.Tests
{
    /// <summary>
    /// Reaches the controls of a shown window by their designer names, as a user sees them.
    /// </summary>
    internal static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)Assert.Single(root.Controls.Find(name, true));
        }

        /// <summary>
        /// Handles window events until the window manager has done what the test waits for, at
        /// most five seconds.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Raises what the window system would, such as a click on a control that has no
        /// PerformClick, a key press or a paint: calls the control's protected On method.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            MethodInfo handler = control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null);
            try
            {
                handler.Invoke(control, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
