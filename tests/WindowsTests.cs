/*
 * Checks Form1's Windows-facing options: blocking shutdown through its window procedure, hiding
 * the taskbar, and starting the screen saver, whose native calls are read back from the log.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AutoShutdown.Tests
{
    /// <summary>Blocking shutdown, hiding the taskbar, the screen saver.</summary>
    public class WindowsTests
    {
        private static IntPtr QueryEndSession(Form1 form)
        {
            object[] args = { Message.Create(form.Handle, 0x11, IntPtr.Zero, IntPtr.Zero) };
            // WndProc takes the message by ref, and reflection copies the changed value back into
            // args[0], which is where Result is read.
            typeof(Form1).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            return ((Message)args[0]).Result;
        }

        [Fact]
        public void BlockShutdownAnswersQueryEndSession()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                CheckBox box = Ui.Get<CheckBox>(form, "checkBoxForbiddenShutdown");
                box.Checked = true;
                // Pumping lets the closer timer record the notice that the checkbox brings up.
                Ui.Pump(300);
                // While blocking is on, the form answers the query with 0, and with 1 once it is
                // turned off.
                Assert.Equal(IntPtr.Zero, QueryEndSession(form));
                box.Checked = false;
                Ui.Pump(300);
                Assert.Equal((IntPtr)1, QueryEndSession(form));
                Assert.Equal(new[] { "您开启了禁止关闭计算机功能，在本软件运行期间，计算机将无法关闭！", "您恢复了关闭计算机功能！" }, ui.Messages);
            }
        }

        [Fact]
        public void HideTaskbarHidesAndRestoresTheTrayWindow()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                CheckBox box = Ui.Get<CheckBox>(form, "checkBoxHideTaskTray");
                box.Checked = true;
                box.Checked = false;
                // Hiding and restoring each log one ShowWindow call with the window handle and the
                // command, in that order.
                Assert.Equal("ShowWindow 65552 0\nShowWindow 65552 9\n", Ui.ReadLog());
            }
        }

        [Fact]
        public void ScreenSaverIsAskedForThroughTheWindow()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Click(form, "tabPage5", "btnScreenSaver");
                Assert.Equal("SendMessage " + form.Handle.ToInt64() + " 0x112 0xF140 0\n", Ui.ReadLog());
            }
        }
    }
}
