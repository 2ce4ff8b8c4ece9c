using LuaInterface;

namespace Game
{
    /// <summary>
    /// The project's Lua loader: the Lua root is z_ResRoot under the data path, and a file is
    /// found there only when the Lua manifest lists it.
    /// </summary>
    public class LuaLoader : LuaFileUtils
    {
        public LuaLoader()
        {
            root = GlobalVar.luaResDir;
            LuaManifest.Instance().LoadManifest();
        }

        protected override string FindUnderRoot(string relativePath)
        {
            return LuaManifest.Instance().GetFilePath(relativePath);
        }
    }
}
