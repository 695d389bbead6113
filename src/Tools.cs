using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace CalipsoBazar
{
    // Various tools are gathered here to ease up code writing as much as possible,
    // with intend not to crowd other files.
    public class Tools
    {
        /// <summary>
        /// Dialogs show an empty caption until this is set.
        /// </summary>
        public static string appName = "";
        public static string FilePath = ""; // Path for OpenFileDialog
        public static string FolderPath = ""; // Path for FolderBrowserDialog


        // Execute external executable (like HashCheck)
        // --------------------------------------------------------------------------
        public static void Execute(string executable, string arg, bool waitForExit)
        {
            using (Process p = new Process()) {
                p.StartInfo.FileName = executable;
                p.StartInfo.Arguments = arg;
                p.Start();
                // When waiting, the calling thread blocks until the started program exits, which
                // freezes the UI if called from a form.
                if (waitForExit) p.WaitForExit();
            }
        }
        // Relative path
        // --------------------------------------------------------------------------
        public static string AppPath(string path)
        {
            // For "data\\a.txt" this gives the startup folder, a backslash, then "data\\a.txt".
            return string.Format("{0}\\{1}", Application.StartupPath, path);
        }
        // Kill itself
        // --------------------------------------------------------------------------
        public static void KillThisApp()
        {
            // Kill ends the process at once, so FormClosing handlers, finally blocks and unflushed
            // writers do not run.
            Process.GetCurrentProcess().Kill();
        }


        // DIALOG TOOLS
        // --------------------------------------------------------------------------
        public static void showMessage(Form form1, string message)
        {
            MessageBox.Show(form1, message, appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        // Overloaded if Form1 ever reference isn't passed
        public static void showMessage(string message)
        {
            MessageBox.Show(message, appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Dialog with Yes/No buttons
        public static bool yesNoDialog(Form form1, string message)
        {
            DialogResult dr = MessageBox.Show(form1, message, appName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes) {
                return true;
            }
            // else
            return false;
        }
        public static bool yesNoDialog(string message)
        {
            DialogResult dr = MessageBox.Show(message, appName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes) {
                return true;
            }
            // else
            return false;
        }
        // Openfile dialog (only accepts one item)
        public static bool FileDialog(OpenFileDialog openFileDialog, string type)
        {
            // With type "txt" the filter becomes "txt Files|*.txt", so only that one extension is
            // offered. Pass the extension without a dot.
            openFileDialog.Filter = string.Format("{0} Files|*.{0}", type);
            openFileDialog.Multiselect = false;
            // This clears the name left from the previous use of the same dialog instance.
            openFileDialog.FileName = "";

            DialogResult dr = openFileDialog.ShowDialog();
            // FilePath changes only on OK, so a cancelled dialog leaves the previous choice in
            // place.
            if (dr == System.Windows.Forms.DialogResult.OK) {
                // Set file path to be accessible from anywhere
                FilePath = openFileDialog.FileName;
                // Return bool
                return true;
            }
            // else
            return false;
        }
        // Folder Dialog
        public static bool FolderDialog(FolderBrowserDialog folderBrowserDialog)
        {
            DialogResult dr = folderBrowserDialog.ShowDialog();
            // FolderPath changes only on OK, and a cancel keeps the earlier folder.
            if (dr == System.Windows.Forms.DialogResult.OK) {
                // Set folder path to be accessible from anywhere
                FolderPath = folderBrowserDialog.SelectedPath;
                // Return bool
                return true;
            }
            // else
            return false;
        }


        // GENERAL FILE TOOLS
        // --------------------------------------------------------------------------

        // Create Folder
        public static void CreateFolder(string folderPath)
        {
            if (!Directory.Exists(folderPath)) {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(folderPath);
            }
        }

        // Create TXT file
        public static void CreateTXT(string txtPath)
        {
            if (!File.Exists(txtPath)) {
                // CreateText returns an open writer, and closing it at once releases the file so
                // the StreamWriter below can open the same path.
                File.CreateText(txtPath).Close();
            }
        }

        // Write text to TXT file
        public static void writeOneLineTextFile(string txtPath, string text)
        {
            // Check if text file already exists
            if (File.Exists(txtPath)) {
                File.Delete(txtPath); // delete it then, and
            }
            // The file is deleted and recreated, so the write below always replaces old content
            // and never appends to it.
            CreateTXT(txtPath); // create a new one

            // Write text
            using (StreamWriter sw = new StreamWriter(txtPath)) {
                sw.Write(text);
            }
        }
    }
}
