/*
 * Binds Core.Singleton<Game.ResourceManager> to Lua as Singleton_Game_ResourceManager. It exposes
 * the instance method Start and the static methods Instance and DestroyInstance. Every callback
 * validates its argument count, calls the singleton member and reports any exception to Lua as an
 * error.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_Game_ResourceManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The explicit third argument names the closed generic type in Lua.
       L.BeginClass(typeof(Core.Singleton<Game.ResourceManager>), typeof(System.Object), "Singleton_Game_ResourceManager");
		L.RegFunction("Start", Start);
		L.RegFunction("Instance", Instance);
		L.RegFunction("DestroyInstance", DestroyInstance);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Start(System.IntPtr L)
    {
		try
		{
			// Start needs exactly the receiver, so it must be called with a colon.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<Game.ResourceManager> obj = (Core.Singleton<Game.ResourceManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<Game.ResourceManager>>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Instance(System.IntPtr L)
    {
		try
		{
			// Instance is static; passing anything, including a colon-call receiver, fails this
			// count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Game.ResourceManager o = Core.Singleton<Game.ResourceManager>.Instance();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DestroyInstance(System.IntPtr L)
    {
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Static and argument-free, matching Instance.
			Core.Singleton<Game.ResourceManager>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
