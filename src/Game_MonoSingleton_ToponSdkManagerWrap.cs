using System;
using LuaInterface;
using Game;

/// <summary>
/// Flat Lua name MonoSingleton_ToponSdkManager for the generic MonoSingleton of ToponSdkManager;
/// its static Instance is how Lua reaches the component.
/// </summary>
public class Game_MonoSingleton_ToponSdkManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       L.BeginClass(typeof(Game.MonoSingleton<ToponSdkManager>), typeof(UnityEngine.MonoBehaviour), "MonoSingleton_ToponSdkManager");
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
		try
		{
			LuaInterface.ToLua.Push(L, Game.MonoSingleton<ToponSdkManager>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
