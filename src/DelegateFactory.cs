using System;
using LuaInterface;

public static class DelegateFactory
{
	public static void Init()
	{
	}
}
