using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace khidSharp.Tests
{
    /// <summary>
    /// Tests Form1 with a new instance of this class for each test, with Form1's static download
    /// paths pointed into a random temporary folder. Download tests serve a small album from a
    /// local HTTP listener on a free port and point Form1 at it. Tests that raise dialogs run a
    /// timer that closes every form but the main one.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The trailing slash lets folder names be appended directly; Directory.Delete throws if
        /// the folder is missing, so Dispose needs the form to have created it.
        /// </summary>
        private readonly string TempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";

        private readonly Form1 Form;

        public Form1Tests()
        {
            // These paths are static and shared by every Form1, so they are set before the form is
            // built.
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
            // The first top-level menu's first entry is the one expected to open the About box.
            ToolStripMenuItem FileMenu = (ToolStripMenuItem)Form.MainMenuStrip.Items[0];
            FileMenu.DropDownItems[0].PerformClick();

            // Single throws unless exactly one About box is open.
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
            // Entries are joined by a bare newline.
            Assert.Equal("m1\nm2", DownloadLog.Text);

            for (int i = 3; i <= 27; i++)
            {
                Form.UpdateDownloadLog("m" + i);
            }
            // Twenty-seven messages in all; expecting only m27 means that call cleared the log
            // instead of appending.
            Assert.Equal("m27", DownloadLog.Text);
        }

        /// <summary>
        /// Starts the stand-in on a free loopback port, serving one album of two tracks, and points
        /// the program at it.
        /// </summary>
        private HttpListener StartSite()
        {
            // The space checks escaping, since the album page writes it as %2520 in the link.
            Directory.CreateDirectory(TempFolder + "site/album");
            File.WriteAllText(TempFolder + "site/album/one track.mp3", "first bytes");
            File.WriteAllText(TempFolder + "site/album/two.mp3", "second bytes");
            // Port 0 lets the system pick a free port, released at once so the HTTP listener can
            // take it.
            TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            int Port = ((IPEndPoint)Free.LocalEndpoint).Port;
            Free.Stop();
            Program.UseSite("http://127.0.0.1:" + Port);

            // The caller's using block disposes this listener, which ends its serving thread.
            return SoundtrackSite.Site.Start(TempFolder + "site", Port);
        }

        [Fact]
        public void DownloadAlbumSavesEveryTrackAndLogsThem()
        {
            using (HttpListener Site = StartSite())
            {
                Form.DownloadAlbum("album", true, false);
            }

            Assert.Equal("first bytes", File.ReadAllText(Form1.DownloadFolder + @"album\one track.mp3"));
            Assert.Equal("second bytes", File.ReadAllText(Form1.DownloadFolder + @"album\two.mp3"));
            // Tracks are logged in ordinal file order, with the space restored in the name.
            Assert.Equal("Downloading Album: album\nDownloading Track: album/one track.mp3\nDownloading Track: album/two.mp3", Form.Controls["DownloadLog"].Text);
        }

        [Fact]
        public void DownloadTrackSavesThatTrack()
        {
            using (HttpListener Site = StartSite())
            {
                Form.DownloadAlbum("album", false, false);
                Form.DownloadTrack("album", "two.mp3", false);
            }

            Assert.Equal("second bytes", File.ReadAllText(Form1.DownloadFolder + @"album\two.mp3"));
            // With false as its second argument, DownloadAlbum is expected to save no tracks.
            Assert.False(File.Exists(Form1.DownloadFolder + @"album\one track.mp3"));
        }

        /// <summary>
        /// Closes each box that opens over the main window, as a user pressing OK or Cancel.
        /// </summary>
        private Timer CloseDialogs()
        {
            // A Windows Forms timer ticks through the UI message loop, so it still fires while a
            // modal dialog runs.
            Timer Closer = new Timer { Interval = 200 };
            Closer.Tick += (sender, e) =>
            {
                // ToList copies first, because closing a form removes it from OpenForms during
                // enumeration.
                foreach (Form Open in Application.OpenForms.Cast<Form>().Where(Box => Box != Form).ToList())
                {
                    Open.Close();
                }
            };
            Closer.Start();

            return Closer;
        }

        [Fact]
        public void DownloadAlbumGoesOnPastFailingTracksAndKeepsItsFolder()
        {
            using (HttpListener Site = StartSite())
            using (Timer Closer = CloseDialogs())
            {
                // A '#' in a track's link cuts its page address short, so the site has no such page.
                File.WriteAllText(TempFolder + "site/album/0 #1.mp3", "");
                File.WriteAllText(TempFolder + "site/album/0 #2.mp3", "");
                // Ordinal order puts both "0 #" files first, so the later tracks show the loop
                // going on past failures.
                Form.DownloadAlbum("album", true, false);
            }

            Assert.True(Directory.Exists(Form1.DownloadFolder + "album"));
            Assert.Equal("second bytes", File.ReadAllText(Form1.DownloadFolder + @"album\two.mp3"));
        }

        [Fact]
        public void CancellingDownloadTrackKeepsTheDownloadFolder()
        {
            // The third menu's first entry opens a dialog that the timer closes, as a cancel.
            using (Timer Closer = CloseDialogs())
            {
                ((ToolStripMenuItem)Form.MainMenuStrip.Items[2]).DropDownItems[0].PerformClick();
            }

            Assert.True(Directory.Exists(Form1.DownloadFolder));
        }
    }
}
