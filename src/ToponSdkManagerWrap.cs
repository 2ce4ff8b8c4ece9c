/*
 * Exposes ToponSdkManager, with Game.MonoSingleton<ToponSdkManager> as its base, to Lua. No New is
 * registered, so Lua cannot construct one through this wrapper. Each callback checks the argument
 * count, including the receiver at slot 1, then forwards the call to the matching member.
 */
using System;
using LuaInterface;

public class ToponSdkManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ToponSdkManager), typeof(Game.MonoSingleton<ToponSdkManager>));
		L.RegFunction("setChannel", setChannel);
		L.RegFunction("setSubChannel", setSubChannel);
		L.RegFunction("InitSDK", InitSDK);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setChannel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ToponSdkManager obj = (ToponSdkManager)ToLua.CheckObject<ToponSdkManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.setChannel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setSubChannel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ToponSdkManager obj = (ToponSdkManager)ToLua.CheckObject<ToponSdkManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.setSubChannel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes four slots: the receiver, two strings, and a Lua function that CheckDelegate wraps as
	/// Action&lt;bool&gt; and passes to InitSDK as its third argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSDK(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ToponSdkManager obj = (ToponSdkManager)ToLua.CheckObject<ToponSdkManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.Action<System.Boolean> arg2 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 4);
			obj.InitSDK(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Backs Lua's == for these objects. It uses UnityEngine.Object's overloaded == rather than
	/// plain reference equality, and that overload treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
