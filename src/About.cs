/*
 * Shows a fixed dialog with the program name and the running product version; its OK button closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace AutoShutdown
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            lblVersion.Text = "版本：" + Application.ProductVersion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
