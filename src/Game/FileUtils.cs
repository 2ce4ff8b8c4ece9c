using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Game
{
    /// <summary>Reads the app's files under the data path.</summary>
    public class FileUtils
    {
        private static readonly FileUtils s_instance = new FileUtils();

        public static FileUtils getInstance()
        {
            return s_instance;
        }

        /// <summary>The text of the file at path under the data path; null when it is missing.</summary>
        public string getTextFile(string path)
        {
            string fullPath = Path.Combine(Application.persistentDataPath, path);
            return File.Exists(fullPath) ? File.ReadAllText(fullPath) : null;
        }
    }

    /// <summary>The app settings read from the text of CommonConfig.lua.</summary>
    public class AppInfo
    {
        public bool isFormalServer;

        public AppInfo(string commonConfig)
        {
            Match match = Regex.Match(commonConfig, @"\bisFormalServer\s*=\s*(true|false)\b");
            isFormalServer = match.Success && match.Groups[1].Value == "true";
        }
    }
}
