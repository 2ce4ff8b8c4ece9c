/*
 * Binds Core.Singleton<Game.InstallAPKHelper> to Lua as Singleton_Game_InstallAPKHelper. Start
 * runs on an instance passed from Lua, while Instance and DestroyInstance are static. Every
 * callback checks the argument count first, then forwards to the singleton and turns any exception
 * into a Lua error.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_Game_InstallAPKHelperWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The third argument names the closed generic type on the Lua side.
       L.BeginClass(typeof(Core.Singleton<Game.InstallAPKHelper>), typeof(System.Object), "Singleton_Game_InstallAPKHelper");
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
			// One value, the receiver, is required, so Start must be called with a colon.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<Game.InstallAPKHelper> obj = (Core.Singleton<Game.InstallAPKHelper>)LuaInterface.ToLua.CheckObject<Core.Singleton<Game.InstallAPKHelper>>(L, 1);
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
			// No arguments are allowed because Instance is static; the instance it returns is
			// pushed as an object.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Game.InstallAPKHelper o = Core.Singleton<Game.InstallAPKHelper>.Instance();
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
			// Also static, so it expects an empty stack.
			Core.Singleton<Game.InstallAPKHelper>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
