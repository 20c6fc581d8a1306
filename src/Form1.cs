/*
 * Runs a Windows Forms window that downloads soundtrack tracks or whole albums from a web site
 * into a folder under the user's Documents, with one subfolder per album. The menu handlers ask
 * for names in an input box and then call DownloadAlbum or DownloadTrack. Each of those fetches an
 * HTML page to disk, passes it to HTMLParser.ParseLineForTracks, and reads the links it extracts
 * from the resulting .list file. An album download runs DownloadTrack for every listed track, and
 * both report progress through UpdateDownloadLog. The folders are created on load, and the
 * downloads folder is removed on exit when empty.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace khidSharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The path ends with a backslash, so album and file names are appended directly;
        /// DownloadFolder is built from it one level deeper.
        /// </summary>
        public static string DownloadFolderBase = @"C:\Users\" + Environment.UserName + @"\Documents\CyroNor\";
        public static string DownloadFolder = DownloadFolderBase + @"KHID# Downloads\";
        /// <summary>
        /// BaseUrl starts the audio address that a track page's audio tag must contain; HtmlUrl
        /// plus an album name, and optionally a slash and a track name, gives the page to fetch.
        /// </summary>
        public static string BaseUrl = "https://vgmsite.com/soundtracks/";
        public static string HtmlUrl = "https://downloads.khinsider.com/game-soundtracks/album/";
        public static string HtmlUrlBase = "https://downloads.khinsider.com";
        /// <summary>
        /// Holds the label's lines as split by the most recent UpdateDownloadLog call.
        /// </summary>
        public static string[] DownloadLogText;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Both folders must exist before any download writes into them.
            if (!Directory.Exists(DownloadFolderBase))
            {
                Directory.CreateDirectory(DownloadFolderBase);
            }

            if (!Directory.Exists(DownloadFolder))
            {
                Directory.CreateDirectory(DownloadFolder);
            }
        }

        private void DownloadTrackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // For example, "MyAlbum/Track01" splits into MyAlbum and Track01; without a slash, or
            // when Cancel returns an empty string, there is one element and tmpList[1] throws
            // inside the try.
            string[] tmpList = Interaction.InputBox("Please Type The Track And Album Name\nYou Want To Download\nIn This Format:[Album Name]/[TrackName]", "CyroNor KHID#", "Type Here").Split('/');

            try
            {
                // With DownloadTracks false this call only makes sure the album folder exists, so
                // the track has somewhere to be saved.
                DownloadAlbum(tmpList[0], false, false);
                DownloadTrack(tmpList[0], tmpList[1] + ".mp3", true);
            }
            catch (Exception)
            {
                MessageBox.Show("Something Went Wrong. :(", "CyroNor KHID#");
                DeleteAlbumFolderIfEmpty(tmpList[0]);
            }
        }

        public void UpdateDownloadLog(string Message)
        {
            // Once the label holds more than 25 lines it is reset to the placeholder, which the
            // next check swaps for the message, so a 26-line log restarts with just the new line.
            DownloadLogText = DownloadLog.Text.Split('\n');
            if (DownloadLogText.Length > 25)
            {
                DownloadLog.Text = "The Download Log Is Empty";
            }
            // The placeholder text doubles as the empty marker, so the first message replaces it
            // instead of being appended.
            if (DownloadLog.Text == "The Download Log Is Empty")
            {
                DownloadLog.Text = Message;
            }
            else
            {
                DownloadLog.Text += "\n" + Message;
            }
        }

        public void DownloadAlbum(string Album, bool DownloadTracks, bool Verbose)
        {
            if (!Directory.Exists(DownloadFolder + Album))
            {
                Directory.CreateDirectory(DownloadFolder + Album);
            }
            // Without DownloadTracks the method stops here, after creating the folder.
            if (DownloadTracks)
            {
                UpdateDownloadLog("Downloading Album: " + Album);
                using WebClient webClient = new WebClient();
                string OutPath = DownloadFolder + Album + ".html";
                // The album page is saved beside the album folder as Album.html; the parser
                // deletes it and writes Album.html.list, one link per line, from lines containing
                // both the album name and "MB".
                webClient.DownloadFile(HtmlUrl + Album, OutPath);
                HTMLParser.ParseLineForTracks(OutPath, new string[] { Album, "MB" });
                foreach (string Line in File.ReadAllLines(OutPath + ".list"))
                {
                    // For example, /game-soundtracks/album/MyAlbum/Track%252001.mp3 loses its
                    // prefix and encoded space and becomes Track 01.mp3.
                    string TrackName = Line.Replace("%2520", " ").Replace("/game-soundtracks/album/" + Album + "/", "");
                    // Verbose false suppresses the per-track success box.
                    DownloadTrack(Album, TrackName, false);
                }
                File.Delete(OutPath + ".list");
                if (Verbose)
                {
                    MessageBox.Show("Album Downloaded.", "CyroNor KHID#");
                }
                File.Delete(DownloadFolder + Album + ".html");
                File.Delete(OutPath + ".list");
            }
        }

        private void DownloadAlbumToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string Album = Interaction.InputBox("Please Type The Album Name\nYou Want To Download:", "CyroNor KHID#", "Type Here");
            try
            {
                DownloadAlbum(Album, true, true);
            }
            catch (Exception)
            {
                MessageBox.Show("Something Went Wrong. :(", "CyroNor KHID#");
            }
        }

        private static bool IsPlainFileName(string Name)
        {
            // Rejects empty names, "." and "..", and any character the platform forbids in file
            // names, such as path separators, so the name stays a single path segment.
            return !string.IsNullOrEmpty(Name) && Name != "." && Name != ".." && Name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// The album folder is removed only when it is empty, so tracks already downloaded into it
        /// are kept. An empty album name, as from Cancel, names the downloads folder itself, which
        /// stays.
        /// </summary>
        private static void DeleteAlbumFolderIfEmpty(string Album)
        {
            if (Album != "" && Directory.GetFileSystemEntries(DownloadFolder + Album).Length == 0)
            {
                Directory.Delete(DownloadFolder + Album);
            }
        }

        public void DownloadTrack(string Album, string TrackName, bool Verbose)
        {
            if (!IsPlainFileName(TrackName))
            {
                MessageBox.Show("Invalid Album Or Track Name.");
                return;
            }
            if (File.Exists(DownloadFolder + Album + @"\" + TrackName + ".mp3"))
            {
                File.Delete(DownloadFolder + Album + @"\" + TrackName + ".mp3");
            }
            UpdateDownloadLog("Downloading Track: " + Album + "/" + TrackName);
            using WebClient webClient = new WebClient();
            try
            {
                // The track page is saved inside the album folder as TrackName.html; the parser
                // deletes it and leaves TrackName.html.list holding the audio tag's src address.
                string OutPath = DownloadFolder + Album + @"\" + TrackName + ".html";
                webClient.DownloadFile(HtmlUrl + Album + "/" + TrackName, OutPath);
                HTMLParser.ParseLineForTracks(OutPath, new string[] { "<audio id=\"audio\" controls preload=\"auto\" src=\"" + BaseUrl });
                // The whole .list content is used as the download URL, and the audio is saved
                // under TrackName in the album folder.
                webClient.DownloadFile(File.ReadAllText(OutPath + ".list"), DownloadFolder + Album + @"\" + TrackName);
                File.Delete(OutPath + ".list");
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid Album Or Track Name.");
                // Only a single track download (Verbose) removes its album folder, so an album
                // download keeps its folder and goes on with the next track.
                if (Verbose)
                {
                    DeleteAlbumFolderIfEmpty(Album);
                }
                return;
            }
            if (Verbose)
            {
                MessageBox.Show("Track Downloaded.", "CyroNor KHID#");
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The downloads folder is removed only when nothing was saved in it; the base folder
            // above it stays.
            if (Directory.GetFileSystemEntries(DownloadFolder).Length == 0)
            {
                Directory.Delete(DownloadFolder);
            }

            // Environment.Exit ends the process at once rather than closing the form.
            Environment.Exit(0);
        }

        private void AboutKHIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 About = new AboutBox1();
            About.Show();
        }

        private void SearchForAlbumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Search Functions Will Be Implemented In Version 1.0.3.", "CyroNor KHID#", MessageBoxButtons.OK);
        }

        private void SearchForTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Search Functions Will Be Implemented In Version 1.0.3.", "CyroNor KHID#", MessageBoxButtons.OK);
        }
    }
}
