// Stand-in for the ToLua framework (working replacement): references to Lua functions and
// tables, byte buffers, delegates made from Lua functions, the logger, and coroutine support.
using System;
using System.Collections.Generic;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    /// <summary>A registry reference to a Lua value.</summary>
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState state;

        public int Reference { get; private set; }

        protected LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            Reference = reference;
        }

        public void Dispose()
        {
            // The reference is released on the first call, without the reference count that
            // ToLua's class keeps through AddRef.
            if (Reference > 0 && state.L != IntPtr.Zero) luaL_unref(state.L, LuaIndexes.LUA_REGISTRYINDEX, Reference);
            Reference = 0;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(LuaState state, int reference) : base(state, reference) { }
    }

    public class LuaFunction : LuaBaseRef
    {
        public LuaFunction(LuaState state, int reference) : base(state, reference) { }

        /// <summary>Calls the function in protected mode; a Lua error comes back as a LuaException.</summary>
        public object[] LazyCall(params object[] args) => PCall(args ?? new object[] { null }, -1);

        object[] PCall(object[] args, int nresults)
        {
            if (Reference <= 0 || state.L == IntPtr.Zero) throw new LuaException("the function or its Lua state was disposed");
            var L = state.L;
            int top = lua_gettop(L);
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, Reference);
            foreach (var arg in args) ToLua.Push(L, arg);
            try
            {
                state.PCall(args.Length, nresults);
            }
            catch
            {
                lua_settop(L, top);
                throw;
            }
            var results = new object[lua_gettop(L) - top];
            for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToObject(L, top + 1 + i);
            lua_settop(L, top);
            return results;
        }

        public void Call(params object[] args) => PCall(args ?? new object[] { null }, 0);

        R Invoke1<R>(params object[] args) => ToLua.ChangeType<R>(PCall(args, 1)[0]);
        public void Call<T1>(T1 a1) => PCall(new object[] { a1 }, 0);
        public void Call<T1,T2>(T1 a1, T2 a2) => PCall(new object[] { a1, a2 }, 0);
        public void Call<T1,T2,T3>(T1 a1, T2 a2, T3 a3) => PCall(new object[] { a1, a2, a3 }, 0);
        public void Call<T1,T2,T3,T4>(T1 a1, T2 a2, T3 a3, T4 a4) => PCall(new object[] { a1, a2, a3, a4 }, 0);
        public void Call<T1,T2,T3,T4,T5>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) => PCall(new object[] { a1, a2, a3, a4, a5 }, 0);
        public void Call<T1,T2,T3,T4,T5,T6>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) => PCall(new object[] { a1, a2, a3, a4, a5, a6 }, 0);
        public void Call<T1,T2,T3,T4,T5,T6,T7>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7) => PCall(new object[] { a1, a2, a3, a4, a5, a6, a7 }, 0);
        public void Call<T1,T2,T3,T4,T5,T6,T7,T8>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7, T8 a8) => PCall(new object[] { a1, a2, a3, a4, a5, a6, a7, a8 }, 0);
        public void Call<T1,T2,T3,T4,T5,T6,T7,T8,T9>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7, T8 a8, T9 a9) => PCall(new object[] { a1, a2, a3, a4, a5, a6, a7, a8, a9 }, 0);

        public R Invoke<R>() => Invoke1<R>();
        public R Invoke<T1, R>(T1 a1) => Invoke1<R>(a1);
        public R Invoke<T1,T2, R>(T1 a1, T2 a2) => Invoke1<R>(a1, a2);
        public R Invoke<T1,T2,T3, R>(T1 a1, T2 a2, T3 a3) => Invoke1<R>(a1, a2, a3);
        public R Invoke<T1,T2,T3,T4, R>(T1 a1, T2 a2, T3 a3, T4 a4) => Invoke1<R>(a1, a2, a3, a4);
        public R Invoke<T1,T2,T3,T4,T5, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) => Invoke1<R>(a1, a2, a3, a4, a5);
        public R Invoke<T1,T2,T3,T4,T5,T6, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) => Invoke1<R>(a1, a2, a3, a4, a5, a6);
        public R Invoke<T1,T2,T3,T4,T5,T6,T7, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7) => Invoke1<R>(a1, a2, a3, a4, a5, a6, a7);
        public R Invoke<T1,T2,T3,T4,T5,T6,T7,T8, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7, T8 a8) => Invoke1<R>(a1, a2, a3, a4, a5, a6, a7, a8);
        public R Invoke<T1,T2,T3,T4,T5,T6,T7,T8,T9, R>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7, T8 a8, T9 a9) => Invoke1<R>(a1, a2, a3, a4, a5, a6, a7, a8, a9);
    }

    /// <summary>Lua bytes; they cross to Lua as a string.</summary>
    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buffer) => this.buffer = buffer;
    }

    /// <summary>Makes a T from a Lua function, with the creator that DelegateFactory registers for T.</summary>
    public static class DelegateTraits<T> where T : Delegate
    {
        static Func<LuaFunction, LuaTable, bool, T> create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> creator) => create = creator;

        public static T Create(LuaFunction func)
        {
            if (create == null) throw new LuaException("delegate " + typeof(T).FullName + " not register");
            return create(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            if (create == null) throw new LuaException("delegate " + typeof(T).FullName + " not register");
            return create(func, self, true);
        }
    }

    public static class Debugger
    {
        public static void Log(object message) => UnityEngine.Debug.Log(message);
        public static void LogWarning(object message) => UnityEngine.Debug.LogWarning(message);
        public static void LogError(object message) => UnityEngine.Debug.LogError(message);
    }

    /// <summary>Lets Lua wait on the engine: coroutine.waitframes(n) pauses a Lua coroutine for n frames.</summary>
    public static class LuaCoroutine
    {
        static UnityEngine.MonoBehaviour behaviour;

        public static void Register(LuaState state, UnityEngine.MonoBehaviour target)
        {
            behaviour = target;
            state.BeginModule(null);
            state.BeginModule("coroutine");
            state.RegFunction("waitframes", WaitFrames);
            state.EndModule();
            state.EndModule();
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int WaitFrames(IntPtr L)
        {
            try
            {
                int frames = (int)luaL_checknumber(L, 1);
                var resume = ToLua.CheckLuaFunction(L, 2);
                behaviour.StartCoroutine(Wait(frames, resume));
                return 0;
            }
            catch (Exception e)
            {
                return toluaL_exception(L, e);
            }
        }

        static System.Collections.IEnumerator Wait(int frames, LuaFunction resume)
        {
            for (int i = 0; i < frames; i++) yield return null;
            resume.Call();
            resume.Dispose();
        }
    }
}

