/*
 * Exercises Form1's scheduling tabs: countdown, given time and weekly, plus cancelling a pending
 * command. Each issued command is checked by waiting for it in the log that Ui names through
 * AUTOSHUTDOWN_LOG, and message box texts come from Ui.Messages. Weekly presses also count trial
 * uses in the registry and save the chosen days and time to config.ini.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AutoShutdown.Tests
{
    /// <summary>The weekly, given-time and countdown schedules, and cancelling.</summary>
    public class ScheduleTests
    {
        /// <summary>
        /// Ordered to match DayOfWeek, which numbers Sunday as 0, so the enum value indexes the
        /// array directly.
        /// </summary>
        private static readonly string[] DayBoxes = { "cbSunday", "cbMonday", "cbTuesday", "cbWednesday", "cbThursday", "cbFriday", "cbSaturday" };

        private static void CheckDay(Form1 form, DateTime day)
        {
            // For a Wednesday, (int)DayOfWeek is 3, which selects cbWednesday.
            Ui.Get<CheckBox>(form, DayBoxes[(int)day.DayOfWeek]).Checked = true;
        }

        [Theory]
        [InlineData("关机", "shutdown -s -f -t 5")]
        [InlineData("重启", "shutdown -r -f -t 5")]
        [InlineData("注销", "shutdown -l")]
        public void CountdownIssuesTheActionsCommand(string action, string command)
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Get<NumericUpDown>(form, "nudSecond").Value = 2;
                Ui.Get<ComboBox>(form, "comboBoxDjs").Text = action;
                Ui.Click(form, "tabPage2", "btnStartDjs");
                // Shutdown and restart are logged with a five-second delay even for a two-second
                // countdown; log-off has no delay argument.
                Assert.Contains(command, Ui.WaitForLog(command));
            }
        }

        [Fact]
        public void CountdownOfZeroIsRefusedAndEnterInSecondsStartsIt()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Click(form, "tabPage2", "btnStartDjs");
                Ui.Pump(300);
                // With no time entered the countdown is zero, so it is refused with a message and
                // the button keeps its start caption.
                Assert.Equal(new[] { "您设置的时间不正确！" }, ui.Messages);
                Assert.Equal("开始", Ui.Get<Button>(form, "btnStartDjs").Text);

                NumericUpDown seconds = Ui.Get<NumericUpDown>(form, "nudSecond");
                seconds.Value = 30;
                // OnKeyDown is protected, so reflection raises Enter on the seconds box; the form
                // then starts the countdown and the button turns to cancel.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(seconds, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.Equal("取消", Ui.Get<Button>(form, "btnStartDjs").Text);
                Ui.Pump(1200);
                // About a second into a 30-second countdown, less than a minute remains, so days,
                // hours and minutes all show 0.
                Assert.StartsWith("离关机还有：0天0小时0分钟", Ui.Get<Label>(form, "lblLastStatus").Text);
            }
        }

        [Fact]
        public void GivenTimeIssuesTheCommandAndRefusesAPastTime()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                DateTimePicker picker = Ui.Get<DateTimePicker>(form, "dtpZdsj");
                // A time one minute in the past is refused with the same message as a zero
                // countdown.
                picker.Value = DateTime.Now.AddMinutes(-1);
                Ui.Click(form, "tabPage1", "btnStartZdsj");
                Ui.Pump(300);
                Assert.Equal(new[] { "您设置的时间不正确！" }, ui.Messages);
                Assert.Equal("开始", Ui.Get<Button>(form, "btnStartZdsj").Text);

                picker.Value = DateTime.Now.AddSeconds(3);
                Ui.Click(form, "tabPage1", "btnStartZdsj");
                Assert.Contains("shutdown -s -f -t 5", Ui.WaitForLog("shutdown -s -f -t 5"));
            }
        }

        [Fact]
        public void WeeklyShowsUsesLeftSavesTheScheduleAndIssuesTheCommand()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                CheckDay(form, DateTime.Today);
                Ui.Get<DateTimePicker>(form, "dtpWhenToPlay").Value = DateTime.Now.AddSeconds(3);
                Ui.Click(form, "tabPage6", "btnDingQi");
                Assert.Contains("shutdown -s -f -t 5", Ui.WaitForLog("shutdown -s -f -t 5"));
                // Pressing weekly start on a first run reports nine trial uses left.
                Assert.Equal(new[] { "该软件还没有注册！您还可以使用9次！" }, ui.Messages);
                // Weekdays are saved as 周1 to 周7 with Sunday as 7, not 0: on a Sunday the line
                // reads DingQi=周7.
                Assert.Contains("DingQi=周" + ((int)DateTime.Today.DayOfWeek == 0 ? 7 : (int)DateTime.Today.DayOfWeek), File.ReadAllText(Ui.ConfigPath));
            }
        }

        [Fact]
        public void WeeklyNeedsADayAndStopsWhenTheTrialIsUsedUp()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Click(form, "tabPage6", "btnDingQi");
                Ui.Pump(400);
                // The trial message comes before the day check, and with no day chosen nothing is
                // written to config.ini.
                Assert.Equal(new[] { "该软件还没有注册！您还可以使用9次！", "每周请最少选择一天" }, ui.Messages);
                Assert.False(File.Exists(Ui.ConfigPath));

                RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\AutoShutDown");
                key.SetValue("usetime", "9");
                key.Close();
                ui.Messages.Clear();
                // This start raises the stored count from 9 to 10, so the trial message reports 0
                // uses left and the schedule does not start.
                form = ui.Start();
                CheckDay(form, DateTime.Today.AddDays(1));
                Ui.Click(form, "tabPage6", "btnDingQi");
                Ui.Pump(300);
                Assert.Equal(new[] { "该软件还没有注册！您还可以使用0次！" }, ui.Messages);
                Assert.Equal("开始", Ui.Get<Button>(form, "btnDingQi").Text);
            }
        }

        [Theory]
        [InlineData(5)]
        [InlineData(7)]
        public void WeeklyCountsDownToTheNextCheckedWeekday(int daysAhead)
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                CheckDay(form, DateTime.Today.AddDays(daysAhead));
                // From Wednesday to Saturday, five days ahead is reached only by wrapping past
                // Sunday. Seven days ahead is today, with a time that has always passed.
                DateTime time = daysAhead == 7 ? DateTime.Today : DateTime.Now.AddHours(1);
                Ui.Get<DateTimePicker>(form, "dtpWhenToPlay").Value = time;
                Ui.Click(form, "tabPage6", "btnDingQi");
                // For daysAhead 5 and a time one hour ahead this is about 5 × 86400 + 3600 =
                // 435600 seconds, and gnTotalSeconds must match it within two seconds.
                double expected = (DateTime.Today.AddDays(daysAhead) + time.TimeOfDay - DateTime.Now).TotalSeconds;
                Assert.InRange(Ui.Get<double>(form, "gnTotalSeconds"), expected - 2, expected + 2);
            }
        }

        [Fact]
        public void ASecondPressCancelsThePendingCommand()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.Start();
                Ui.Get<NumericUpDown>(form, "nudMinute").Value = 1;
                // The first press starts a one-minute countdown; the second cancels it and issues
                // shutdown -a.
                Ui.Click(form, "tabPage2", "btnStartDjs");
                Ui.Click(form, "tabPage2", "btnStartDjs");
                Assert.Contains("shutdown -a", Ui.WaitForLog("shutdown -a"));
                Ui.Pump(1200);
                // After the cancel, the status label shows the cancel notice and the button
                // returns to its start caption.
                Assert.Equal("您取消了该操作！", Ui.Get<Label>(form, "lblLastStatus").Text);
                Assert.Equal("开始", Ui.Get<Button>(form, "btnStartDjs").Text);
            }
        }
    }
}
