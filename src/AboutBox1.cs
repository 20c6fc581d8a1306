/*
 * Shows a fixed-size dialog with the program name and the running assembly's version, closed by
 * OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace khidSharp
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // Replaces the designer's plain "Version" text.
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
