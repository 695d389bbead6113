/*
 * Builds mpv command lines from the play-format choice and a link, then starts mpv from the
 * libraries folder; Version instead runs mpv inside a console that stays open.
 */
using System;
using System.Windows.Forms;

namespace CalipsoBazar.Controller
{
    public class Player
    {
        public Form form1;

        /// <summary>
        /// Index 1 passes format 22 through mpv's --ytdl-format option; index 0 or any other index
        /// passes nothing.
        /// </summary>
        public string generateAditionalArgs(int cmbPlayFormatSelectedIndex)
        {
            string aditionalArgs = "";

            switch (cmbPlayFormatSelectedIndex)
            {
                case 0:
                    aditionalArgs = "";
                    break;
                case 1:
                    aditionalArgs = "--ytdl-format=22";
                    break;
            }

            return aditionalArgs;
        }

        public void Play(string aditionalArgs, string playLink)
        {
            // With empty options the result is a space followed by the quoted link. The link is
            // encoded as in the downloader, so a quote in it does not end the argument.
            var finalArgs = string.Format(@"{0} ""{1}""", aditionalArgs, encodeLinkForCommandLine(playLink));

            Tools.Execute(Tools.AppPath(@"libraries\mpv.exe"), finalArgs, false);
        }

        private static string encodeLinkForCommandLine(string link)
        {
            if (link == null) return link;
            return link.Replace("\"", "%22").Replace("\r", "%0D").Replace("\n", "%0A");
        }

        public void Launch()
        {
            Tools.Execute(Tools.AppPath(@"libraries\mpv.exe"), "", true);
        }

        public void Version()
        {
            form1.Hide();

            // The path is quoted as it may hold spaces; "call" comes before it because cmd drops the
            // first and last quote of a line that starts with one.
            string aditionalArgs = string.Format(@"/k call ""{0}\libraries\mpv"" --version", System.Windows.Forms.Application.StartupPath);

            Tools.Execute("cmd.exe", aditionalArgs, true);

            form1.Show();
        }
    }
}
