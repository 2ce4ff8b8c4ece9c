/// <summary>
/// Exposes Game.GridsContainer to Lua as a ScrollBase subclass with a static factory, equality and
/// string conversion. CreateGridsContainer takes exactly three arguments, a Transform, a GameObject
/// and a boolean, checks each slot, and then pushes the container that the C# factory returns.
/// </summary>
public class Game_GridsContainerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.GridsContainer), typeof(Game.ScrollBase), null);
		L.RegFunction("CreateGridsContainer", new LuaInterface.LuaCSFunction(CreateGridsContainer));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateGridsContainer(System.IntPtr L)
	{
		try
		{
			// Any call without exactly three values is rejected, and nothing is created when this
			// check or a later slot check fails.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			Game.GridsContainer o = Game.GridsContainer.CreateGridsContainer(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object equality, so a destroyed container equals nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
