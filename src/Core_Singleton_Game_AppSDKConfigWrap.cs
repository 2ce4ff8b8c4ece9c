/*
 * Binds Core.Singleton<Game.AppSDKConfig> to Lua as Singleton_Game_AppSDKConfig. It exposes one
 * instance method, Start, and two static ones, Instance and DestroyInstance. Each callback checks
 * its argument count, calls the singleton member and reports exceptions as Lua errors.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_Game_AppSDKConfigWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The third argument sets the Lua-side name for this closed generic type.
       L.BeginClass(typeof(Core.Singleton<Game.AppSDKConfig>), typeof(System.Object), "Singleton_Game_AppSDKConfig");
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
			// Start takes only the receiver, so Lua must call it with a colon, as obj:Start().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<Game.AppSDKConfig> obj = (Core.Singleton<Game.AppSDKConfig>)LuaInterface.ToLua.CheckObject<Core.Singleton<Game.AppSDKConfig>>(L, 1);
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
			// Instance takes no arguments; calling it with a colon passes the table as one
			// argument and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Game.AppSDKConfig o = Core.Singleton<Game.AppSDKConfig>.Instance();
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
			// DestroyInstance is static as well and expects an empty stack.
			Core.Singleton<Game.AppSDKConfig>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
