// Stand-in for the ToLua framework (working replacement): the Lua C API, handed to Debian's
// LuaJIT (libluajit-5.1-2) and the Lua modules of lua-cjson, lua-lpeg and lua-socket.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public enum LuaGCOptions
    {
        LUA_GCSTOP = 0,
        LUA_GCRESTART = 1,
        LUA_GCCOLLECT = 2,
        LUA_GCCOUNT = 3,
        LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5,
        LUA_GCSETPAUSE = 6,
        LUA_GCSETSTEPMUL = 7,
    }

    public static class LuaIndexes
    {
        public const int LUA_REGISTRYINDEX = -10000;
        public const int LUA_ENVIRONINDEX = -10001;
        public const int LUA_GLOBALSINDEX = -10002;
    }

    public enum LuaTypes
    {
        LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TLIGHTUSERDATA = 2, LUA_TNUMBER = 3,
        LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7, LUA_TTHREAD = 8,
    }

    /// <summary>A Lua error, or a failed argument check, raised on the C# side.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    public static class LuaDLL
    {
        const string LUADLL = "libluajit-5.1.so.2";
        const string CJSON = "liblua5.1-cjson.so.0";
        const string LPEG = "liblua5.1-lpeg.so.2";
        const string SOCKET = "liblua5.1-socket.so.2";
        const string MIME = "liblua5.1-mime.so.2";

        /// <summary>The value a C# function returns with an error, for the Lua-side wrapper to raise.</summary>
        internal static readonly IntPtr ErrorMark = new IntPtr(0x1DEAD);

        [DllImport("libc", EntryPoint = "dlopen")]
        static extern IntPtr dlopen(string file, int mode);

        static LuaDLL()
        {
            // LuaJIT's symbols must be global before the Lua modules are loaded: they link against
            // whichever Lua the process already holds.
            const int RTLD_NOW = 2, RTLD_GLOBAL = 0x100;
            if (dlopen(LUADLL, RTLD_NOW | RTLD_GLOBAL) == IntPtr.Zero)
                throw new DllNotFoundException(LUADLL + " is missing: apt-get install libluajit-5.1-2");
        }

        [DllImport(LUADLL)] public static extern IntPtr luaL_newstate();
        [DllImport(LUADLL)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LUADLL)] public static extern void lua_close(IntPtr L);
        [DllImport(LUADLL)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LUADLL)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern void lua_remove(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern void lua_insert(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern LuaTypes lua_type(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern double lua_tonumber(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern int lua_isnumber(IntPtr L, int idx);
        [DllImport(LUADLL, EntryPoint = "lua_toboolean")] static extern int lua_toboolean_(IntPtr L, int idx);
        public static bool lua_toboolean(IntPtr L, int idx) => lua_toboolean_(L, idx) != 0;
        [DllImport(LUADLL)] public static extern IntPtr lua_tolstring(IntPtr L, int idx, out IntPtr len);
        [DllImport(LUADLL)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern IntPtr lua_objlen(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LUADLL)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LUADLL, EntryPoint = "lua_pushboolean")] static extern void lua_pushboolean_(IntPtr L, int b);
        public static void lua_pushboolean(IntPtr L, bool b) => lua_pushboolean_(L, b ? 1 : 0);
        [DllImport(LUADLL)] public static extern void lua_pushlstring(IntPtr L, byte[] s, IntPtr len);
        [DllImport(LUADLL)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LUADLL)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LUADLL)] public static extern IntPtr lua_newuserdata(IntPtr L, IntPtr size);
        [DllImport(LUADLL)] public static extern void lua_getfield(IntPtr L, int idx, string k);
        [DllImport(LUADLL)] public static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(LUADLL)] public static extern void lua_rawget(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern void lua_rawgeti(IntPtr L, int idx, int n);
        [DllImport(LUADLL)] public static extern void lua_rawseti(IntPtr L, int idx, int n);
        [DllImport(LUADLL)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LUADLL)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LUADLL)] public static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LUADLL)] public static extern int lua_gc(IntPtr L, LuaGCOptions what, int data);
        [DllImport(LUADLL)] public static extern int luaL_loadbuffer(IntPtr L, byte[] buff, IntPtr size, string name);
        [DllImport(LUADLL)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LUADLL)] public static extern void luaL_unref(IntPtr L, int t, int r);

        [DllImport(LUADLL)] public static extern int luaopen_bit(IntPtr L);
        [DllImport(CJSON)] public static extern int luaopen_cjson(IntPtr L);
        [DllImport(CJSON)] public static extern int luaopen_cjson_safe(IntPtr L);
        [DllImport(LPEG)] public static extern int luaopen_lpeg(IntPtr L);
        [DllImport(SOCKET)] public static extern int luaopen_socket_core(IntPtr L);
        [DllImport(MIME)] public static extern int luaopen_mime_core(IntPtr L);

        /// <summary>No Debian package has the protobuf module: an empty module table.</summary>
        public static int luaopen_pb(IntPtr L)
        {
            lua_createtable(L, 0, 0);
            return 1;
        }

        /// <summary>No Debian package has the struct module: an empty module table.</summary>
        public static int luaopen_struct(IntPtr L)
        {
            lua_createtable(L, 0, 0);
            return 1;
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            // Unlike the C lua_pushstring, which stops at the first NUL, every UTF-8 byte is
            // pushed here, so "a\0b" reaches Lua as three bytes.
            var bytes = System.Text.Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, bytes, (IntPtr)bytes.Length);
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            var p = lua_tolstring(L, idx, out var len);
            // Unlike the C API, which hands back Lua's raw bytes, this decodes them as UTF-8, so
            // byte sequences that are not valid UTF-8 come back as replacement characters.
            return p == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(p, (int)len);
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            // Unlike the C luaL_checknumber, which raises a Lua error and never returns, this
            // throws a LuaException for the caller to catch and report through toluaL_exception,
            // as LuaCoroutine.WaitFrames does.
            if (lua_isnumber(L, idx) == 0) throw ArgError(L, idx, "number");
            return lua_tonumber(L, idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (lua_type(L, idx) != LuaTypes.LUA_TBOOLEAN) throw ArgError(L, idx, "boolean");
            return lua_toboolean(L, idx);
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            // Lua's luaL_argerror reads "bad argument #1 to 'f' (number expected, got string)";
            // this message has no function name, and idx is not shifted down by one for method
            // calls as Lua does.
            return new LuaException($"bad argument #{idx} ({expected} expected, got {TypeName(lua_type(L, idx))})");
        }

        /// <summary>
        /// Lua's lua_typename calls light userdata "userdata"; this drops the "LUA_T" prefix of the
        /// enum name instead, so LUA_TLIGHTUSERDATA gives "lightuserdata".
        /// </summary>
        internal static string TypeName(LuaTypes t) => t == LuaTypes.LUA_TNONE ? "no value" : t.ToString().Substring(5).ToLowerInvariant();

        /// <summary>
        /// Leaves the message for the Lua-side wrapper, which raises it once this C# function has
        /// returned: a Lua error must never unwind through a managed frame.
        /// </summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            lua_settop(L, 0);
            lua_pushlightuserdata(L, ErrorMark);
            lua_pushstring(L, message);
            return 2;
        }

        public static int toluaL_exception(IntPtr L, Exception e) => luaL_throw(L, e.Message);

        public static int toluaL_exception(IntPtr L, Exception e, object o) => luaL_throw(L, e.Message);

        public static int toluaL_exception(IntPtr L, Exception e, object o, string msg)
        {
            return luaL_throw(L, o == null ? msg : e.Message);
        }
    }
}
