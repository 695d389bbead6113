using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace CalipsoBazar
{
    [Serializable()]
    public class Settings
    {
        /// <summary>
        /// The settings file sits next to the executable, so the app folder must be writable for
        /// Save to work.
        /// </summary>
        public static string filePath = Application.StartupPath + @"\CalipsoBazar.exe.xml";

        [XmlElement]
        public string DownloadPath { get; set; }
        [XmlElement]
        public string InputPath { get; set; }
        [XmlElement]
        public string OutputPath { get; set; }
        [XmlElement]
        public string LastUsedDownloadFormat { get; set; }
        [XmlElement]
        public string LastUsedPlayFormat { get; set; }
        [XmlElement]
        public string Mp3DownloadChecked { get; set; }
        [XmlElement]
        public string CloseAfterOpeningLinkDownload { get; set; }
        [XmlElement]
        public string CloseAfterOpeningLinkPlay { get; set; }
        [XmlElement]
        public string DownloadSpeedLimit { get; set; }

        /// <summary>
        /// Writes immediately all the current properties to the written/read settings object file
        /// </summary>
        public void Save()
        {
            XmlSerializer writer = new XmlSerializer(typeof(Settings));
            var file = new StreamWriter(filePath);

            writer.Serialize(file, this);
            file.Close();
        }

        /// <summary>
        /// Reads the settings object from a xml file and deserialize it
        /// </summary>
        /// <returns>The deserialized object connected with current xml settings object file in a Settings Class</returns>
        public Settings Load()
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(Settings));
            using (TextReader textReader = new StreamReader(filePath))
            {
                return (Settings)deserializer.Deserialize(textReader);
            }
        }
    }
}
