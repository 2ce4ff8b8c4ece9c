/*
 * Holds the fixed scene object names that GameControl looks up and the Lua folder paths, each path
 * built on demand from the data path.
 */
using System.IO;
using UnityEngine;

namespace Game
{
    /// <summary>Names and paths shared by C# and Lua.</summary>
    public class GlobalVar
    {
        public const string GAME_OBJECT_CANVAS = "Canvas";
        public const string GAME_OBJECT_SHARE_CANVAS = "ShareCanvas";
        public const string GAME_OBJECT_SCENE = "SceneRoot";
        public const int PLATFORM_OBJECT_LAYER_UGUI = 11;

        //热更新地址
        public static string HotUrl = "";
        //热更新时间
        public static string UpdateTime = "";

        private static string s_zbsDir;

        /// <summary>The ZeroBrane Studio debugger's Lua folder; by default under the data path.</summary>
        public static string zbsDir
        {
            // The default is used until a value is set, and again after null is set.
            get { return s_zbsDir ?? Path.Combine(Application.persistentDataPath, "ZeroBraneStudio/lualibs/mobdebug"); }
            set { s_zbsDir = value; }
        }

        /// <summary>
        /// Recomputed on every read, so it follows the data path; with data path /d, toluaDir gives
        /// /d/z_ResRoot/lua/tolua.
        /// </summary>
        public static string luaResDir
        {
            get { return Path.Combine(Application.persistentDataPath, "z_ResRoot"); }
        }

        public static string luaDir
        {
            get { return Path.Combine(luaResDir, "lua"); }
        }

        public static string toluaDir
        {
            get { return Path.Combine(luaDir, "tolua"); }
        }
    }
}
