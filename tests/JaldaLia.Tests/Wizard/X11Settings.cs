using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JaldaLia.Tests.Wizard
{
    /// <summary>
    /// Mono's X11 driver is not safe for two UI threads (the splash screen's and the form's): an input
    /// context created on one while the other creates its own, or a pointer crossing a window of the
    /// splash screen, crash the process now and then. The tests run without input method and with
    /// the pointer in a corner no window covers.
    /// </summary>
    internal static class X11Settings
    {
        [ModuleInitializer]
        internal static void Apply()
        {
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
            Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
        }
    }
}
