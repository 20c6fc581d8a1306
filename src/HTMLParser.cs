/*
 * Pulls one quoted attribute value from each line of a saved HTML file that contains every search
 * string, and writes those values to a companion .list file.
 */
using System;
using System.IO;

namespace khidSharp
{
    public class HTMLParser
    {
        public static void ParseLineForTracks(string InFile, string[] SearchQuerys)
        {
            string[] AllFileLines = File.ReadAllLines(InFile);
            // The input file is deleted right after reading, so callers find only InFile plus
            // ".list", which is not created when no line matches.
            File.Delete(InFile);
            foreach (string Line in AllFileLines)
            {
                bool Matches = true;
                foreach (string Query in SearchQuerys)
                {
                    if (!Line.Contains(Query))
                    {
                        Matches = false; // Just so we don't get random crap
                    }
                }
                if (Matches)
                {
                    // Index 5 is the third quoted value: <audio id="audio" controls preload="auto"
                    // src="URL" splits into <audio id=, audio, controls preload=, auto, src=, URL;
                    // a matching line with fewer quotes throws.
                    string[] TrackQuery = Line.Split('"');
                    // Values are separated by newlines with none after the last, so a single match
                    // leaves exactly the value.
                    if (!File.Exists(InFile + ".list"))
                    {
                        File.WriteAllText(InFile + ".list", TrackQuery[5]);
                    }
                    else
                    {
                        File.AppendAllText(InFile + ".list", "\n" + TrackQuery[5]);
                    }
                }
            }
        }
    }
}
