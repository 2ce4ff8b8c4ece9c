/*
 * Binds Core.Singleton<Game.GlobalConfig> to Lua under the name Singleton_Game_GlobalConfig. It
 * exposes Start on an instance and the static Instance and DestroyInstance. Each callback
 * validates its argument count, forwards the call and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_Game_GlobalConfigWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The explicit name gives the closed generic type a usable Lua identifier.
       L.BeginClass(typeof(Core.Singleton<Game.GlobalConfig>), typeof(System.Object), "Singleton_Game_GlobalConfig");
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
			// The only expected value is the receiver, so obj:Start() passes and obj.Start() fails
			// the count.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<Game.GlobalConfig> obj = (Core.Singleton<Game.GlobalConfig>)LuaInterface.ToLua.CheckObject<Core.Singleton<Game.GlobalConfig>>(L, 1);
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
			// Static call: zero arguments, so a colon call such as
			// Singleton_Game_GlobalConfig:Instance() is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Game.GlobalConfig o = Core.Singleton<Game.GlobalConfig>.Instance();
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
			// Takes no arguments, like Instance.
			Core.Singleton<Game.GlobalConfig>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
