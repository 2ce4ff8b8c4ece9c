/*
 * Builds C# delegates that call Lua functions, so Lua code can be handed to C# members that expect
 * these delegate types. Init registers one factory per delegate type with DelegateTraits. Each
 * factory returns a lambda that captures the LuaFunction and, when flag is true, the LuaTable too.
 * The flag picks between a plain call and a method-style call, in which self goes ahead of the
 * delegate's own arguments.
 */
using System;
using LuaInterface;

public static class DelegateFactory
{
	public static void Init()
	{
		DelegateTraits<System.Action>.Init(System_Action);
		DelegateTraits<System.Action<bool>>.Init(System_Action_bool);
		DelegateTraits<System.Action<string>>.Init(System_Action_string);
		DelegateTraits<System.Action<string, string>>.Init(System_Action_string_string);
		DelegateTraits<System.Action<string, string, string>>.Init(System_Action_string_string_string);
		DelegateTraits<System.Action<string, bool, string>>.Init(System_Action_string_bool_string);
		DelegateTraits<Game.PagesView.FinishTurnPage>.Init(Game_PagesView_FinishTurnPage);
	}

	/// <summary>
	/// With flag false the table is ignored; with flag true, invoking the returned Action runs
	/// func.Call(self), so a Lua method sees self as its first argument.
	/// </summary>
	public static System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		if (!flag) return () => func.Call();
		return () => func.Call(self);
	}

	public static System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (!flag) return (param0) => func.Call(param0);
		return (param0) => func.Call(self, param0);
	}

	public static System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (!flag) return (param0) => func.Call(param0);
		return (param0) => func.Call(self, param0);
	}

	public static System.Action<string, string> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (!flag) return (param0, param1) => func.Call(param0, param1);
		return (param0, param1) => func.Call(self, param0, param1);
	}

	public static System.Action<string, string, string> System_Action_string_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (!flag) return (param0, param1, param2) => func.Call(param0, param1, param2);
		return (param0, param1, param2) => func.Call(self, param0, param1, param2);
	}

	public static System.Action<string, bool, string> System_Action_string_bool_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (!flag) return (param0, param1, param2) => func.Call(param0, param1, param2);
		return (param0, param1, param2) => func.Call(self, param0, param1, param2);
	}

	/// <summary>
	/// This is PagesView's turn-finished delegate: a page index such as 2 reaches Lua as
	/// func.Call(2), or as func.Call(self, 2) when flag is true.
	/// </summary>
	public static Game.PagesView.FinishTurnPage Game_PagesView_FinishTurnPage(LuaFunction func, LuaTable self, bool flag)
	{
		if (!flag) return (param0) => func.Call(param0);
		return (param0) => func.Call(self, param0);
	}
}
