/*
 * Binds Core.Singleton<Game.MessageCenter> to Lua under the name Singleton_Game_MessageCenter.
 * Start is called on an instance, while Instance and DestroyInstance are static. Each callback
 * checks its argument count, forwards to the singleton and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_Game_MessageCenterWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The third argument gives the closed generic type its Lua-side name.
       L.BeginClass(typeof(Core.Singleton<Game.MessageCenter>), typeof(System.Object), "Singleton_Game_MessageCenter");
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
			// The receiver is the only argument, so obj:Start() is the accepted form.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<Game.MessageCenter> obj = (Core.Singleton<Game.MessageCenter>)LuaInterface.ToLua.CheckObject<Core.Singleton<Game.MessageCenter>>(L, 1);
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
			// Static, with zero arguments; the returned instance is pushed as an object reference.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Game.MessageCenter o = Core.Singleton<Game.MessageCenter>.Instance();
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
			// Expects an empty stack, as Instance does.
			Core.Singleton<Game.MessageCenter>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
