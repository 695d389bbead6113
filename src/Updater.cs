/*
 * Compares this assembly's version with the version text fetched from VersionFileUrl. When the
 * server's version is higher and the user agrees, it starts CalipsoBazarUpdater.exe from the app
 * folder and ends this app. The check runs only if ConnectionCheckUrl can be opened, and any later
 * exception is shown as a message.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace CalipsoBazar
{
    public static class Updater
    {
        public static void checkForNewVersion()
        {
            if (CheckForInternetConnection())
            {
                try
                {
                    Version newVersion, curVersion;

                    using (WebClient wcUpdate = new WebClient())
                    {
                        // The relative name puts serverversion.txt in the current working
                        // directory, which may differ from the app folder; the file is deleted
                        // once read.
                        wcUpdate.DownloadFile(Properties.Settings.Default.VersionFileUrl, "serverversion.txt");
                    }

                    curVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                    newVersion = new Version(File.ReadAllText("serverversion.txt"));

                    System.IO.File.Delete("serverversion.txt");

                    int ret = curVersion.CompareTo(newVersion);

                    if (ret < 0)
                    {
                        if (!Tools.yesNoDialog(string.Format("Your Version : {0}\nServer Version : {1}\n\nThere's an Avalible Update.\nDo you want to update?", curVersion, newVersion)))
                            return;

                        string pathToAutoUpdater = Tools.AppPath("CalipsoBazarUpdater.exe");

                        if (System.IO.File.Exists(pathToAutoUpdater))
                            Tools.Execute(pathToAutoUpdater, "", false);
                        else
                        {
                            Tools.showMessage("Couldn't find the CalipsoBazarUpdater.exe app.");
                            return;
                        }

                        Tools.KillThisApp();
                    }
                    else
                    {
                        Tools.showMessage(string.Format("Your Version : {0}\nServer Version : {1}\nThere's no Updates", curVersion, newVersion));
                    }
                }
                catch (Exception ex)
                {
                    Tools.showMessage(ex.Message);
                }
            }
        }

        public static bool CheckForInternetConnection()
        {
            try
            {
                // Opening the stream is enough; any exception, from a name lookup to an HTTP
                // error, returns false.
                using (var client = new WebClient())
                using (client.OpenRead(Properties.Settings.Default.ConnectionCheckUrl))
                    return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
