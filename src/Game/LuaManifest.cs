using System.Collections.Generic;
using System.IO;
using Core;

namespace Game
{
    /// <summary>
    /// The Lua files the loader may load: every file under the Lua root, by its path relative to
    /// the root ("lua/z_global/CommonConfig.lua"). LoadManifest reads the folder anew.
    /// </summary>
    public class LuaManifest : Singleton<LuaManifest>
    {
        private readonly Dictionary<string, string> m_files = new Dictionary<string, string>();

        public void LoadManifest()
        {
            lock (m_files)
            {
                m_files.Clear();
                if (!Directory.Exists(GlobalVar.luaDir))
                {
                    return;
                }
                foreach (string file in Directory.GetFiles(GlobalVar.luaDir, "*", SearchOption.AllDirectories))
                {
                    string key = Path.GetRelativePath(GlobalVar.luaResDir, file).Replace('\\', '/');
                    m_files[key] = file;
                }
            }
        }

        /// <summary>The full path of the listed file, or null when the manifest does not list it.</summary>
        public string GetFilePath(string relativePath)
        {
            string path;
            lock (m_files)
            {
                return m_files.TryGetValue(relativePath.Replace("//", "/"), out path) ? path : null;
            }
        }
    }
}
