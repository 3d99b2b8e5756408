/*
 * Schedules a shutdown, restart or logoff in one of three ways (weekly on chosen weekdays, at a
 * fixed date and time, or after a countdown), and all three share one running state: bStart, the
 * three action flags, gsCmdInfo and gnTotalSeconds. A start handler fills that state and starts
 * timerNow; each one-second tick refreshes the status bar, counts gnTotalSeconds down, and below 5
 * seconds hands a `shutdown` command to cmd.exe through Operate. Pressing any start button while a
 * run is active runs `shutdown -a` and clears bStart instead. On load the form keeps a launch
 * counter and licence value in HKLM, mirrors the Run-key autostart entry, and reads config.ini
 * before it may auto-start the weekly schedule. Other handlers refuse session end, hide the
 * taskbar, start the screensaver, and hide the window to the tray on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AutoShutdown
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Window handles are passed as int here rather than IntPtr, so the result of FindWindow
        /// feeds straight into ShowWindow.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(int hwnd, int nCmdShow);
        /// <summary>
        /// WM_QUERYENDSESSION is intercepted in WndProc; SW_HIDE and SW_RESTORE are the ShowWindow
        /// commands used to toggle the taskbar.
        /// </summary>
        const int WM_QUERYENDSESSION = 0x11;
        const int SW_HIDE = 0;
        const int SW_RESTORE = 9;


        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Sent to this form's own window; default handling of SC_SCREENSAVE starts the system
        /// screensaver.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_SCREENSAVE = 0xF140;

        /// <summary>
        /// Launch count read from the registry and incremented on every load; btnDingQi_Click
        /// derives the remaining free uses from it.
        /// </summary>
        private int ngUseTime = 1;
        /// <summary>
        /// Key/value settings store; its fileName is set in LoadConfig, which must run before any
        /// read or write through the indexer.
        /// </summary>
        private ConfigFile cf = ConfigFile.Instanse;

        /// <summary>
        /// Set only when the stored licence string passes the prefix check in Form1_Load; when
        /// false, btnDingQi_Click shows the usage warning.
        /// </summary>
        private bool bgRegistered = false;

        /// <summary>
        /// Exactly one of the three flags is set by whichever start handler ran last; the tick
        /// handler checks logout first, then restart, else shuts down.
        /// </summary>
        private bool gbShutDown = false;
        private bool gbRestart = false;
        private bool gbLogout = false;
        /// <summary>
        /// Prefix shown before the remaining time in lblLastStatus on each tick.
        /// </summary>
        private string gsCmdInfo = "";
        private TimeSpan gtsTimes;
        /// <summary>
        /// Seconds left until the action; each tick subtracts one, so the count follows timer ticks
        /// rather than the wall clock.
        /// </summary>
        private double gnTotalSeconds = 0;
        /// <summary>
        /// True while a schedule is running; every start button turns into a cancel button while it
        /// is set.
        /// </summary>
        private bool bStart = false;

        /// <summary>
        /// Value returned for WM_QUERYENDSESSION; toggled between 1 and 0 by the forbid-shutdown
        /// checkbox.
        /// </summary>
        private int nEndSessionResult = 1;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            #region 获取及设置系统时间
            // Fills the status bar once at load so it isn't blank until the first tick.
            DateTime dtNow = DateTime.Now;
            toolStripStatusLabelTimeNow.Text = string.Format("{0:F}", dtNow);
            toolStripStatusLabelOSRunning.Text = ComputerWorkTime();
            #endregion

            #region 初始化各控件
            // The combos are drop-down lists, so setting Text selects the matching item; this
            // makes shutdown the default action in all three modes.
            comboBoxDingQi.Text = "关机";
            comboBoxZdsj.Text = "关机";
            comboBoxDjs.Text = "关机";
            #endregion

            RegistryKey rk = Registry.LocalMachine;
            // Opened writable because the usetime value is updated below.
            RegistryKey subKey = rk.OpenSubKey("SOFTWARE\\Prirevik\\AutoShutDown", true);
            if (subKey == null)
            {
                // First run: an empty licence and a count of 1 are stored, so the program starts
                // unregistered with nine free uses.
                subKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\AutoShutDown");
                subKey.SetValue("license", "");
                subKey.SetValue("usetime", "1");
                ngUseTime = 1;
            }
            else
            {
                string lic = subKey.GetValue("license").ToString();
                // Only strings longer than 7 characters whose first 7 match the literal count as
                // registered.
                if (lic.Length > 7 && 
                    lic.Substring(0, 7) == "1HAIO-U")
                {
                    bgRegistered = true;
                }

                string us = subKey.GetValue("usetime").ToString();
                // A non-numeric usetime value makes int.Parse throw here, during load.
                ngUseTime = int.Parse(us);
                ngUseTime++;
                us = ngUseTime.ToString();
                subKey.SetValue("usetime", us);
            }
            rk.Close();

            //检查开机后是否自动启动该程序
            {
                // The autorun checkbox state comes from whether a value named after
                // Application.ProductName exists under the HKLM Run key.
                RegistryKey r = Registry.LocalMachine;
                RegistryKey Key = r.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (Key == null)
                {
                    Key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                }
                else
                {
                    if (Key.GetValue(Application.ProductName) == null)
                    {
                        checkBoxAutoRun.Checked = false;
                    }
                    else
                    {
                        // Setting Checked to true fires checkBoxAutoRun_CheckedChanged, which
                        // rewrites the Run value with the current executable path.
                        checkBoxAutoRun.Checked = true;
                    }
                }
                r.Close();
            }

            // Must run before the auto-start check below, because LoadConfig is what sets
            // checkBoxAutoStart from config.ini.
            LoadConfig();

            // 自动执行
            if (checkBoxAutoStart.Checked)
            {
                // Starts the weekly schedule as if the button were pressed, including the licence
                // check and its message box.
                btnDingQi_Click(sender, e);
            }

            // The timer runs from load onward even with nothing scheduled, so the clock and uptime
            // labels keep updating.
            timerNow.Start();
        }

        /// <summary>
        /// 载入配置文件
        /// </summary>
        protected void LoadConfig()
        {
            // Points the shared ConfigFile at config.ini in the program folder; later writes such
            // as in checkBoxAutoStart_CheckedChanged depend on this.
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory + "\\" + "config.ini";
            // The stored value has the form written by btnDingQi_Click, such as "周1,3,5"; each
            // weekday is a single digit 1–7, so a Contains test per digit is enough.
            string strDq = cf["DingQi"];
            if (strDq.Contains("1"))
            {
                cbMonday.Checked = true;
            }
            if (strDq.Contains("2"))
            {
                cbTuesday.Checked = true;
            }
            if (strDq.Contains("3"))
            {
                cbWednesday.Checked = true;
            }
            if (strDq.Contains("4"))
            {
                cbThursday.Checked = true;
            }
            if (strDq.Contains("5"))
            {
                cbFriday.Checked = true;
            }
            if (strDq.Contains("6"))
            {
                cbSaturday.Checked = true;
            }
            if (strDq.Contains("7"))
            {
                cbSunday.Checked = true;
            }
            string sTime = cf["Time"];
            DateTime dNow = DateTime.Now;
            // Only the time of day matters since the picker shows HH:mm:ss; e.g. "08:00:00"
            // becomes today at 08:00:00.
            DateTime dNewDate = System.Convert.ToDateTime(dNow.ToString("yyyy-MM-dd") + " " + sTime);
            dtpWhenToPlay.Value = dNewDate;

            
            string allAutoStart = cf["AutoStart"];
            if ("1" == allAutoStart)
            {
                // Setting Checked fires checkBoxAutoStart_CheckedChanged, which writes the same
                // value back to the config.
                checkBoxAutoStart.Checked = true;
            }
            else
            {
                checkBoxAutoStart.Checked = false;
            }
        }

        /// <summary>
        /// Persists the checkbox at once, so the next launch's LoadConfig sees it.
        /// </summary>
        private void checkBoxAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoStart.Checked)
            {
                cf["AutoStart"] = "1";
            }
            else
            {
                cf["AutoStart"] = "0";
            }
        }

        private void timerNow_Tick(object sender, EventArgs e)
        {
            #region 获取及设置系统时间
            // Runs every 1000 ms per the designer's interval.
            DateTime dtNow = DateTime.Now;
            toolStripStatusLabelTimeNow.Text = string.Format("{0:F}", dtNow);
            toolStripStatusLabelOSRunning.Text = ComputerWorkTime();
            #endregion

            if (bStart)
            {
                // The remaining time is shown before it is decremented, so the label reads one
                // second ahead of gnTotalSeconds.
                lblLastStatus.Text = gsCmdInfo + ToShutdown();
                gnTotalSeconds--;
                // Stopping below 5 seconds pairs with `-t 5`, which hands the last seconds to
                // Windows' own shutdown delay; logoff via `-l` has no delay.
                if (gnTotalSeconds < 5) 
                {
                    if (gbLogout)
                    {
                        this.Operate(@"shutdown -l");
                    }
                    else  if (gbRestart)
                    {
                        //重启
                        this.Operate(@"shutdown -r -f -t 5");
                    }
                    else 
                    {
                        //关机
                        this.Operate(@"shutdown -s -f -t 5");
                    }

                    // Stopping the timer also freezes the clock and uptime labels; bStart stays
                    // true, so the next press of a start button takes the cancel path.
                    timerNow.Stop();
                    lblLastStatus.Text = "";
                }
            }
        }

        /// <summary>
        /// 定期关机
        /// </summary>
        private void btnDingQi_Click(object sender, EventArgs e)
        {
            // The check comes before the cancel branch, so an unregistered user sees the message
            // on cancelling too. Example: ngUseTime 7 gives 3 free uses; at 10 or more it is 0 and
            // the handler returns.
            if (!bgRegistered)
            {
                int nFreeUseTimes = 0;
                if (ngUseTime < 10)
                {
                    nFreeUseTimes = 10 - ngUseTime;
                }
                MessageBox.Show("该软件还没有注册！您还可以使用" + nFreeUseTimes.ToString() + "次！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (nFreeUseTimes == 0)
                {
                    return;
                }
            }

            // Cancelling resets all three button captions because any mode may have been the one
            // started.
            if (bStart)
            {
                //取消关机
                Operate(@"shutdown -a");

                bStart = false;
                btnDingQi.Text = "开始";
                btnStartZdsj.Text = "开始";
                btnStartDjs.Text = "开始";
                lblLastStatus.Text = "您取消了该操作！";
                return;
            }

            string sTime = "";
            string sDate = "周";
            // Zero-padded 24-hour text, so the string comparison with sNow below orders times
            // correctly.
            sTime = dtpWhenToPlay.Value.ToString("HH:mm:ss");
            if (cbMonday.Checked)
            {
                sDate += "1,";
            }
            if (cbTuesday.Checked)
            {
                sDate += "2,";
            }
            if (cbWednesday.Checked)
            {
                sDate += "3,";
            }
            if (cbThursday.Checked)
            {
                sDate += "4,";
            }
            if (cbFriday.Checked)
            {
                sDate += "5,";
            }
            if (cbSaturday.Checked)
            {
                sDate += "6,";
            }
            if (cbSunday.Checked)
            {
                sDate += "7,";
            }
            // Still the bare prefix means no weekday box is ticked.
            if (sDate == "周")
            {
                MessageBox.Show("每周请最少选择一天", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Drops the trailing comma; e.g. "周1,3,5," becomes "周1,3,5".
            sDate = sDate.Substring(0, sDate.LastIndexOf(","));

            // The schedule is saved on every start so LoadConfig restores it next time.
            cf["DingQi"] = sDate;
            cf["Time"] = sTime;
            DateTime dNow = DateTime.Now;
            string sNow = dNow.ToString("HH:mm:ss");
            string sNowDate = dNow.ToString("yyyy-MM-dd");
            string sWeekDay = "0";
            int nWeekDay = 0;
            // Converts DayOfWeek, where Sunday is 0, into the 1–7 Monday-first digits used in
            // sDate.
            switch (dNow.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    sWeekDay = "1";
                    nWeekDay = 1;
                    break;
                case DayOfWeek.Tuesday:
                    sWeekDay = "2";
                    nWeekDay = 2;
                    break;
                case DayOfWeek.Wednesday:
                    sWeekDay = "3";
                    nWeekDay = 3;
                    break;
                case DayOfWeek.Thursday:
                    sWeekDay = "4";
                    nWeekDay = 4;
                    break;
                case DayOfWeek.Friday:
                    sWeekDay = "5";
                    nWeekDay = 5;
                    break;
                case DayOfWeek.Saturday:
                    sWeekDay = "6";
                    nWeekDay = 6;
                    break;
                case DayOfWeek.Sunday:
                    sWeekDay = "7";
                    nWeekDay = 7;
                    break;
                default:
                    break;
            }
            // Today's date plus the chosen time; the difference from now is negative when that
            // time has already passed today.
            DateTime SetTimeDate = Convert.ToDateTime(sNowDate + " " +  sTime);
            gtsTimes = SetTimeDate - DateTime.Now;
            gnTotalSeconds = gtsTimes.TotalSeconds;
            #region 检查是否是定时关机日期
            if (sDate.Contains(sWeekDay))
            {
                // Example: on Wednesday at 10:00 with 08:00 and "周1,3,5", gnTotalSeconds starts at
                // -7200; the loop stops at Friday after 2 days, giving -7200 + 172800 = 165600
                // seconds, which is Friday 08:00.
                if (sTime.CompareTo(sNow) <= 0)
                {
                    // Sunday is mapped to 0; (nWeekDay + i - 1) % 7 + 1 gives the weekday digit
                    // i days ahead, wrapping from 7 (Sunday) back to 1 (Monday).
                    if (7 == nWeekDay)
                    {
                        nWeekDay = 0;
                    }
                    string sNextDate = string.Empty;
                    int nDaysAhead = 0;
                    // Today's time has already passed, so today is skipped and the loop starts
                    // looking from tomorrow, up to today a week later.
                    for (int i = 1; i <= 7; i++)
                    {
                        nDaysAhead++;
                        sNextDate = ((nWeekDay + i - 1) % 7 + 1).ToString();
                        if (sDate.Contains(sNextDate))
                        {
                            break;
                        }
                    }
                    gnTotalSeconds = gnTotalSeconds + (3600 * 24 * nDaysAhead);
                }
            }
            else
            {
                // Today is not a chosen day. Example: on Tuesday at 10:00 with "周5" and 08:00, the
                // loop reaches 5 after 3 days, so -7200 + 259200 = 252000 seconds. Here i stops at
                // 6, since today's own digit cannot match.
                if (7 == nWeekDay)
                {
                    nWeekDay = 0;
                }
                string sNextDate = string.Empty;
                int nDaysAhead = 0;
                for (int i = 1; i < 7; i++)
                {
                    nDaysAhead++;
                    sNextDate = ((nWeekDay + i - 1) % 7 + 1).ToString();
                    if (sDate.Contains(sNextDate))
                    {
                        break;
                    }
                }
                gnTotalSeconds = gnTotalSeconds + (3600 * 24 * nDaysAhead);
            }
            #endregion

            // The same three flags and prompt that the other modes set, derived from the selected
            // combo text.
            gbShutDown = comboBoxDingQi.Text == "关机";
            gbRestart = comboBoxDingQi.Text == "重启";
            gbLogout = comboBoxDingQi.Text == "注销";
            gsCmdInfo = "离" + comboBoxDingQi.Text + "还有：";

            bStart = true;
            btnDingQi.Text = "取消";

            timerNow.Start();
        }

        /// <summary>
        /// 指定时间关机
        /// </summary>
        private void btnStartZdsj_Click(object sender, EventArgs e)
        {
            if (bStart)
            {
                //取消关机
                Operate(@"shutdown -a");

                bStart = false;
                btnDingQi.Text = "开始";
                btnStartZdsj.Text = "开始";
                btnStartDjs.Text = "开始";
                lblLastStatus.Text = "您取消了该操作！";
                return;
            }

            // Counts from the picked date and time to now; a past or current moment gives zero or
            // less and is refused.
            gtsTimes = dtpZdsj.Value - DateTime.Now;
            gnTotalSeconds = gtsTimes.TotalSeconds;
            if (gnTotalSeconds <= 0)
            {
                MessageBox.Show("您设置的时间不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // With a drop-down-list combo one of the three branches normally matches; if none did,
            // the flags would keep their values from the previous run.
            if (comboBoxZdsj.Text == "关机")
            {
                gbShutDown = true;
                gbRestart = false;
                gbLogout = false;
                gsCmdInfo = "离关机还有：";
            }
            else if (comboBoxZdsj.Text == "重启")
            {
                gbShutDown = false;
                gbRestart = true;
                gbLogout = false;
                gsCmdInfo = "离重启还有：";
            }
            else if (comboBoxZdsj.Text == "注销")
            {
                gbShutDown = false;
                gbRestart = false;
                gbLogout = true;
                gsCmdInfo = "离注销还有：";
            }
            bStart = true;
            // Only this mode's button becomes the cancel button, though any start button would now
            // cancel.
            btnStartZdsj.Text = "取消";
            timerNow.Start();
        }

        /// <summary>
        /// 倒计时关机
        /// </summary>
        private void btnStartDjs_Click(object sender, EventArgs e)
        {
            if (bStart)
            {
                //取消关机
                Operate(@"shutdown -a");

                bStart = false;
                btnDingQi.Text = "开始";
                btnStartDjs.Text = "开始";
                btnStartZdsj.Text = "开始";
                lblLastStatus.Text = "您取消了该操作！";
                return;
            }
            // Example: 1 day, 2 hours, 3 minutes, 4 seconds gives 93784 seconds; all four fields
            // at zero is refused below.
            gtsTimes = new TimeSpan((int)nudDay.Value, (int)nudHour.Value, (int)nudMinute.Value, (int)nudSecond.Value);
            gnTotalSeconds = gtsTimes.TotalSeconds;
            if (gnTotalSeconds <= 0)
            {
                MessageBox.Show("您设置的时间不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (comboBoxDjs.Text == "关机")
            {
                gbShutDown = true;
                gbRestart = false;
                gbLogout = false;
                gsCmdInfo = "离关机还有：";
            }
            else if (comboBoxDjs.Text == "重启")
            {
                gbShutDown = false;
                gbRestart = true;
                gbLogout = false;
                gsCmdInfo = "离重启还有：";
            }
            else if (comboBoxDjs.Text == "注销")
            {
                gbShutDown = false;
                gbRestart = false;
                gbLogout = true;
                gsCmdInfo = "离注销还有：";
            }
            bStart = true;
            btnStartDjs.Text = "取消";
            timerNow.Start();
        }

        #region Excecute Shutdown command
        protected void Operate(string sCommand)
        {
            // Runs the command inside a hidden cmd.exe; writing it to stdin and then closing stdin
            // lets cmd execute the line and exit. Output is redirected but never read.
            Process proc = new Process();
            proc.StartInfo.FileName = "cmd.exe";

            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            // Start sits outside the try, so a failure to launch cmd.exe is not caught here.
            proc.Start();

            try
            {
                proc.StandardInput.WriteLine(sCommand);
                proc.StandardInput.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

#region System Helper Functions

        /// <summary>
        /// Gets the computer running time.
        /// </summary>
        /// <returns>The time string in 'x天x小时x分钟x秒' format</returns>
        public static string ComputerWorkTime()
        {
            // TickCount is milliseconds since boot. Example: 93784000 ms gives 93784 s, shown as
            // 1天2小时3分钟4秒.
            int nSeconds = System.Environment.TickCount / 1000;
            int s = nSeconds % 60;
            int m = (nSeconds / 60) % 60;
            int h = (nSeconds / 60 / 60) % 24;
            int d = (nSeconds / 60 / 60 / 24);
            return string.Format("{0}天{1}小时{2}分钟{3}秒", d, h, m, s);
        }

        protected string ToShutdown()
        {
            // Convert.ToInt32 rounds the double to the nearest integer; e.g. 3725.6 becomes 3726,
            // shown as 0天1小时2分钟6秒.
            int nSeconds = Convert.ToInt32(gnTotalSeconds);
            int s = nSeconds % 60;
            int m = (nSeconds / 60) % 60;
            int h = (nSeconds / 60 / 60) % 24;
            int d = (nSeconds / 60 / 60 / 24);
            return string.Format("{0}天{1}小时{2}分钟{3}秒", d, h, m, s);
        }

#endregion

        /// <summary>
        /// 控制关机文字位置居中
        /// </summary>
        private void lblGuanji_SizeChanged(object sender, EventArgs e)
        {
            // Uses the form's outer Width; e.g. Width 449 and label width 201 put the label at x =
            // 124.
            int nX = (Width - lblLastStatus.Width)/ 2;
            lblLastStatus.Location = new Point(nX, lblLastStatus.Location.Y);
        }
         /// <summary>
         /// 短秒数输入框中按回车次数
         /// </summary>
        private void nudSecond_KeyDown(object sender, KeyEventArgs e)
        {
            //如果是在倒计时的选项卡，回车就开始关机
            if (Keys.Return == e.KeyCode && 2 == tabControl1.SelectedIndex)
            {
                // The handler is also wired to dtpZdsj, which lives on the tab at index 1, so
                // there Enter does nothing; index 2 is the countdown tab since the weekly tab is
                // first.
                btnStartDjs_Click(sender, e);
                btnStartDjs.Focus();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into hiding; Application.Exit from the tray menu and
            // system shutdown close the form normally.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                e.Cancel = true;

                // ShowInTaskbar stays false after the form is shown again from the tray, so the
                // form then has no taskbar button.
                this.ShowInTaskbar = false;
                this.Hide();
            }
        }

        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                this.Visible = true;
            }
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modeless and owned by this form, so it stays above it and closes with it.
            About aboutDialog = new About();
            aboutDialog.Owner = this;
            aboutDialog.Show();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Launches the updater before exiting, so it runs after this process is gone.
            StartUpdate();
            Application.Exit();
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                this.Visible = true;
            }
        }

#region 自动升级
        /// <summary>
        /// 启动升级程序
        /// </summary>
        protected void StartUpdate()
        {
            string sPath = Application.StartupPath;
            // Built from a verbatim-free literal, so the separator here is two backslashes, unlike
            // the single one used in RenameNewFile.
            string sFilePath = sPath + "\\\\" + "update.exe";
            // Applied before the existence check, so a pending update.exe.new alone is enough for
            // the updater to start.
            RenameNewFile("update.exe");

            if (!File.Exists(sFilePath))
            {
                return;
            }
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = sFilePath;
            // Fixed argument passed to the updater: a display name and the program name separated
            // by a colon.
            startInfo.Arguments = "电脑自动关机软件" + ":" + "AutoShutdown";
            startInfo.WindowStyle = ProcessWindowStyle.Minimized;
            startInfo.WorkingDirectory = sPath;
            try
            {
                // A missing or blocked executable raises Win32Exception, which is swallowed so
                // exit proceeds.
                Process.Start(startInfo);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // do nothing. 
                // Normally we won't come into this region
                // But if the update.exe is missing, we will have the exception. 
            }
        }

        /// <summary>
        /// 用新文件替代老文件
        /// </summary>
        /// <param name="sFileName">老文件名（不包括路径）</param>
        protected void RenameNewFile(string sFileName)
        {
            // Does nothing unless a "<name>.new" file exists in the program's folder. Otherwise the
            // old file, if present, is deleted and the new one is renamed to take its place.
            string sNewFilename = sFileName + ".new";
            string sPath = Application.StartupPath;
            string sFile = sPath + "\\" + sFileName;
            string sNewFile = sPath + "\\" + sNewFilename;
            if (!File.Exists(sNewFile))
            {
                return;
            }
            // With no old file the new one is just moved into place.
            if (!File.Exists(sFile))
            {
                FileInfo fi = new FileInfo(sNewFile);
                fi.MoveTo(sFile);
                return;
            }
            File.Delete(sFile);
            FileInfo fi2 = new FileInfo(sNewFile);
            fi2.MoveTo(sFile);
        }
#endregion

        private void 指定时间SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 1 is the fixed-time tab; index 0 is the weekly tab, which is first in the tab
            // control.
            tabControl1.SelectedTab = tabControl1.TabPages[1];
        }

        private void 倒计时CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.TabPages[2];
        }

        private void 禁止关机FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.TabPages[3];
        }

        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same owned, modeless About dialog as the tray menu opens.
            About aboutDialog = new About();
            aboutDialog.Owner = this;
            aboutDialog.Show();
        }

        protected override void WndProc(ref Message m)
        {
            // Only WM_QUERYENDSESSION bypasses base.WndProc; every other message gets default form
            // handling.
            switch (m.Msg)
            {
                case WM_QUERYENDSESSION:
                    // A zero result to WM_QUERYENDSESSION refuses the session end; 1 allows it.
                    // This is why nEndSessionResult is 0 when the block is on.
                    m.Result = (IntPtr)nEndSessionResult;
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void checkBoxForbiddenShutdown_CheckedChanged(object sender, EventArgs e)
        {
            // WndProc reads nEndSessionResult on each session-end query, so the change takes
            // effect immediately and lasts only while this form exists.
            if (checkBoxForbiddenShutdown.Checked)
            {
                nEndSessionResult = 0;
                MessageBox.Show("您开启了禁止关闭计算机功能，在本软件运行期间，计算机将无法关闭！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                nEndSessionResult = 1;
                MessageBox.Show("您恢复了关闭计算机功能！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void checkBoxHideTaskTray_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHideTaskTray.Checked)
            {
                // Shell_TrayWnd is the window class of the Windows taskbar; the handle is looked
                // up fresh on each toggle.
                ShowWindow(FindWindow("Shell_TrayWnd", null), SW_HIDE);
            }
            else
            {
                ShowWindow(FindWindow("Shell_TrayWnd", null), SW_RESTORE);
            }
        }

        private void btnScreenSaver_Click(object sender, EventArgs e)
        {
            // Goes through this form's own message handling; WndProc passes WM_SYSCOMMAND to the
            // base, which starts the screensaver.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_SCREENSAVE, 0);
        }

        #region 自动运行/启动

        private void checkBoxAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Failures are swallowed, and the boolean result is ignored, so the checkbox can
                // show a state the registry doesn't hold, e.g. without write access to HKLM.
                Form1.runWhenStart(checkBoxAutoRun.Checked, Application.ProductName, Application.ExecutablePath);
            }
            catch
            { }
        }

        public static bool runWhenStart(bool started, string exeName, string path)
        {
            // Opened writable; created if missing so SetValue has a key to write to.
            RegistryKey Key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (Key == null)
            {
                Key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            }
            if (started == true)
            {
                try
                {
                    // Stores the executable path under exeName, the value Form1_Load looks up to
                    // set the checkbox.
                    Key.SetValue(exeName, path);
                    Key.Close();
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                try
                {
                    // Deleting a value that doesn't exist throws, so unticking with no entry
                    // returns false.
                    Key.DeleteValue(exeName);
                    Key.Close();
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
#endregion

        private void 注册RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modeless and owned by this form; any change to bgRegistered would take effect only
            // when Form1_Load reads the licence again.
            Register registerDialog = new Register();
            registerDialog.Owner = this;
            registerDialog.Show();
        }
    }
}
