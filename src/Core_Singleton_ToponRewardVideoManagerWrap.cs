/*
 * Binds Core.Singleton<ToponRewardVideoManager> to Lua under the name
 * Singleton_ToponRewardVideoManager. It exposes an instance Start and the static Instance and
 * DestroyInstance. Each callback verifies its argument count, invokes the singleton member and
 * reports exceptions to Lua as errors.
 */
using System;
using LuaInterface;
using Core;
using Game;

public class Core_Singleton_ToponRewardVideoManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // The third argument supplies the Lua-side name of the closed generic type.
       L.BeginClass(typeof(Core.Singleton<ToponRewardVideoManager>), typeof(System.Object), "Singleton_ToponRewardVideoManager");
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
			// Exactly one value, the receiver, is required, so Start is called with a colon.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Singleton<ToponRewardVideoManager> obj = (Core.Singleton<ToponRewardVideoManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<ToponRewardVideoManager>>(L, 1);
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
			// Instance is static; any argument, such as a colon-call receiver, fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ToponRewardVideoManager o = Core.Singleton<ToponRewardVideoManager>.Instance();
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
			// Static and argument-free, like Instance.
			Core.Singleton<ToponRewardVideoManager>.DestroyInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
