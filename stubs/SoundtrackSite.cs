// Stand-in for the soundtrack site, which can't be reached here. It serves, on 127.0.0.1, the album
// pages, track pages and audio files that Form1 and HTMLParser read, built at each request from a
// folder that holds one folder per album with that album's track files.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace SoundtrackSite
{
    public static class Site
    {
        /// <summary>
        /// Arguments: the albums folder and the port.
        /// </summary>
        public static void Main(string[] args)
        {
            Start(args[0], int.Parse(args[1]));
            Console.WriteLine("Serving " + args[0] + " on http://127.0.0.1:" + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string Folder, int Port)
        {
            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Answer(Listener.GetContext(), Folder);
                    }
                }
                catch (Exception) when (!Listener.IsListening)
                {
                    // Stop ends the wait for the next request.
                }
            }) { IsBackground = true }.Start();

            return Listener;
        }

        private static void Answer(HttpListenerContext Context, string Folder)
        {
            string UrlPath = Uri.UnescapeDataString(Context.Request.Url.AbsolutePath);
            string Site = Context.Request.Url.GetLeftPart(UriPartial.Authority);
            byte[] Body = null;
            if (UrlPath.StartsWith("/game-soundtracks/album/"))
            {
                string[] Parts = UrlPath.Substring("/game-soundtracks/album/".Length).Split('/');
                string AlbumFolder = Path.Combine(Folder, Parts[0]);
                if (Parts.Length == 1 && Directory.Exists(AlbumFolder))
                {
                    StringBuilder Page = new StringBuilder();
                    string[] Tracks = Directory.GetFiles(AlbumFolder);
                    Array.Sort(Tracks, StringComparer.Ordinal);
                    foreach (string Track in Tracks)
                    {
                        // The third quoted value is the track's link, its spaces written "%2520".
                        string TrackName = Path.GetFileName(Track);
                        Page.AppendLine("<td class=\"clickable-row\"><a title=\"" + Parts[0] + "\" href=\"/game-soundtracks/album/" + Parts[0] + "/" + TrackName.Replace(" ", "%2520") + "\">" + TrackName + "</a></td><td>" + (new FileInfo(Track).Length / 1048576.0).ToString("0.00") + " MB</td>");
                    }
                    Body = Encoding.UTF8.GetBytes(Page.ToString());
                }
                else if (Parts.Length == 2 && File.Exists(Path.Combine(AlbumFolder, Parts[1])))
                {
                    Body = Encoding.UTF8.GetBytes("<audio id=\"audio\" controls preload=\"auto\" src=\"" + Site + "/soundtracks/" + Uri.EscapeDataString(Parts[0]) + "/" + Uri.EscapeDataString(Parts[1]) + "\">\n");
                }
            }
            else if (UrlPath.StartsWith("/soundtracks/"))
            {
                string Track = Path.Combine(Folder, UrlPath.Substring("/soundtracks/".Length));
                if (File.Exists(Track))
                {
                    Body = File.ReadAllBytes(Track);
                }
            }

            if (Body == null)
            {
                Context.Response.StatusCode = 404;
            }
            else
            {
                Context.Response.OutputStream.Write(Body, 0, Body.Length);
            }
            Context.Response.Close();
        }
    }
}
