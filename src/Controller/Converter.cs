using System;
using System.IO;
using System.Windows.Forms;

namespace CalipsoBazar.Controller
{
    public class Converter
    {
        public Form form1;

        /// <summary>
        /// Format 0 re-encodes to mp4, 1 keeps the first video stream and the second audio stream
        /// into mp4, 2 extracts 320k mp3; any other value leaves the argument string from the
        /// previous file, or empty for the first.
        /// </summary>
        public void Convert(int format, string InputPath, string OutputPath)
        {
            // The form stays hidden while ffmpeg runs, and is shown again only on the empty-folder
            // path, because success ends the process.
            form1.Hide();

            //sets the files contained at the given path (usually the informed input path) in the string array

            string[] files = Directory.GetFiles(InputPath);

            // Checks if the INPUT path  is empty, just return a message and cancel process else continues

            if (files == null || files.Length == 0)
            {
                Tools.showMessage(form1, "There's No Files on the Input Folder");
                form1.Show();
                return;
            }

            //sets all the files
            string aditionalArgs = "";
            // Every file in the input folder is processed, whatever its type, and output names
            // reuse the input name without its extension, so two inputs differing only by
            // extension map to the same output.
            for (int i = 0; i < files.Length; i++)
            {
                string fileName = Path.GetFileName(files[i]);
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(files[i]);


                switch (format)
                {
                    case 0:
                        aditionalArgs = string.Format(
                            "-i \"{0}\" \"{1}\" ", 
                            string.Format("{0}\\{1}", InputPath, fileName),
                            string.Format("{0}\\{1}.mp4", OutputPath, fileNameWithoutExtension)
                        );
                        break;
                    case 1:
                        // 0:a:1 is the second audio stream of the first input, so a file with only
                        // one audio track has no stream to map.
                        aditionalArgs = string.Format(
                            "-i \"{0}\" -map 0:v:0 -map 0:a:1 \"{1}\" ", 
                            string.Format("{0}\\{1}", InputPath, fileName),
                            string.Format("{0}\\{1}.mp4", OutputPath, fileNameWithoutExtension)
                        );
                        break;
                    case 2:
                        aditionalArgs = string.Format(
                            "-i \"{0}\" -codec:a libmp3lame -b:a 320k \"{1}\" ",
                            string.Format("{0}\\{1}", InputPath, fileName),
                            string.Format("{0}\\{1}.mp3", OutputPath, fileNameWithoutExtension)
                        );
                        break;

                }

                // The true flag is passed for each file so conversions run one at a time, in
                // folder order.
                Tools.Execute(Tools.AppPath(@"libraries\ffmpeg.exe"), aditionalArgs, true);
            }

            Tools.showMessage(form1, "Work Done");
            // The process is killed instead of returning to the form, so nothing after this line
            // runs and no settings are saved here.
            System.Diagnostics.Process.GetCurrentProcess().Kill();


        }

        /// <summary>
        /// The joined file is written into the output folder and named after the first file, e.g.
        /// "a.mp4" gives "a-joined.mp4".
        /// </summary>
        public void Join (string InputPath, string OutputPath)
        {
            form1.Hide();

            //sets the files contained at the given path (usually the informed input path) in the string array

            string[] files = Directory.GetFiles(InputPath);

            // Checks if the INPUT path  is empty, just return a message and cancel process else continues

            if (files == null || files.Length == 0)
            {
                Tools.showMessage(form1, "There's No Files on the Input Folder");
                form1.Show();
                return;
            }

            // The concat list is written into the input folder itself, so ffmpeg's relative "file"
            // entries resolve against that folder.
            using (StreamWriter sw = new StreamWriter(InputPath + @"\list.txt"))
            {

                for (int i = 0; i < files.Length; i++)
                {
                    string fileName = Path.GetFileName(files[i]);
                    
                    // Text files are skipped so the list file, or any other .txt, is not joined as
                    // media; the extension test is case sensitive.
                    if (Path.GetExtension(files[i]) != ".txt")
                    {
                        // Inside a quoted entry, ffmpeg reads a quote of the name as '\''.
                        sw.WriteLine(string.Format("file '{0}'", fileName.Replace("'", @"'\''")));
                    }
                }
            }

            //now we take the input path and the list.txt and join the files into one single file

            string aditionalArgs = string.Format(
                            "-f concat -safe 0 -i \"{0}\" -c copy \"{1}\" ",
                            string.Format(@"{0}\list.txt", InputPath),
                            string.Format(@"{0}\{1}-joined.mp4", OutputPath, Path.GetFileNameWithoutExtension(files[0]))
                        );            

            // Stream copy needs every input to share codecs and parameters, or the concat output
            // is broken.
            Tools.Execute(Tools.AppPath(@"libraries\ffmpeg.exe"), aditionalArgs, true);

            //done, now delete the list.txt so it won't be encoded as well

            File.Delete(InputPath + @"\list.txt");

            Tools.showMessage(form1, "Work Done");
            System.Diagnostics.Process.GetCurrentProcess().Kill();


        }

        /// <summary>
        /// Rotation 0 turns 90 degrees clockwise, 1 turns 180 and 2 turns 270, by chaining one to
        /// three clockwise transposes.
        /// </summary>
        public void Rotate(int rotation, string InputPath, string OutputPath)
        {
            form1.Hide();

            //sets the files contained at the given path (usually the informed input path) in the string array

            string[] files = Directory.GetFiles(InputPath);

            // Checks if the INPUT path  is empty, just return a message and cancel process else continues

            if (files == null || files.Length == 0)
            {
                Tools.showMessage(form1, "There's No Files on the Input Folder");
                form1.Show();
                return;
            }

            //sets all the files
            string aditionalArgs = "";
            for (int i = 0; i < files.Length; i++)
            {
                string fileName = Path.GetFileName(files[i]);
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(files[i]);


                switch (rotation)
                {
                    case 0:
                        aditionalArgs = string.Format(
                            "-i \"{0}\" -vf transpose=clock \"{1}\" ",
                            string.Format("{0}\\{1}", InputPath, fileName),
                            string.Format("{0}\\{1}-rotated.mp4", OutputPath, fileNameWithoutExtension)
                        );
                        break;
                    case 1:
                        aditionalArgs = string.Format(
                            "-i \"{0}\" -vf transpose=clock,transpose=clock \"{1}\" ",
                            string.Format("{0}\\{1}", InputPath, fileName),
                            string.Format("{0}\\{1}-rotated.mp4", OutputPath, fileNameWithoutExtension)
                        );
                        break;
                    case 2:
                        aditionalArgs = string.Format(
                            "-i \"{0}\" -vf transpose=clock,transpose=clock,transpose=clock \"{1}\" ",
                            string.Format("{0}\\{1}", InputPath, fileName),
                            string.Format("{0}\\{1}-rotated.mp4", OutputPath, fileNameWithoutExtension)
                        );
                        break;

                }

                Tools.Execute(Tools.AppPath(@"libraries\ffmpeg.exe"), aditionalArgs, true);
            }

            Tools.showMessage(form1, "Work Done");
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Thumbnails are written to a "thumbs" subfolder of the same folder, one png per file
        /// named after it.
        /// </summary>
        public void Thumbnails(string FolderThumbs)
        {
            form1.Hide();

            //sets the files contained at the given path (usually the informed input path) in the string array

            string[] files = Directory.GetFiles(FolderThumbs);

            // Checks if the INPUT path  is empty, just return a message and cancel process else continues

            if (files == null || files.Length == 0)
            {
                Tools.showMessage(form1, "There's No Files on the Input Folder");
                form1.Show();
                return;
            }

            //create the thumbs folder

            if (!Directory.Exists(FolderThumbs + @"\thumbs"))
            {
                Directory.CreateDirectory(FolderThumbs + @"\thumbs");
            }

            //sets all the files
            for (int i = 0; i < files.Length; i++)
            {
                string fileName = Path.GetFileName(files[i]);

                // The frame is taken at 10 seconds, so a clip shorter than that may produce no
                // image.
                string aditionalArgs = string.Format(
                            "-i \"{0}\" -ss 00:00:10 -vframes 1 \"{1}\" ",
                            string.Format("{0}\\{1}", FolderThumbs, fileName),
                            string.Format("{0}\\thumbs\\{1}.png", FolderThumbs, Path.GetFileNameWithoutExtension(fileName))
                        );

                Tools.Execute(Tools.AppPath(@"libraries\ffmpeg.exe"), aditionalArgs, true);
            }

            Tools.showMessage(form1, "Work Done");
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }


        public void Version()
        {
            form1.Hide();

            // cmd /k keeps the console open so the version text stays readable until the user
            // closes it.
            // The path is quoted as it may hold spaces; "call" comes before it because cmd drops the
            // first and last quote of a line that starts with one.
            string aditionalArgs = string.Format(@"/k call ""{0}\libraries\ffmpeg.exe"" -version", System.Windows.Forms.Application.StartupPath);

            Tools.Execute("cmd.exe", aditionalArgs, true);

            form1.Show();
        }
    }
}
