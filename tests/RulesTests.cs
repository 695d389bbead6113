/*
 * Pins down, through xUnit tests, the rules of the download, play and list helpers: the extra
 * command-line options built from a format index, a speed limit and an mp3 flag, the cut of a
 * YouTube list query, the count of links in list.txt, verbatim text writing and the connection
 * check. Parallel running is turned off for the whole assembly because these tests and the window
 * tests share list.txt in the app folder and global settings.
 */
using System.IO;
using CalipsoBazar.Controller;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalipsoBazar.Tests
{
    public class RulesTests
    {
        [Theory]
        [InlineData(0, 0, false, "")]
        [InlineData(1, 0, false, " -f18 ")]
        [InlineData(2, 0, false, " -f \"bestvideo[height<=480]+bestaudio/best[height<=480]\" ")]
        [InlineData(3, 0, false, " -f22 ")]
        [InlineData(0, 500, false, " -r500k ")]
        [InlineData(1, 500, true, " -f18  -r500k  -x --audio-format mp3 --audio-quality 0 ")]
        public void DownloadArgumentsFollowFormatSpeedLimitAndMp3(int format, int speedLimit, bool mp3, string expected)
        {
            // Each option comes padded with a space on both sides, so joined options show double
            // spaces: format 1, limit 500 and mp3 give " -f18 ", " -r500k " and the mp3 part one
            // after another, while format 0 with limit 0 and no mp3 gives an empty string.
            Assert.Equal(expected, new Downloader().generateAditionalArgs(format, speedLimit, mp3));
        }

        [Theory]
        [InlineData("https://www.youtube.com/watch?list=PL1", "https://www.youtube.com/watch")]
        [InlineData("https://www.youtube.com/watch?v=a1&list=PL1", "https://www.youtube.com/watch?v=a1&list=PL1")]
        public void OnlyAListAsFirstQueryParameterIsCut(string link, string expected)
        {
            // The query is dropped only when it starts with list; a list that follows v leaves the
            // whole link unchanged.
            Assert.Equal(expected, new Downloader().getLinkWithoutYoutubeListArguments(link));
        }

        [Fact]
        public void BlankLinesOfTheListAreNotCounted()
        {
            // Overwrites any earlier list; the empty line between the two links must not raise the
            // count to 3.
            File.WriteAllText(Tools.AppPath("list.txt"), "http://127.0.0.1/a\n\nhttp://127.0.0.1/b\n");

            Assert.Equal("2 Videos", new Downloader().checkListQuantityOfLinks());
        }

        [Fact]
        public void TextIsWrittenAsItIsWithItsBraces()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The braces would be read as format items if the text went through string formatting,
            // so the content must come back exactly as given.
            Tools.writeOneLineTextFile(file, "{0} }{");

            Assert.Equal("{0} }{", File.ReadAllText(file));
            File.Delete(file);
        }

        [Theory]
        [InlineData(0, "")]
        [InlineData(1, "--ytdl-format=22")]
        public void PlayArgumentsFollowTheFormat(int format, string expected)
        {
            Assert.Equal(expected, new Player().generateAditionalArgs(format));
        }

        [Fact]
        public void ConnectionCheckAnswersWhetherTheAddressServes()
        {
            using (LoopbackServer server = new LoopbackServer(new byte[] { 1 }))
            {
                // The setting is changed in memory for the whole process; the server answers with
                // one byte, and after it is disposed a free port with no listener must give false.
                Properties.Settings.Default["ConnectionCheckUrl"] = server.Url;
                Assert.True(Updater.CheckForInternetConnection());
            }
            Properties.Settings.Default["ConnectionCheckUrl"] = "http://127.0.0.1:" + LoopbackServer.FreePort() + "/";
            Assert.False(Updater.CheckForInternetConnection());
        }
    }
}
