/*
 * Stores a trimmed registration code as the license value under the program's HKEY_LOCAL_MACHINE
 * key, confirms with a message box and closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AutoShutdown
{
    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存注册码，由 Form1_Load 在下次启动时检查
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // CreateSubKey opens the key or creates it, so a first registration can write too.
            RegistryKey subKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\AutoShutDown");
            subKey.SetValue("license", txtLicense.Text.Trim());
            subKey.Close();
            MessageBox.Show("注册码已保存，将在下次启动本软件时验证！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
