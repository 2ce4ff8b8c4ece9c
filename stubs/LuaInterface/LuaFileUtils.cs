// Stand-in for the ToLua framework (working replacement): finding and reading Lua files.
using System.Collections.Generic;
using System.IO;

namespace LuaInterface
{
    /// <summary>
    /// Finds a Lua file under the header paths (relative to the Lua root) and the search paths,
    /// and keeps the text it read until ClearCache.
    /// </summary>
    public class LuaFileUtils
    {
        public static LuaFileUtils Instance { get; protected set; }

        protected string root = "";
        readonly List<string> headerPaths = new List<string>();
        readonly List<string> searchPaths = new List<string>();
        readonly Dictionary<string, byte[]> cache = new Dictionary<string, byte[]>();

        public LuaFileUtils() => Instance = this;

        public void AddLuaHeaderPath(string path)
        {
            if (!headerPaths.Contains(path)) headerPaths.Add(path);
        }

        public void AddSearchPath(string fullPath)
        {
            if (!searchPaths.Contains(fullPath)) searchPaths.Add(fullPath);
        }

        /// <summary>The full path of the file, or null when no path holds it.</summary>
        public virtual string FindFile(string fileName)
        {
            foreach (var header in headerPaths)
            {
                var path = FindUnderRoot(header + "/" + fileName);
                if (path != null) return path;
            }
            foreach (var dir in searchPaths)
            {
                var path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return path;
            }
            return null;
        }

        /// <summary>The full path of a file given relative to the Lua root, or null.</summary>
        protected virtual string FindUnderRoot(string relativePath)
        {
            var path = Path.Combine(root, relativePath);
            return File.Exists(path) ? path : null;
        }

        public virtual byte[] ReadFile(string fileName)
        {
            lock (cache)
            {
                if (cache.TryGetValue(fileName, out var text)) return text;
                var path = FindFile(fileName);
                if (path == null) return null;
                return cache[fileName] = File.ReadAllBytes(path);
            }
        }

        public void ClearCache()
        {
            lock (cache) cache.Clear();
        }
    }
}
