namespace AutoShutdown
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dtpZdsj = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.nudSecond = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudMinute = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudHour = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudDay = new System.Windows.Forms.NumericUpDown();
            this.timerNow = new System.Windows.Forms.Timer(this.components);
            this.panelStart = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelTimeNow = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelOSRunning = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLastStatus = new System.Windows.Forms.Label();
            this.contextMenuStripNI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoStart = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoRun = new System.Windows.Forms.CheckBox();
            this.btnDingQi = new System.Windows.Forms.Button();
            this.comboBoxDingQi = new System.Windows.Forms.ComboBox();
            this.cbMonday = new System.Windows.Forms.CheckBox();
            this.cbTuesday = new System.Windows.Forms.CheckBox();
            this.cbSunday = new System.Windows.Forms.CheckBox();
            this.cbWednesday = new System.Windows.Forms.CheckBox();
            this.cbSaturday = new System.Windows.Forms.CheckBox();
            this.cbThursday = new System.Windows.Forms.CheckBox();
            this.cbFriday = new System.Windows.Forms.CheckBox();
            this.dtpWhenToPlay = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnStartZdsj = new System.Windows.Forms.Button();
            this.comboBoxZdsj = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.comboBoxDjs = new System.Windows.Forms.ComboBox();
            this.btnStartDjs = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBoxForbiddenShutdown = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.checkBoxHideTaskTray = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnScreenSaver = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.菜单MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.指定时间SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.倒计时CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.禁止关机FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDay)).BeginInit();
            this.panelStart.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStripNI.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpZdsj
            // 
            this.dtpZdsj.CustomFormat = "yyyy-MM-dd dddd HH:mm:ss";
            this.dtpZdsj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpZdsj.Location = new System.Drawing.Point(50, 65);
            this.dtpZdsj.Name = "dtpZdsj";
            this.dtpZdsj.Size = new System.Drawing.Size(240, 21);
            this.dtpZdsj.TabIndex = 0;
            this.dtpZdsj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudSecond_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(305, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "秒";
            // 
            // nudSecond
            // 
            this.nudSecond.Location = new System.Drawing.Point(261, 65);
            this.nudSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudSecond.Name = "nudSecond";
            this.nudSecond.Size = new System.Drawing.Size(38, 21);
            this.nudSecond.TabIndex = 3;
            this.nudSecond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudSecond_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(229, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "分钟";
            // 
            // nudMinute
            // 
            this.nudMinute.Location = new System.Drawing.Point(189, 65);
            this.nudMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudMinute.Name = "nudMinute";
            this.nudMinute.Size = new System.Drawing.Size(38, 21);
            this.nudMinute.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(160, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "小时";
            // 
            // nudHour
            // 
            this.nudHour.Location = new System.Drawing.Point(121, 65);
            this.nudHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudHour.Name = "nudHour";
            this.nudHour.Size = new System.Drawing.Size(38, 21);
            this.nudHour.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "天";
            // 
            // nudDay
            // 
            this.nudDay.Location = new System.Drawing.Point(60, 65);
            this.nudDay.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudDay.Name = "nudDay";
            this.nudDay.Size = new System.Drawing.Size(38, 21);
            this.nudDay.TabIndex = 0;
            // 
            // timerNow
            // 
            this.timerNow.Interval = 1000;
            this.timerNow.Tick += new System.EventHandler(this.timerNow_Tick);
            // 
            // panelStart
            // 
            this.panelStart.Controls.Add(this.statusStrip1);
            this.panelStart.Controls.Add(this.lblLastStatus);
            this.panelStart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStart.Location = new System.Drawing.Point(0, 231);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(433, 93);
            this.panelStart.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelTimeNow,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabelOSRunning});
            this.statusStrip1.Location = new System.Drawing.Point(0, 71);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(433, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel1.Text = "现在时间：";
            // 
            // toolStripStatusLabelTimeNow
            // 
            this.toolStripStatusLabelTimeNow.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabelTimeNow.Name = "toolStripStatusLabelTimeNow";
            this.toolStripStatusLabelTimeNow.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel2.Text = "系统运行：";
            // 
            // toolStripStatusLabelOSRunning
            // 
            this.toolStripStatusLabelOSRunning.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabelOSRunning.Name = "toolStripStatusLabelOSRunning";
            this.toolStripStatusLabelOSRunning.Size = new System.Drawing.Size(0, 17);
            // 
            // lblLastStatus
            // 
            this.lblLastStatus.AutoSize = true;
            this.lblLastStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLastStatus.ForeColor = System.Drawing.Color.Red;
            this.lblLastStatus.Location = new System.Drawing.Point(88, 29);
            this.lblLastStatus.Name = "lblLastStatus";
            this.lblLastStatus.Size = new System.Drawing.Size(0, 16);
            this.lblLastStatus.TabIndex = 1;
            this.lblLastStatus.SizeChanged += new System.EventHandler(this.lblGuanji_SizeChanged);
            // 
            // contextMenuStripNI
            // 
            this.contextMenuStripNI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示ToolStripMenuItem,
            this.关于ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStripNI.Name = "contextMenuStripNI";
            this.contextMenuStripNI.Size = new System.Drawing.Size(101, 70);
            // 
            // 显示ToolStripMenuItem
            // 
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.显示ToolStripMenuItem.Text = "显示";
            this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStripNI;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "电脑自动关机";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(4, 29);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(426, 196);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox1);
            this.tabPage6.Controls.Add(this.btnDingQi);
            this.tabPage6.Controls.Add(this.comboBoxDingQi);
            this.tabPage6.Controls.Add(this.cbMonday);
            this.tabPage6.Controls.Add(this.cbTuesday);
            this.tabPage6.Controls.Add(this.cbSunday);
            this.tabPage6.Controls.Add(this.cbWednesday);
            this.tabPage6.Controls.Add(this.cbSaturday);
            this.tabPage6.Controls.Add(this.cbThursday);
            this.tabPage6.Controls.Add(this.cbFriday);
            this.tabPage6.Controls.Add(this.dtpWhenToPlay);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(418, 170);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "定期关机";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAutoStart);
            this.groupBox1.Controls.Add(this.checkBoxAutoRun);
            this.groupBox1.Location = new System.Drawing.Point(283, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 98);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自动化";
            // 
            // checkBoxAutoStart
            // 
            this.checkBoxAutoStart.AutoSize = true;
            this.checkBoxAutoStart.Location = new System.Drawing.Point(14, 60);
            this.checkBoxAutoStart.Name = "checkBoxAutoStart";
            this.checkBoxAutoStart.Size = new System.Drawing.Size(108, 16);
            this.checkBoxAutoStart.TabIndex = 24;
            this.checkBoxAutoStart.Text = "启动后自动开始";
            this.checkBoxAutoStart.UseVisualStyleBackColor = true;
            this.checkBoxAutoStart.CheckedChanged += new System.EventHandler(this.checkBoxAutoStart_CheckedChanged);
            // 
            // checkBoxAutoRun
            // 
            this.checkBoxAutoRun.AutoSize = true;
            this.checkBoxAutoRun.Location = new System.Drawing.Point(14, 27);
            this.checkBoxAutoRun.Name = "checkBoxAutoRun";
            this.checkBoxAutoRun.Size = new System.Drawing.Size(96, 16);
            this.checkBoxAutoRun.TabIndex = 23;
            this.checkBoxAutoRun.Text = "开机后自启动";
            this.checkBoxAutoRun.UseVisualStyleBackColor = true;
            this.checkBoxAutoRun.CheckedChanged += new System.EventHandler(this.checkBoxAutoRun_CheckedChanged);
            // 
            // btnDingQi
            // 
            this.btnDingQi.Location = new System.Drawing.Point(175, 130);
            this.btnDingQi.Name = "btnDingQi";
            this.btnDingQi.Size = new System.Drawing.Size(88, 26);
            this.btnDingQi.TabIndex = 22;
            this.btnDingQi.Text = "开始";
            this.btnDingQi.UseVisualStyleBackColor = true;
            this.btnDingQi.Click += new System.EventHandler(this.btnDingQi_Click);
            // 
            // comboBoxDingQi
            // 
            this.comboBoxDingQi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDingQi.FormattingEnabled = true;
            this.comboBoxDingQi.Items.AddRange(new object[] {
            "关机",
            "重启",
            "注销"});
            this.comboBoxDingQi.Location = new System.Drawing.Point(51, 134);
            this.comboBoxDingQi.Name = "comboBoxDingQi";
            this.comboBoxDingQi.Size = new System.Drawing.Size(88, 20);
            this.comboBoxDingQi.TabIndex = 21;
            // 
            // cbMonday
            // 
            this.cbMonday.AutoSize = true;
            this.cbMonday.Location = new System.Drawing.Point(53, 29);
            this.cbMonday.Name = "cbMonday";
            this.cbMonday.Size = new System.Drawing.Size(48, 16);
            this.cbMonday.TabIndex = 14;
            this.cbMonday.Text = "周一";
            this.cbMonday.UseVisualStyleBackColor = true;
            // 
            // cbTuesday
            // 
            this.cbTuesday.AutoSize = true;
            this.cbTuesday.Location = new System.Drawing.Point(107, 29);
            this.cbTuesday.Name = "cbTuesday";
            this.cbTuesday.Size = new System.Drawing.Size(48, 16);
            this.cbTuesday.TabIndex = 15;
            this.cbTuesday.Text = "周二";
            this.cbTuesday.UseVisualStyleBackColor = true;
            // 
            // cbSunday
            // 
            this.cbSunday.AutoSize = true;
            this.cbSunday.Location = new System.Drawing.Point(161, 51);
            this.cbSunday.Name = "cbSunday";
            this.cbSunday.Size = new System.Drawing.Size(48, 16);
            this.cbSunday.TabIndex = 20;
            this.cbSunday.Text = "周日";
            this.cbSunday.UseVisualStyleBackColor = true;
            // 
            // cbWednesday
            // 
            this.cbWednesday.AutoSize = true;
            this.cbWednesday.Location = new System.Drawing.Point(161, 29);
            this.cbWednesday.Name = "cbWednesday";
            this.cbWednesday.Size = new System.Drawing.Size(48, 16);
            this.cbWednesday.TabIndex = 16;
            this.cbWednesday.Text = "周三";
            this.cbWednesday.UseVisualStyleBackColor = true;
            // 
            // cbSaturday
            // 
            this.cbSaturday.AutoSize = true;
            this.cbSaturday.Location = new System.Drawing.Point(107, 51);
            this.cbSaturday.Name = "cbSaturday";
            this.cbSaturday.Size = new System.Drawing.Size(48, 16);
            this.cbSaturday.TabIndex = 19;
            this.cbSaturday.Text = "周六";
            this.cbSaturday.UseVisualStyleBackColor = true;
            // 
            // cbThursday
            // 
            this.cbThursday.AutoSize = true;
            this.cbThursday.Location = new System.Drawing.Point(215, 28);
            this.cbThursday.Name = "cbThursday";
            this.cbThursday.Size = new System.Drawing.Size(48, 16);
            this.cbThursday.TabIndex = 17;
            this.cbThursday.Text = "周四";
            this.cbThursday.UseVisualStyleBackColor = true;
            // 
            // cbFriday
            // 
            this.cbFriday.AutoSize = true;
            this.cbFriday.Location = new System.Drawing.Point(51, 51);
            this.cbFriday.Name = "cbFriday";
            this.cbFriday.Size = new System.Drawing.Size(48, 16);
            this.cbFriday.TabIndex = 18;
            this.cbFriday.Text = "周五";
            this.cbFriday.UseVisualStyleBackColor = true;
            // 
            // dtpWhenToPlay
            // 
            this.dtpWhenToPlay.CustomFormat = "HH:mm:ss";
            this.dtpWhenToPlay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWhenToPlay.Location = new System.Drawing.Point(112, 87);
            this.dtpWhenToPlay.Name = "dtpWhenToPlay";
            this.dtpWhenToPlay.Size = new System.Drawing.Size(151, 21);
            this.dtpWhenToPlay.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "关机时间：";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnStartZdsj);
            this.tabPage1.Controls.Add(this.comboBoxZdsj);
            this.tabPage1.Controls.Add(this.dtpZdsj);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(418, 170);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "指定时间关机";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnStartZdsj
            // 
            this.btnStartZdsj.Location = new System.Drawing.Point(174, 115);
            this.btnStartZdsj.Name = "btnStartZdsj";
            this.btnStartZdsj.Size = new System.Drawing.Size(88, 26);
            this.btnStartZdsj.TabIndex = 4;
            this.btnStartZdsj.Text = "开始";
            this.btnStartZdsj.UseVisualStyleBackColor = true;
            this.btnStartZdsj.Click += new System.EventHandler(this.btnStartZdsj_Click);
            // 
            // comboBoxZdsj
            // 
            this.comboBoxZdsj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZdsj.FormattingEnabled = true;
            this.comboBoxZdsj.Items.AddRange(new object[] {
            "关机",
            "重启",
            "注销"});
            this.comboBoxZdsj.Location = new System.Drawing.Point(50, 119);
            this.comboBoxZdsj.Name = "comboBoxZdsj";
            this.comboBoxZdsj.Size = new System.Drawing.Size(88, 20);
            this.comboBoxZdsj.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.comboBoxDjs);
            this.tabPage2.Controls.Add(this.btnStartDjs);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.nudHour);
            this.tabPage2.Controls.Add(this.nudSecond);
            this.tabPage2.Controls.Add(this.nudDay);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.nudMinute);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(418, 170);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "倒计时关机";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // comboBoxDjs
            // 
            this.comboBoxDjs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDjs.FormattingEnabled = true;
            this.comboBoxDjs.Items.AddRange(new object[] {
            "关机",
            "重启",
            "注销"});
            this.comboBoxDjs.Location = new System.Drawing.Point(75, 120);
            this.comboBoxDjs.Name = "comboBoxDjs";
            this.comboBoxDjs.Size = new System.Drawing.Size(88, 20);
            this.comboBoxDjs.TabIndex = 14;
            // 
            // btnStartDjs
            // 
            this.btnStartDjs.Location = new System.Drawing.Point(222, 116);
            this.btnStartDjs.Name = "btnStartDjs";
            this.btnStartDjs.Size = new System.Drawing.Size(88, 26);
            this.btnStartDjs.TabIndex = 13;
            this.btnStartDjs.Text = "开始";
            this.btnStartDjs.UseVisualStyleBackColor = true;
            this.btnStartDjs.Click += new System.EventHandler(this.btnStartDjs_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checkBoxForbiddenShutdown);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(418, 170);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "禁止关机";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkBoxForbiddenShutdown
            // 
            this.checkBoxForbiddenShutdown.AutoSize = true;
            this.checkBoxForbiddenShutdown.Location = new System.Drawing.Point(105, 62);
            this.checkBoxForbiddenShutdown.Name = "checkBoxForbiddenShutdown";
            this.checkBoxForbiddenShutdown.Size = new System.Drawing.Size(108, 16);
            this.checkBoxForbiddenShutdown.TabIndex = 1;
            this.checkBoxForbiddenShutdown.Text = "禁止关闭计算机";
            this.checkBoxForbiddenShutdown.UseVisualStyleBackColor = true;
            this.checkBoxForbiddenShutdown.CheckedChanged += new System.EventHandler(this.checkBoxForbiddenShutdown_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.checkBoxHideTaskTray);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(418, 170);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "隐藏任务栏";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideTaskTray
            // 
            this.checkBoxHideTaskTray.AutoSize = true;
            this.checkBoxHideTaskTray.Location = new System.Drawing.Point(120, 66);
            this.checkBoxHideTaskTray.Name = "checkBoxHideTaskTray";
            this.checkBoxHideTaskTray.Size = new System.Drawing.Size(84, 16);
            this.checkBoxHideTaskTray.TabIndex = 2;
            this.checkBoxHideTaskTray.Text = "隐藏任务栏";
            this.checkBoxHideTaskTray.UseVisualStyleBackColor = true;
            this.checkBoxHideTaskTray.CheckedChanged += new System.EventHandler(this.checkBoxHideTaskTray_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnScreenSaver);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(418, 170);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "开启屏保";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // btnScreenSaver
            // 
            this.btnScreenSaver.Location = new System.Drawing.Point(148, 62);
            this.btnScreenSaver.Name = "btnScreenSaver";
            this.btnScreenSaver.Size = new System.Drawing.Size(88, 26);
            this.btnScreenSaver.TabIndex = 1;
            this.btnScreenSaver.Text = "开启屏保";
            this.btnScreenSaver.UseVisualStyleBackColor = true;
            this.btnScreenSaver.Click += new System.EventHandler(this.btnScreenSaver_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单MToolStripMenuItem,
            this.注册RToolStripMenuItem,
            this.关于AToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(433, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 菜单MToolStripMenuItem
            // 
            this.菜单MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.指定时间SToolStripMenuItem,
            this.倒计时CToolStripMenuItem,
            this.禁止关机FToolStripMenuItem});
            this.菜单MToolStripMenuItem.Name = "菜单MToolStripMenuItem";
            this.菜单MToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.菜单MToolStripMenuItem.Text = "菜单(&M)";
            // 
            // 指定时间SToolStripMenuItem
            // 
            this.指定时间SToolStripMenuItem.Name = "指定时间SToolStripMenuItem";
            this.指定时间SToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.指定时间SToolStripMenuItem.Text = "指定时间(&S)";
            this.指定时间SToolStripMenuItem.Click += new System.EventHandler(this.指定时间SToolStripMenuItem_Click);
            // 
            // 倒计时CToolStripMenuItem
            // 
            this.倒计时CToolStripMenuItem.Name = "倒计时CToolStripMenuItem";
            this.倒计时CToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.倒计时CToolStripMenuItem.Text = "倒计时(&C)";
            this.倒计时CToolStripMenuItem.Click += new System.EventHandler(this.倒计时CToolStripMenuItem_Click);
            // 
            // 禁止关机FToolStripMenuItem
            // 
            this.禁止关机FToolStripMenuItem.Name = "禁止关机FToolStripMenuItem";
            this.禁止关机FToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.禁止关机FToolStripMenuItem.Text = "禁止关机(&F)";
            this.禁止关机FToolStripMenuItem.Click += new System.EventHandler(this.禁止关机FToolStripMenuItem_Click);
            // 
            // 注册RToolStripMenuItem
            // 
            this.注册RToolStripMenuItem.Name = "注册RToolStripMenuItem";
            this.注册RToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.注册RToolStripMenuItem.Text = "注册(&R)";
            this.注册RToolStripMenuItem.Click += new System.EventHandler(this.注册RToolStripMenuItem_Click);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ClientSize = new System.Drawing.Size(433, 324);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panelStart);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "海鸥自动关机v2.8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDay)).EndInit();
            this.panelStart.ResumeLayout(false);
            this.panelStart.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStripNI.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerNow;
        private System.Windows.Forms.Panel panelStart;
        private System.Windows.Forms.NumericUpDown nudDay;
        private System.Windows.Forms.DateTimePicker dtpZdsj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudHour;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudMinute;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudSecond;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNI;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.Label lblLastStatus;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelTimeNow;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelOSRunning;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 菜单MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 指定时间SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 倒计时CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 禁止关机FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxForbiddenShutdown;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox checkBoxHideTaskTray;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnScreenSaver;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.CheckBox cbMonday;
        private System.Windows.Forms.CheckBox cbTuesday;
        private System.Windows.Forms.CheckBox cbSunday;
        private System.Windows.Forms.CheckBox cbWednesday;
        private System.Windows.Forms.CheckBox cbSaturday;
        private System.Windows.Forms.CheckBox cbThursday;
        private System.Windows.Forms.CheckBox cbFriday;
        private System.Windows.Forms.DateTimePicker dtpWhenToPlay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxZdsj;
        private System.Windows.Forms.Button btnStartZdsj;
        private System.Windows.Forms.ComboBox comboBoxDjs;
        private System.Windows.Forms.Button btnStartDjs;
        private System.Windows.Forms.Button btnDingQi;
        private System.Windows.Forms.ComboBox comboBoxDingQi;
        private System.Windows.Forms.CheckBox checkBoxAutoRun;
        private System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxAutoStart;
        private System.Windows.Forms.ToolStripMenuItem 注册RToolStripMenuItem;
    }
}
