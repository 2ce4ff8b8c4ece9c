// Stand-in for the ToLua framework (working replacement): moving values and C# objects between
// the Lua stack and C#, and the argument checks the generated wraps call.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    /// <summary>C# objects held for Lua: a userdata carries the handle of its object.</summary>
    internal sealed class ObjectTranslator
    {
        /// <summary>
        /// Handles are the list index plus one, and nothing in this stub ever removes an entry, so
        /// every object pushed stays held for the run. ToLua frees an object's slot when Lua
        /// collects its userdata.
        /// </summary>
        readonly List<object> objects = new List<object>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int uboxRef;

        public void Push(LuaState state, object o)
        {
            var L = state.L;
            if (uboxRef == 0)
            {
                lua_createtable(L, 0, 0);
                uboxRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            }
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, uboxRef);
            if (handles.TryGetValue(o, out var handle))
            {
                // The same object is the same userdata, so Lua's == and table keys hold.
                lua_rawgeti(L, -1, handle);
                lua_remove(L, -2);
                return;
            }
            handle = objects.Count + 1;
            objects.Add(o);
            if (!o.GetType().IsValueType) handles[o] = handle;
            Marshal.WriteInt32(lua_newuserdata(L, (IntPtr)4), handle);
            state.PushMetaTable(o.GetType());
            lua_setmetatable(L, -2);
            lua_pushvalue(L, -1);
            lua_rawseti(L, -3, handle);
            lua_remove(L, -2);
        }

        public object Get(IntPtr L, int index)
        {
            var p = lua_touserdata(L, index);
            if (p == IntPtr.Zero) return null;
            int handle = Marshal.ReadInt32(p);
            return handle > 0 && handle <= objects.Count ? objects[handle - 1] : null;
        }
    }

    public static class ToLua
    {
        static int Abs(IntPtr L, int pos) => pos < 0 ? lua_gettop(L) + pos + 1 : pos;

        #region push
        public static void Push(IntPtr L, object o)
        {
            switch (o)
            {
                case null: lua_pushnil(L); break;
                case bool b: lua_pushboolean(L, b); break;
                case string s: lua_pushstring(L, s); break;
                case LuaByteBuffer buffer: lua_pushlstring(L, buffer.buffer, (IntPtr)buffer.buffer.Length); break;
                case LuaBaseRef r: lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, r.Reference); break;
                // In this stub, Vector2, Vector3 and Color become plain tables holding only these
                // fields, with no metatable. ToLua gives them its Lua Vector2, Vector3 and Color
                // classes as metatable, so their Lua methods and operators are not there here.
                case Vector2 v: PushFields(L, ("x", v.x), ("y", v.y)); break;
                case Vector3 v: PushFields(L, ("x", v.x), ("y", v.y), ("z", v.z)); break;
                case Color c: PushFields(L, ("r", c.r), ("g", c.g), ("b", c.b), ("a", c.a)); break;
                case Rect r: PushFields(L, ("x", r.x), ("y", r.y), ("width", r.width), ("height", r.height)); break;
                case UnityEngine.Object u when !u: lua_pushnil(L); break;
                default:
                    // Every IConvertible number, long and ulong included, is pushed here as a Lua
                    // double. ToLua pushes 64-bit integers as its own int64 and uint64 values
                    // instead.
                    if (o is IConvertible && !(o is Enum) && !(o is char))
                        lua_pushnumber(L, Convert.ToDouble(o));
                    else
                    {
                        var state = LuaState.Get(L);
                        state.translator.Push(state, o);
                    }
                    break;
            }
        }

        static void PushFields(IntPtr L, params (string name, float value)[] fields)
        {
            lua_createtable(L, 0, fields.Length);
            foreach (var (name, value) in fields)
            {
                lua_pushnumber(L, value);
                lua_setfield(L, -2, name);
            }
        }

        public static void PushObject(IntPtr L, object o) => Push(L, o);

        public static void PushSealed<T>(IntPtr L, T o) => Push(L, o);
        #endregion

        #region read
        /// <summary>The value at pos as C#: numbers as double, tables and functions as references.</summary>
        public static object ToObject(IntPtr L, int pos) => ToVarObject(L, pos);

        public static object ToVarObject(IntPtr L, int pos)
        {
            pos = Abs(L, pos);
            switch (lua_type(L, pos))
            {
                case LuaTypes.LUA_TBOOLEAN: return lua_toboolean(L, pos);
                case LuaTypes.LUA_TNUMBER: return lua_tonumber(L, pos);
                case LuaTypes.LUA_TSTRING: return lua_tostring(L, pos);
                case LuaTypes.LUA_TUSERDATA: return LuaState.Get(L).translator.Get(L, pos);
                case LuaTypes.LUA_TTABLE: return new LuaTable(LuaState.Get(L), Ref(L, pos));
                case LuaTypes.LUA_TFUNCTION: return new LuaFunction(LuaState.Get(L), Ref(L, pos));
                default: return null;
            }
        }

        static int Ref(IntPtr L, int pos)
        {
            lua_pushvalue(L, pos);
            return luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int pos)
        {
            return lua_type(L, pos) == LuaTypes.LUA_TFUNCTION ? new LuaFunction(LuaState.Get(L), Ref(L, Abs(L, pos))) : null;
        }

        static float Field(IntPtr L, int pos, string name)
        {
            lua_getfield(L, pos, name);
            var value = (float)lua_tonumber(L, -1);
            lua_settop(L, -2);
            return value;
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            pos = Abs(L, pos);
            return new Vector2(Field(L, pos, "x"), Field(L, pos, "y"));
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            pos = Abs(L, pos);
            return new Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"));
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            pos = Abs(L, pos);
            return new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a"));
        }

        internal static Rect ToRect(IntPtr L, int pos)
        {
            pos = Abs(L, pos);
            return new Rect(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "width"), Field(L, pos, "height"));
        }

        /// <summary>A value read from Lua in the C# type asked for.</summary>
        public static T ChangeType<T>(object o)
        {
            if (o == null || o is T) return (T)o;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)(target.IsEnum ? Enum.ToObject(target, o) : Convert.ChangeType(o, target));
        }
        #endregion

        #region checks
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = lua_gettop(L);
            if (n != count) throw new LuaException($"no overload for method takes '{n}' arguments");
        }

        public static string CheckString(IntPtr L, int pos)
        {
            var t = lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL) return null;
            if (t != LuaTypes.LUA_TSTRING && t != LuaTypes.LUA_TNUMBER) throw ArgError(L, pos, "string");
            return lua_tostring(L, pos);
        }

        public static object CheckObject(IntPtr L, int pos, Type type)
        {
            var t = lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE) return null;
            var o = t == LuaTypes.LUA_TUSERDATA ? LuaState.Get(L).translator.Get(L, pos) : null;
            if (o == null || !type.IsInstanceOfType(o)) throw ArgError(L, pos, type.FullName);
            return o;
        }

        public static object CheckObject<T>(IntPtr L, int pos) => CheckObject(L, pos, typeof(T));

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            var t = lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL) return null;
            if (t != LuaTypes.LUA_TFUNCTION) throw ArgError(L, pos, "function");
            return ToLuaFunction(L, pos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            var t = lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL) return null;
            if (t != LuaTypes.LUA_TTABLE) throw ArgError(L, pos, "table");
            return new LuaTable(LuaState.Get(L), Ref(L, Abs(L, pos)));
        }

        /// <summary>A Lua function becomes a T through DelegateTraits; a T pushed to Lua comes back as itself.</summary>
        public static T CheckDelegate<T>(IntPtr L, int pos) where T : Delegate
        {
            switch (lua_type(L, pos))
            {
                case LuaTypes.LUA_TNIL: return null;
                case LuaTypes.LUA_TFUNCTION: return DelegateTraits<T>.Create(ToLuaFunction(L, pos));
                case LuaTypes.LUA_TUSERDATA:
                    if (LuaState.Get(L).translator.Get(L, pos) is T d) return d;
                    break;
            }
            throw ArgError(L, pos, typeof(T).FullName);
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int pos)
        {
            var t = lua_type(L, pos);
            if (t == LuaTypes.LUA_TNIL) return null;
            if (t != LuaTypes.LUA_TTABLE) throw ArgError(L, pos, typeof(T).Name + "[]");
            pos = Abs(L, pos);
            int n = (int)lua_objlen(L, pos);
            var array = new T[n];
            for (int i = 0; i < n; i++)
            {
                lua_rawgeti(L, pos, i + 1);
                if (lua_type(L, -1) != LuaTypes.LUA_TNUMBER) throw ArgError(L, pos, typeof(T).Name + "[]");
                array[i] = ChangeType<T>(lua_tonumber(L, -1));
                lua_settop(L, -2);
            }
            return array;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            try
            {
                // A null or nil first argument gives the string "null" in this stub. ToLua's
                // op_ToString pushes nil in that case.
                lua_pushstring(L, ToObject(L, 1)?.ToString() ?? "null");
                return 1;
            }
            catch (Exception e)
            {
                return toluaL_exception(L, e);
            }
        }
        #endregion
    }

    public static class TypeChecker
    {
        /// <summary>Whether the value at pos can be taken as a T.</summary>
        public static bool CheckType(IntPtr L, Type t, int pos)
        {
            var lt = lua_type(L, pos);
            if (t == typeof(bool)) return lt == LuaTypes.LUA_TBOOLEAN;
            if (t.IsPrimitive) return lt == LuaTypes.LUA_TNUMBER;
            if (t == typeof(string)) return lt == LuaTypes.LUA_TSTRING || lt == LuaTypes.LUA_TNIL;
            if (t == typeof(LuaFunction)) return lt == LuaTypes.LUA_TFUNCTION || lt == LuaTypes.LUA_TNIL;
            if (t == typeof(LuaTable)) return lt == LuaTypes.LUA_TTABLE || lt == LuaTypes.LUA_TNIL;
            if (t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Color) || t == typeof(Rect)) return lt == LuaTypes.LUA_TTABLE;
            if (lt == LuaTypes.LUA_TNIL) return !t.IsValueType;
            if (typeof(Delegate).IsAssignableFrom(t) && lt == LuaTypes.LUA_TFUNCTION) return true;
            return lt == LuaTypes.LUA_TUSERDATA && t.IsInstanceOfType(LuaState.Get(L).translator.Get(L, pos));
        }

        public static bool CheckTypes<T>(IntPtr L, int pos) => CheckType(L, typeof(T), pos);

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) => CheckType(L, typeof(T1), pos) && CheckType(L, typeof(T2), pos + 1);
    }

    public static class StackTraits<T>
    {
        /// <summary>The value at pos as a T, or an argument error.</summary>
        public static T Check(IntPtr L, int pos)
        {
            if (!TypeChecker.CheckTypes<T>(L, pos)) throw ArgError(L, pos, typeof(T).FullName);
            if (typeof(T) == typeof(Rect)) return (T)(object)ToLua.ToRect(L, pos);
            if (typeof(T) == typeof(Vector2)) return (T)(object)ToLua.ToVector2(L, pos);
            if (typeof(T) == typeof(Vector3)) return (T)(object)ToLua.ToVector3(L, pos);
            if (typeof(T) == typeof(Color)) return (T)(object)ToLua.ToColor(L, pos);
            return ToLua.ChangeType<T>(ToLua.ToObject(L, pos));
        }
    }
}
