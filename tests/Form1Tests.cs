using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace khidSharp.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly string TempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";

        private readonly Form1 Form;

        public Form1Tests()
        {
            Form1.DownloadFolderBase = TempFolder + "CyroNor/";
            Form1.DownloadFolder = Form1.DownloadFolderBase + "Downloads/";
            Form = new Form1();
            Form.Show();
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(TempFolder, true);
        }

        [Fact]
        public void StartCreatesTheDownloadFolders()
        {
            Assert.True(Directory.Exists(Form1.DownloadFolder));
        }

        [Fact]
        public void AboutMenuItemOpensTheAboutBox()
        {
            ToolStripMenuItem FileMenu = (ToolStripMenuItem)Form.MainMenuStrip.Items[0];
            FileMenu.DropDownItems[0].PerformClick();

            AboutBox1 About = Application.OpenForms.OfType<AboutBox1>().Single();
            Assert.True(About.Visible);
            About.Close();
        }

        [Fact]
        public void DownloadLogAddsLinesAndStartsAgainPast25()
        {
            Control DownloadLog = Form.Controls["DownloadLog"];
            Form.UpdateDownloadLog("m1");
            Form.UpdateDownloadLog("m2");
            Assert.Equal("m1\nm2", DownloadLog.Text);

            for (int i = 3; i <= 27; i++)
            {
                Form.UpdateDownloadLog("m" + i);
            }
            Assert.Equal("m27", DownloadLog.Text);
        }
    }
}
