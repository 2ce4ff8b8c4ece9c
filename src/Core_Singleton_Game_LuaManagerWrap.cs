/*
 * Binds Core.Singleton<Game.LuaManager> to Lua as Singleton_Game_LuaManager. It exposes an
 * instance Start plus the static Instance and DestroyInstance. Each callback checks how many
 * values Lua passed, calls the singleton member and reports failures as Lua errors.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_Game_LuaManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The third argument supplies the Lua name for the closed generic type.
       L.BeginClass(typeof(Core.Singleton<Game.LuaManager>), typeof(System.Object), "Singleton_Game_LuaManager");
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
			// Only the receiver is expected, so Start is called as obj:Start().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<Game.LuaManager> obj = (Core.Singleton<Game.LuaManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<Game.LuaManager>>(L, 1);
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
			// Instance is static; a colon call adds one argument and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Game.LuaManager o = Core.Singleton<Game.LuaManager>.Instance();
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
			// DestroyInstance is static too and takes no arguments.
			Core.Singleton<Game.LuaManager>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
