/*
 * Checks that ParseLineForTracks writes the third quoted value of each line holding every query to
 * a ".list" file beside its input, then deletes the input.
 */
using System.IO;
using Xunit;

namespace khidSharp.Tests
{
    public class HTMLParserTests
    {
        [Fact]
        public void KeepsTheThirdQuotedValueOfEachLineHoldingEveryQuery()
        {
            string InFile = Path.GetTempFileName();
            File.WriteAllLines(InFile, new string[]
            {
                "<a class=\"c\" title=\"t\" href=\"first\">Album 1 MB</a>",
                "<a class=\"c\" title=\"t\" href=\"no size\">Album</a>",
                "<a class=\"c\" title=\"t\" href=\"other album\">Other 1 MB</a>",
                "<a class=\"c\" title=\"t\" href=\"second\">Album 2 MB</a>",
            });

            HTMLParser.ParseLineForTracks(InFile, new string[] { "Album", "MB" });

            // "other album" is lowercase, so its line is dropped; matching is case-sensitive.
            Assert.Equal("first\nsecond", File.ReadAllText(InFile + ".list"));
            Assert.False(File.Exists(InFile));
            File.Delete(InFile + ".list");
        }
    }
}
