/*
 * Builds youtube-dl command lines and runs them through cmd.exe, either for one link or for the
 * links kept one per line in list.txt in the app folder. generateAditionalArgs turns the form's
 * choices into option text, which the caller passes back in as aditionalArg to Download or to one
 * of the list methods. addToDownloadList and checkListQuantityOfLinks fill and count list.txt.
 * Both list methods empty that file once their run ends and then kill this process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CalipsoBazar.Controller
{
    public class Downloader
    {
        public Form form1;

        /// <summary>
        /// Index 0, or any index without a case, adds no format option, so youtube-dl keeps its own
        /// default choice. Case 2 asks for the best video plus audio up to 480 high, falling back
        /// to the best single file of that height.
        /// </summary>
        public string generateAditionalArgs(int cmbDownloadFormatSelectedIndex, int downloadSpeedLimit, bool chkMp3Checked)
        {
            string aditionalArgs = "";

            switch (cmbDownloadFormatSelectedIndex)
            {
                case 0:
                    aditionalArgs += "";
                    break;
                case 1:
                    aditionalArgs += " -f18 ";
                    break;
                case 2:
                    aditionalArgs += " -f \"bestvideo[height<=480]+bestaudio/best[height<=480]\" ";
                    break;
                case 3:
                    aditionalArgs += " -f22 ";
                    break;
            }

            // A limit of 0 means no limit; a limit of 500 appends " -r500k ".
            if (downloadSpeedLimit == 0) aditionalArgs += "";
            else
            {
                aditionalArgs += string.Format(" -r{0}k ", downloadSpeedLimit);
            }

            // -x keeps only the audio, converted to mp3 at audio quality 0.
            if (chkMp3Checked) aditionalArgs += " -x --audio-format mp3 --audio-quality 0 ";

            return aditionalArgs;
        }

        /// <summary>
        /// /k leaves the console open after youtube-dl ends. The output template names each file
        /// after the video title and its extension inside DownloadPath.
        /// </summary>
        public void Download(string link, string aditionalArg, string DownloadPath)
        {
            // The path is quoted as it may hold spaces; "call" comes before it because cmd drops the
            // first and last quote of a line that starts with one.
            string aditionalArgs = string.Format(
                @"/k call ""{0}\libraries\youtube-dl.exe"" {1} -o ""{2}"" ""{3}""",
                Application.StartupPath,
                aditionalArg,
                DownloadPath + "/%(title)s.%(ext)s",
                encodeLinkForCommandLine(link)
            );

            Tools.Execute("cmd.exe", aditionalArgs, false);
        }

        /// <summary>
        /// Percent-encodes quotes, carriage returns and line feeds, so a"b becomes a%22b and the
        /// link stays inside its one quoted argument; null is returned unchanged.
        /// </summary>
        private static string encodeLinkForCommandLine(string link)
        {
            if (link == null) return link;
            return link.Replace("\"", "%22").Replace("\r", "%0D").Replace("\n", "%0A");
        }

        public void downloadListNotNative(string List, string aditionalArg, string DownloadPath, NotifyIcon notifyIcon)
        {
            // This runs on a thread of its own, so the window and the tray icon are changed on the
            // form's thread.
            form1.Invoke(new Action(() =>
            {
                form1.Visible = false;
                notifyIcon.Visible = true;
            }));

            string[] lines = System.IO.File.ReadAllLines(List);

            // Each non-empty line gets its own youtube-dl call with /c, so each console closes
            // when its download ends; a line holding only spaces is not skipped.
            foreach (string line in lines)
            {
                if (line != "")
                {
                    string paramLink = getLinkWithoutYoutubeListArguments(line);

                    string aditionalArgs = string.Format(
                        @"/c call ""{0}\libraries\youtube-dl.exe"" {1} -o ""{2}"" ""{3}""",
                        Application.StartupPath,
                        aditionalArg,
                        DownloadPath + "/%(title)s.%(ext)s",
                        encodeLinkForCommandLine(paramLink)
                    );

                    Tools.Execute("cmd.exe", aditionalArgs, true);
                }
            }

            // list.txt in the app folder is emptied by deleting and recreating it; Close releases
            // the handle that CreateText opens.
            File.Delete(Tools.AppPath("list.txt"));
            File.CreateText(Tools.AppPath("list.txt")).Close();

            Tools.showMessage(form1, "The Download List was Cleared\nWork Done");

            //Cleaning up the trashes
            form1.Invoke(new Action(notifyIcon.Dispose));
            // Ends this process once the icon is disposed, so nothing after this method runs.
            Process.GetCurrentProcess().Kill();
        }

        public void downloadListNative(string List, string aditionalArg, string DownloadPath, NotifyIcon notifyIcon)
        {
            form1.Hide();

            // -a hands the whole file to youtube-dl, which reads the links itself, so these lines
            // are not stripped of list parameters as in downloadListNotNative.
            string aditionalArgs = string.Format(
                @"/c call ""{0}\libraries\youtube-dl.exe"" {1} -o ""{2}"" -a ""{3}"" ",
                Application.StartupPath,
                aditionalArg,
                DownloadPath + "/%(title)s.%(ext)s",
                List
            );

            Tools.Execute("cmd.exe", aditionalArgs, true);

            File.Delete(Tools.AppPath("list.txt"));
            File.CreateText(Tools.AppPath("list.txt")).Close();

            Tools.showMessage(form1, "The Download List was Cleared\nWork Done");

            //Cleaning up the trashes
            notifyIcon.Dispose();
            Process.GetCurrentProcess().Kill();
        }

        public void KillYoutubeDl(NotifyIcon notifyIcon)
        {
            // Matches by process name, so every youtube-dl process is killed, not only ones this
            // app started, before this app ends itself.
            Process[] processes = Process.GetProcessesByName("youtube-dl");
            foreach (Process process in processes)
            {
                process.Kill();
            }
            //Cleaning up the trashes
            notifyIcon.Dispose();
            Process.GetCurrentProcess().Kill();
        }

        public void Version()
        {
            form1.Hide();

            // /k keeps the console open so the printed version stays readable; the form reappears
            // once Execute returns.
            string aditionalArgs = string.Format(@"/k call ""{0}\libraries\youtube-dl.exe"" --version", System.Windows.Forms.Application.StartupPath);

            Tools.Execute("cmd.exe", aditionalArgs, true);

            form1.Show();
        }

        public void UpdateLibrary()
        {
            form1.Hide();

            // --update asks youtube-dl to update itself, and the console stays open to show the
            // outcome.
            string aditionalArgs = string.Format(@"/k call ""{0}\libraries\youtube-dl.exe"" --update", System.Windows.Forms.Application.StartupPath);

            Tools.Execute("cmd.exe", aditionalArgs, true);

            form1.Show();
        }

        public string getLinkWithoutYoutubeListArguments(string listLink)
        {
            // Only links with "?list=" as the first query parameter are cut, to the parameters
            // after the list; a list parameter after "&" is kept.
            if (listLink.Contains("?list="))
            {
                // For host/watch?list=L&v=x the split gives "host/watch" and "list=L&v=x"; the
                // first & sits at index 6, so the result is host/watch?v=x, while
                // host/watch?list=L becomes host/watch.
                string[] listLinkSplit = listLink.Split('?');

                listLink = listLinkSplit[0];
                int nextParameter = listLinkSplit[1].IndexOf('&');
                if (nextParameter >= 0) listLink += "?" + listLinkSplit[1].Substring(nextParameter + 1);
            }
            return listLink;
        }

        public void addToDownloadList(string link)
        {
            // AppendText creates list.txt if it is missing and adds the link as a new line.
            using (StreamWriter sw = System.IO.File.AppendText(Tools.AppPath("list.txt")))
            {
                sw.WriteLine(link);
            }
        }

        public string checkListQuantityOfLinks()
        {
            // ReadAllLines throws if list.txt does not exist. Blank lines are not counted, so two
            // links and a trailing blank line give "2 Videos".
            string[] lines = System.IO.File.ReadAllLines(Tools.AppPath("list.txt"));
            int count = 0;

            foreach (string line in lines)
            {
                if (!string.IsNullOrEmpty(line)) count++;
            }

            return string.Format("{0} Videos", count);
        }
    }

}
