/*
 * Drives Form1 through its menu and tray items: tab selection, opening and closing the About
 * dialog, and hiding on close and then exiting from the tray. Exiting must put a waiting updater
 * in place and launch it. Each test builds its own Ui, which resets state and closes message
 * boxes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AutoShutdown.Tests
{
    /// <summary>The menu, the About dialog and the tray icon.</summary>
    public class MenuTrayTests
    {
        [Fact]
        public void MenuItemsSelectTheirTabs()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
                // Each menu item must bring its own tab page to the front; the check reads the
                // selected page's caption.
                Ui.Get<ToolStripMenuItem>(form, "指定时间SToolStripMenuItem").PerformClick();
                Assert.Equal("指定时间关机", tabs.SelectedTab.Text);
                Ui.Get<ToolStripMenuItem>(form, "倒计时CToolStripMenuItem").PerformClick();
                Assert.Equal("倒计时关机", tabs.SelectedTab.Text);
                Ui.Get<ToolStripMenuItem>(form, "禁止关机FToolStripMenuItem").PerformClick();
                Assert.Equal("禁止关机", tabs.SelectedTab.Text);
            }
        }

        [Theory]
        [InlineData("关于AToolStripMenuItem")]
        [InlineData("关于ToolStripMenuItem")]
        public void AboutOpensFromTheMenuAndTheTray(string item)
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
                // Single fails if no About dialog or several are open, so one click must open
                // exactly one.
                About about = Application.OpenForms.OfType<About>().Single();
                Assert.Same(form, about.Owner);
                ((Button)about.Controls["btnOK"]).PerformClick();
                Assert.Empty(Application.OpenForms.OfType<About>());
            }
        }

        [Fact]
        public void CloseHidesToTheTrayAndExitStartsTheWaitingUpdater()
        {
            string dir = Application.StartupPath;
            string started = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update-started.txt");
            File.Delete(started);
            // The pending updater is a shell script that writes its arguments into the marker
            // file, so its launch and its arguments can be checked.
            File.WriteAllText(Path.Combine(dir, "update.exe.new"), "#!/bin/sh\necho \"$@\" > '" + started + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "update.exe.new")).WaitForExit();
            try
            {
                using (Ui ui = new Ui())
                {
                    Form1 form = ui.Start();
                    // Closing only hides the form: once the close message has been pumped, the
                    // form is invisible but not disposed.
                    form.Close();
                    Ui.Pump(200);
                    Assert.False(form.Visible);
                    Assert.False(form.IsDisposed);
                    Ui.Get<ToolStripMenuItem>(form, "显示ToolStripMenuItem").PerformClick();
                    Assert.True(form.Visible);

                    Ui.Get<ToolStripMenuItem>(form, "退出ToolStripMenuItem").PerformClick();
                    // Exit moves update.exe.new into place as update.exe and starts it; the loop
                    // waits at most 40 × 50 ms = 2 s for the marker file.
                    Assert.False(File.Exists(Path.Combine(dir, "update.exe.new")));
                    Assert.True(File.Exists(Path.Combine(dir, "update.exe")));
                    for (int i = 0; i < 40 && !File.Exists(started); i++)
                    {
                        Ui.Pump(50);
                    }
                    Assert.Equal("电脑自动关机软件:AutoShutdown\n", File.ReadAllText(started));
                }
            }
            finally
            {
                // Both names are removed even when an assertion fails, so later starts find no
                // updater to launch.
                File.Delete(Path.Combine(dir, "update.exe"));
                File.Delete(Path.Combine(dir, "update.exe.new"));
            }
        }
    }
}
