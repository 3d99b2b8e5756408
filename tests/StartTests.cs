/*
 * Checks what each start of Form1 reads and writes: the use count in the registry, the status-bar
 * clock, the run-at-boot value, config.ini read back, and a saved registration code. A later
 * ui.Start in the same test builds a fresh Form1 on the state the earlier one left.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AutoShutdown.Tests
{
    /// <summary>What a start reads and writes.</summary>
    public class StartTests
    {
        /// <summary>
        /// Reads a string value from the program's key; the key must already exist, and a start of
        /// Form1 writes it.
        /// </summary>
        private static string Stored(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Prirevik\\AutoShutDown"))
            {
                return (string)key.GetValue(name);
            }
        }

        [Fact]
        public void StartCountsUsesAndRunsTheClock()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                // A first start writes an empty license and a use count of 1.
                Assert.Equal("", Stored("license"));
                Assert.Equal("1", Stored("usetime"));
                ToolStripItem clock = Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelTimeNow");
                string first = clock.Text;
                Ui.Pump(1100);
                // The clock label must change while messages are pumped for 1.1 seconds.
                Assert.NotEqual(first, clock.Text);
                Assert.EndsWith("秒", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelOSRunning").Text);

                ui.Start();
                // Every start adds one to usetime, so 1 becomes 2.
                Assert.Equal("2", Stored("usetime"));
            }
        }

        [Fact]
        public void RunAtBootFollowsTheBoxAndIsShownAtTheNextStart()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Get<CheckBox>(form, "checkBoxAutoRun").Checked = true;
                RegistryKey run = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                // Checking the box at once writes the executable path as the AutoShutdown value
                // under the Run key.
                Assert.Equal(Application.ExecutablePath, run.GetValue("AutoShutdown"));
                form = ui.Start();
                CheckBox box = Ui.Get<CheckBox>(form, "checkBoxAutoRun");
                Assert.True(box.Checked);

                box.Checked = false;
                // Unchecking deletes that value, and the next start shows the box cleared, so the
                // box follows the registry at start.
                Assert.Null(run.GetValue("AutoShutdown"));
                Assert.False(Ui.Get<CheckBox>(ui.Start(), "checkBoxAutoRun").Checked);
            }
        }

        [Fact]
        public void SettingsAreReadBackAndAutoStartStartsTheWeeklySchedule()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Get<CheckBox>(form, "cbMonday").Checked = true;
                Ui.Get<CheckBox>(form, "cbWednesday").Checked = true;
                Ui.Get<DateTimePicker>(form, "dtpWhenToPlay").Value = System.DateTime.Today.AddHours(22).AddMinutes(30);
                Ui.Click(form, "tabPage6", "btnDingQi");
                // The second press cancels the weekly schedule, so the settings are saved but
                // nothing stays pending.
                Ui.Click(form, "tabPage6", "btnDingQi");
                Ui.Get<CheckBox>(form, "checkBoxAutoStart").Checked = true;
                // Lines keep the order of their first writes because the config setter appends new
                // keys: DingQi and Time from the weekly press, then AutoStart from the box.
                Assert.Equal(new[] { "DingQi=周1,3", "Time=22:30:00", "AutoStart=1" }, File.ReadAllLines(Ui.ConfigPath));

                form = ui.Start();
                Assert.True(Ui.Get<CheckBox>(form, "cbMonday").Checked);
                Assert.True(Ui.Get<CheckBox>(form, "cbWednesday").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "cbTuesday").Checked);
                Assert.Equal("22:30:00", Ui.Get<DateTimePicker>(form, "dtpWhenToPlay").Value.ToString("HH:mm:ss"));
                Assert.True(Ui.Get<CheckBox>(form, "checkBoxAutoStart").Checked);
                // With AutoStart=1 the new start begins the weekly schedule by itself, so its
                // button shows cancel.
                Assert.Equal("取消", Ui.Get<Button>(form, "btnDingQi").Text);

                Ui.Get<CheckBox>(form, "checkBoxAutoStart").Checked = false;
                // Unchecking rewrites the existing line in place as AutoStart=0.
                Assert.Contains("AutoStart=0", File.ReadAllLines(Ui.ConfigPath));
            }
        }

        [Fact]
        public void RegisterStoresTheCodeAndTheNextStartStillChecksIt()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Get<ToolStripMenuItem>(form, "注册RToolStripMenuItem").PerformClick();
                Form register = Application.OpenForms.OfType<Register>().Single();
                register.Controls["txtLicense"].Text = "TEST-0000-0000";
                ((Button)register.Controls["btnRegister"]).PerformClick();
                Ui.Pump(300);
                Assert.Equal(new[] { "注册码已保存，将在下次启动本软件时验证！" }, ui.Messages);
                Assert.Empty(Application.OpenForms.OfType<Register>());
                Assert.Equal("TEST-0000-0000", Stored("license"));

                ui.Messages.Clear();
                form = ui.Start();
                Ui.Click(form, "tabPage6", "btnDingQi");
                Ui.Pump(300);
                // The stored code does not count as registered at the next start: the weekly press
                // still brings up the unregistered notice.
                Assert.StartsWith("该软件还没有注册！", ui.Messages[0]);
            }
        }
    }
}
