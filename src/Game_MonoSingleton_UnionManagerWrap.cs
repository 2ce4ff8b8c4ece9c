using System;
using LuaInterface;
using Game;

/// <summary>
/// Flat Lua name MonoSingleton_UnionManager for the generic MonoSingleton of UnionManager;
/// its static Instance is how Lua reaches the component.
/// </summary>
public class Game_MonoSingleton_UnionManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       L.BeginClass(typeof(Game.MonoSingleton<UnionManager>), typeof(UnityEngine.MonoBehaviour), "MonoSingleton_UnionManager");
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
		try
		{
			LuaInterface.ToLua.Push(L, Game.MonoSingleton<UnionManager>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }
}
