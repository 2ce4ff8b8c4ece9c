// Stand-in for the ToLua framework (working replacement): the Lua state over LuaJIT, its class
// binding (modules, classes, functions, getters and setters) and its file loading.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // The Lua half of the binding: wraps C# functions so that an error they report is raised
        // from Lua, and gives classes their lookup of functions, getters, setters and base class.
        const string Bootstrap = @"
local ERR = ...
local rawget, select, error, tostring, setmetatable = rawget, select, error, tostring, setmetatable
local function check(...)
  if (...) == ERR then error(select(2, ...), 2) end
  return ...
end
local function wrap(f)
  return function(...) return check(f(...)) end
end
local bases = {}
local function newclass(name)
  local cls = {['.get'] = {}, ['.set'] = {}, ['.name'] = name}
  cls.__index = function(obj, k)
    local c = cls
    while c do
      local v = rawget(c, k)
      if v ~= nil then return v end
      local g = rawget(c, '.get')[k]
      if g then return g(obj) end
      c = bases[c]
    end
  end
  cls.__newindex = function(obj, k, v)
    local c = cls
    while c do
      local s = rawget(c, '.set')[k]
      if s then return s(obj, v) end
      c = bases[c]
    end
    error('field or property ' .. tostring(k) .. ' does not exist or is read-only in ' .. name, 2)
  end
  return setmetatable(cls, {__index = cls.__index, __newindex = cls.__newindex})
end
local function setbase(cls, base) bases[cls] = base end
local function load(name)
  local chunk, err = check(tolua_loadfile(name))
  if chunk then return chunk end
  return err
end
table.insert(package.loaders, 2, load)
return wrap, newclass, setbase
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static LuaState current;

        public IntPtr L { get; private set; }

        internal readonly ObjectTranslator translator = new ObjectTranslator();
        readonly List<Delegate> keepAlive = new List<Delegate>();
        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        readonly Dictionary<Type, Type> baseTypes = new Dictionary<Type, Type>();
        int wrapRef, newClassRef, setBaseRef, plainClassRef, tracebackRef;

        public LuaState()
        {
            L = luaL_newstate();
            luaL_openlibs(L);
            lua_getfield(L, LuaIndexes.LUA_GLOBALSINDEX, "debug");
            lua_getfield(L, -1, "traceback");
            tracebackRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            lua_settop(L, -2);
            lock (states) states[L] = this;
            current = this;
            PushCSFunction(LoadFile);
            lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, "tolua_loadfile");
            Load(Bootstrap, "@tolua.lua");
            lua_pushlightuserdata(L, ErrorMark);
            Check(lua_pcall(L, 1, 3, 0));
            setBaseRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            newClassRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            wrapRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            NewClass("object");
            RegFunction("__tostring", ToLua.op_ToString);
            plainClassRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }

        /// <summary>The state that owns L (a coroutine of it included).</summary>
        public static LuaState Get(IntPtr L)
        {
            lock (states) return states.TryGetValue(L, out var s) ? s : current;
        }

        public void Start()
        {
            // Links every bound class to its nearest bound base, skipping unbound ones.
            foreach (var pair in baseTypes)
            {
                for (var b = pair.Value; b != null; b = b.BaseType)
                {
                    if (!classes.TryGetValue(b, out var baseRef)) continue;
                    lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, setBaseRef);
                    lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, classes[pair.Key]);
                    lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, baseRef);
                    Check(lua_pcall(L, 2, 0, 0));
                    break;
                }
            }
        }

        #region calls into Lua
        void Load(string chunk, string chunkName)
        {
            var bytes = Encoding.UTF8.GetBytes(chunk);
            Check(luaL_loadbuffer(L, bytes, (IntPtr)bytes.Length, chunkName));
        }

        /// <summary>Pops the message of a failed load or call and throws it.</summary>
        internal void Check(int status)
        {
            if (status == 0) return;
            var message = lua_tostring(L, -1) ?? "error object is not a string";
            lua_settop(L, -2);
            throw new LuaException(message);
        }

        /// <summary>Calls the function below nargs arguments on the stack, with a traceback on error.</summary>
        internal void PCall(int nargs, int nresults)
        {
            int funcIndex = lua_gettop(L) - nargs;
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, tracebackRef);
            lua_insert(L, funcIndex);
            int status = lua_pcall(L, nargs, nresults, funcIndex);
            lua_remove(L, funcIndex);
            Check(status);
        }

        /// <summary>Runs the function on top of the stack with no arguments; returns all its results.</summary>
        object[] CallChunk()
        {
            int top = lua_gettop(L) - 1;
            PCall(0, -1);
            var results = new object[lua_gettop(L) - top];
            for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToVarObject(L, top + 1 + i);
            lua_settop(L, top);
            return results;
        }

        public void LuaDoString(string chunk, string chunkName = "LuaState.cs")
        {
            Load(chunk, chunkName);
            CallChunk();
        }

        public object[] DoFile(string fileName) => DoFile<object[]>(fileName);

        /// <summary>Runs the file that LuaFileUtils finds; T object[] takes every result, any other T the first.</summary>
        public T DoFile<T>(string fileName)
        {
            var text = LuaFileUtils.Instance.ReadFile(fileName);
            if (text == null) throw new LuaException("cannot open " + fileName);
            Load(Encoding.UTF8.GetString(text), "@" + fileName);
            var results = CallChunk();
            if (typeof(T) == typeof(object[])) return (T)(object)results;
            return results.Length == 0 ? default : ToLua.ChangeType<T>(results[0]);
        }

        /// <summary>The function at the dotted global name, such as "Startup.Run"; null when there is none.</summary>
        public LuaFunction GetFunction(string name)
        {
            int top = lua_gettop(L);
            lua_pushvalue(L, LuaIndexes.LUA_GLOBALSINDEX);
            foreach (var part in name.Split('.'))
            {
                if (lua_type(L, -1) != LuaTypes.LUA_TTABLE)
                {
                    lua_settop(L, top);
                    return null;
                }
                lua_pushstring(L, part);
                lua_rawget(L, -2);
                lua_remove(L, -2);
            }
            LuaFunction func = lua_type(L, -1) == LuaTypes.LUA_TFUNCTION ? new LuaFunction(this, luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX)) : null;
            lua_settop(L, top);
            return func;
        }
        #endregion

        #region libraries and loading
        /// <summary>Calls the library's open function, leaving the module it returns on the stack.</summary>
        public void OpenLibs(LuaCSFunction open)
        {
            var import = (DllImportAttribute)Attribute.GetCustomAttribute(open.Method, typeof(DllImportAttribute));
            if (import != null)
            {
                // A native open function is handed to Lua as itself: nothing managed lies between.
                var lib = System.Runtime.InteropServices.NativeLibrary.Load(import.Value, typeof(LuaDLL).Assembly, null);
                lua_pushcclosure(L, System.Runtime.InteropServices.NativeLibrary.GetExport(lib, open.Method.Name), 0);
            }
            else
            {
                PushCSFunction(open);
            }
            PCall(0, 1);
        }

        public void AddSearchPath(string fullPath) => LuaFileUtils.Instance.AddSearchPath(fullPath);

        public void BeginPreLoad()
        {
            lua_getfield(L, LuaIndexes.LUA_GLOBALSINDEX, "package");
            lua_getfield(L, -1, "preload");
            lua_remove(L, -2);
        }

        public void EndPreLoad() => lua_settop(L, -2);

        /// <summary>Lua's require: the file that LuaFileUtils finds for the module name, compiled.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int LoadFile(IntPtr L)
        {
            try
            {
                var name = lua_tostring(L, 1);
                // Dots become slashes here as in Lua's own searcher, but package.path is not read:
                // "ui.main" is looked for only as "ui/main.lua" through LuaFileUtils. Bootstrap
                // puts this loader second in package.loaders, after package.preload and ahead of
                // Lua's path searcher.
                var fileName = name.Replace('.', '/') + ".lua";
                var text = LuaFileUtils.Instance?.ReadFile(fileName);
                if (text == null)
                {
                    lua_pushnil(L);
                    lua_pushstring(L, "\n\tno file '" + fileName + "' in the Lua search paths");
                    return 2;
                }
                if (luaL_loadbuffer(L, text, (IntPtr)text.Length, "@" + fileName) != 0)
                    return luaL_throw(L, lua_tostring(L, -1));
                return 1;
            }
            catch (Exception e)
            {
                return toluaL_exception(L, e);
            }
        }
        #endregion

        #region binding
        /// <summary>Pushes the C# function as a Lua function that raises the errors it reports.</summary>
        internal void PushCSFunction(LuaCSFunction func)
        {
            lock (keepAlive) keepAlive.Add(func);
            var ptr = Marshal.GetFunctionPointerForDelegate(func);
            if (wrapRef == 0)
            {
                lua_pushcclosure(L, ptr, 0);
                return;
            }
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, wrapRef);
            lua_pushcclosure(L, ptr, 0);
            Check(lua_pcall(L, 1, 1, 0));
        }

        void NewClass(string name)
        {
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, newClassRef);
            lua_pushstring(L, name);
            Check(lua_pcall(L, 1, 1, 0));
        }

        /// <summary>Opens a module table: the globals for null, else the named table in the current one.</summary>
        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua_pushvalue(L, LuaIndexes.LUA_GLOBALSINDEX);
                return;
            }
            lua_pushstring(L, name);
            lua_rawget(L, -2);
            if (lua_type(L, -1) != LuaTypes.LUA_TTABLE)
            {
                lua_settop(L, -2);
                lua_createtable(L, 0, 0);
                lua_pushstring(L, name);
                lua_pushvalue(L, -2);
                lua_rawset(L, -4);
            }
        }

        public void EndModule() => lua_settop(L, -2);

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            name = name ?? t.Name;
            NewClass(name);
            lua_pushstring(L, name);
            lua_pushvalue(L, -2);
            lua_rawset(L, -4);
            lua_pushvalue(L, -1);
            classes[t] = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            if (baseType != null) baseTypes[t] = baseType;
        }

        public void EndClass() => lua_settop(L, -2);

        /// <summary>Sets the function in the table being built: a class, a module or package.preload.</summary>
        public void RegFunction(string name, LuaCSFunction func)
        {
            lua_pushstring(L, name);
            PushCSFunction(func);
            lua_rawset(L, -3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) SetAccessor(".get", name, get);
            if (set != null) SetAccessor(".set", name, set);
        }

        void SetAccessor(string kind, string name, LuaCSFunction func)
        {
            lua_pushstring(L, kind);
            lua_rawget(L, -2);
            lua_pushstring(L, name);
            PushCSFunction(func);
            lua_rawset(L, -3);
            lua_settop(L, -2);
        }

        public void RegConstant(string name, double value)
        {
            lua_pushstring(L, name);
            lua_pushnumber(L, value);
            lua_rawset(L, -3);
        }

        /// <summary>Pushes the class table of the nearest bound type, or the plain one.</summary>
        internal void PushMetaTable(Type t)
        {
            for (var type = t; type != null; type = type.BaseType)
            {
                if (classes.TryGetValue(type, out var r))
                {
                    lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, r);
                    return;
                }
            }
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, plainClassRef);
        }
        #endregion

        #region stack and collector
        public void LuaSetTop(int newTop) => lua_settop(L, newTop);

        public void LuaGetField(int index, string key) => lua_getfield(L, index, key);

        public void LuaSetField(int index, string key) => lua_setfield(L, index, key);

        public int LuaGC(LuaGCOptions what, int data = 0) => lua_gc(L, what, data);

        /// <summary>A full collection.</summary>
        public void Collect() => lua_gc(L, LuaGCOptions.LUA_GCCOLLECT, 0);

        /// <summary>One incremental collection step.</summary>
        public void StepCollect() => lua_gc(L, LuaGCOptions.LUA_GCSTEP, 0);

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            lock (states) states.Remove(L);
            lua_close(L);
            L = IntPtr.Zero;
            if (current == this) current = null;
        }
        #endregion
    }
}
