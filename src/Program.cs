using System;
using System.Windows.Forms;

namespace khidSharp
{
    public static class Program
    {
        [STAThread]
        private static void Main()
        {
            UseSite(Environment.GetEnvironmentVariable("SOUNDTRACK_SITE"));
            Application.Run(new Form1());
        }

        /// <summary>
        /// SOUNDTRACK_SITE, when set, points Form1's pages and audio files at that site, such as the
        /// stand-in in stubs/; when it is unset the addresses stay as they are.
        /// </summary>
        public static void UseSite(string Site)
        {
            if (Site != null)
            {
                Form1.HtmlUrlBase = Site;
                Form1.HtmlUrl = Site + "/game-soundtracks/album/";
                Form1.BaseUrl = Site + "/soundtracks/";
            }
        }
    }
}
