/*
 * Binds Core.Singleton<ToponInterstitialAdManager> to Lua as Singleton_ToponInterstitialAdManager.
 * Start runs on an instance from slot 1, while Instance and DestroyInstance are static. Each
 * callback checks the number of Lua arguments, forwards to the singleton and turns exceptions into
 * Lua errors.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_ToponInterstitialAdManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The third argument sets the Lua name for this closed generic type.
       L.BeginClass(typeof(Core.Singleton<ToponInterstitialAdManager>), typeof(System.Object), "Singleton_ToponInterstitialAdManager");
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
			// Only the receiver is accepted, so Lua calls this as obj:Start().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<ToponInterstitialAdManager> obj = (Core.Singleton<ToponInterstitialAdManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<ToponInterstitialAdManager>>(L, 1);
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
			// Static call with no arguments; a colon call supplies one value and is rejected here.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ToponInterstitialAdManager o = Core.Singleton<ToponInterstitialAdManager>.Instance();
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
			Core.Singleton<ToponInterstitialAdManager>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
