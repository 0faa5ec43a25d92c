using System.IO;
using System.Xml.Serialization;

namespace Demo
{
    public class XmlUtil
    {
        /// <summary>
        /// Reads the settings from config.xml in the given folder. Returns null when the file is
        /// not there.
        /// </summary>
        public static LoginConfig loadConfig(string folder)
        {
            string filePath = Path.Combine(folder, "config.xml");
            if (!File.Exists(filePath))
            {
                return null;
            }
            using (FileStream fs = File.OpenRead(filePath))
            {
                return (LoginConfig)new XmlSerializer(typeof(LoginConfig)).Deserialize(fs);
            }
        }
    }
}
