using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one X connection and message loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HUDPlacementMaster.Tests
{
    /// <summary>
    /// Reaches the designer's private controls and raises their events as the program does.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        /// <summary>Calls a protected On... method, so the event runs through the designer's wiring.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, Private).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Sends WM_NCHITTEST for a client point, as Windows does with screen coordinates.</summary>
        public static int HitTest(Form form, Point client)
        {
            Point screen = form.PointToScreen(client);
            object[] args = { Message.Create(form.Handle, 0x84, IntPtr.Zero,
                new IntPtr((screen.Y << 16) | (screen.X & 0xFFFF))) };
            typeof(Form).GetMethod("WndProc", Private).Invoke(form, args);
            return (int)((Message)args[0]).Result;
        }
    }
}
