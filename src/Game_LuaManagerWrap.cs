/*
 * Adapts LuaManager's instance methods into functions Lua can call. Register opens the class entry
 * with its base type, binds each Lua name to a static adapter and closes the entry. Each adapter
 * reads its object from stack slot 1 and its arguments from the slots after it, checking count and
 * types. It then calls the method, pushes any return value and returns how many values it pushed.
 * Every adapter catches exceptions and turns them into Lua errors through toluaL_exception. The
 * two capture methods with overloads pick one by the number of values on the stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Game.LuaManager's helpers for Lua: UI panels, button listeners, captures, IP and device
/// queries, restart, quit and speed. Its base Singleton_Game_LuaManager gives Instance().
/// </summary>
public class Game_LuaManagerWrap
{
	/// <summary>
	/// LuaBinder calls this inside its Game module, so Lua sees the class under Game.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type makes the Core.Singleton wrapper the base, so names missing here are
		// looked up there. The null name leaves the type's own name.
		L.BeginClass(typeof(Game.LuaManager), typeof(Core.Singleton<Game.LuaManager>), null);
		L.RegFunction("ApplicationQuit", ApplicationQuit);
		L.RegFunction("ClearUpCacheMemory", ClearUpCacheMemory);
		L.RegFunction("ReloadLuaManifest", ReloadLuaManifest);
		L.RegFunction("ReInitLua", ReInitLua);
		L.RegFunction("SetGameSpeed", SetGameSpeed);
		L.RegFunction("GetSelfIP", GetSelfIP);
		L.RegFunction("GetIsiPhoneX", GetIsiPhoneX);
		L.RegFunction("GetDeviceInfo", GetDeviceInfo);
		L.RegFunction("CallGC", CallGC);
		L.RegFunction("CreateUIPanel", CreateUIPanel);
		L.RegFunction("RegisterButtonListener", RegisterButtonListener);
		L.RegFunction("CaptureScreenshotForLua", CaptureScreenshotForLua);
		L.RegFunction("CaptureCamera", CaptureCamera);
		L.RegFunction("CaptureRectToImage", CaptureRectToImage);
		L.RegFunction("CaptureRectToRawImage", CaptureRectToRawImage);
		// Lets Lua's tostring on a LuaManager object go through op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Each adapter has this attribute and the LuaCSFunction shape: it takes the Lua state pointer
	/// and returns the count of values it left for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ApplicationQuit(System.IntPtr L)
	{
		try
		{
			// The count includes the object itself, so Lua calls this as obj:ApplicationQuit()
			// with nothing after it; one extra argument fails the check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject fails unless slot 1 holds a LuaManager.
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			obj.ApplicationQuit();
			// The method is void, so zero values go back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// The failure becomes a Lua error in the calling script, and its return value is what
			// the adapter hands back.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearUpCacheMemory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			obj.ClearUpCacheMemory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReloadLuaManifest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			obj.ReloadLuaManifest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReInitLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			obj.ReInitLua();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetGameSpeed(System.IntPtr L)
	{
		try
		{
			// Two slots are expected: the object and the speed.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			// luaL_checknumber returns a double and fails for a non-number. The cast narrows it to
			// float, so 0.5 from Lua arrives as 0.5f.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetGameSpeed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSelfIP(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			string o = obj.GetSelfIP();
			// The returned C# string becomes the single Lua string result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			// One value is left on the stack for Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIsiPhoneX(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			bool o = obj.GetIsiPhoneX();
			// The C# bool becomes a Lua boolean, true or false.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDeviceInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			string o = obj.GetDeviceInfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallGC(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			obj.CallGC();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateUIPanel(System.IntPtr L)
	{
		try
		{
			// Four slots are expected: the object, a parent Transform, a string and a Lua
			// function.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// CheckLuaFunction hands the Lua function over as a LuaFunction handle that C# can
			// call later. A non-function fails here, before CreateUIPanel runs.
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			obj.CreateUIPanel(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterButtonListener(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			// The table is passed on as a LuaTable handle; only its type is checked here.
			LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 3);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			bool o = obj.RegisterButtonListener(arg0, arg1, arg2);
			// The bool returned by RegisterButtonListener is the call's only Lua result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureScreenshotForLua(System.IntPtr L)
	{
		try
		{
			// Three slots are expected: the object, a string and the completion function.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.CaptureScreenshotForLua(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureCamera(System.IntPtr L)
	{
		try
		{
			// Nine slots are expected, in this order: object, string, Camera, two ints, Rect, two
			// more ints and a function.
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject<UnityEngine.Camera>(L, 3);
			// Number-to-int casts truncate toward zero, so 640.9 arrives as 640 and -1.5 as -1.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			// The Rect is read from the stack through StackTraits rather than as an object
			// reference.
			UnityEngine.Rect arg4 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 6);
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			LuaInterface.LuaFunction arg7 = LuaInterface.ToLua.CheckLuaFunction(L, 9);
			obj.CaptureCamera(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureRectToImage(System.IntPtr L)
	{
		try
		{
			// The overloads are told apart by their argument count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Six values: object, Image, string, two ints and a function.
			if (count == 6)
			{
				Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				LuaInterface.LuaFunction arg4 = LuaInterface.ToLua.CheckLuaFunction(L, 6);
				obj.CaptureRectToImage(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			// Eight values: after the string comes a Rect, then two ints and a boolean, then the
			// function.
			if (count == 8)
			{
				Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Rect arg2 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				// luaL_checkboolean fails unless the slot holds a boolean.
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				LuaInterface.LuaFunction arg6 = LuaInterface.ToLua.CheckLuaFunction(L, 8);
				obj.CaptureRectToImage(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			// Any other count, such as 7, ends in a Lua error naming the method, and no overload
			// runs.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.LuaManager.CaptureRectToImage");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureRectToRawImage(System.IntPtr L)
	{
		try
		{
			// The overloads are told apart by their argument count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Six values, laid out as in the Image version but with a RawImage.
			if (count == 6)
			{
				Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				LuaInterface.LuaFunction arg4 = LuaInterface.ToLua.CheckLuaFunction(L, 6);
				obj.CaptureRectToRawImage(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			// Seven values: unlike the eight-value Image overload, this one has no boolean between
			// the ints and the function.
			if (count == 7)
			{
				Game.LuaManager obj = (Game.LuaManager)LuaInterface.ToLua.CheckObject<Game.LuaManager>(L, 1);
				UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)LuaInterface.ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Rect arg2 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				LuaInterface.LuaFunction arg5 = LuaInterface.ToLua.CheckLuaFunction(L, 7);
				obj.CaptureRectToRawImage(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Counts other than 6 and 7, such as 8, are refused with a Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.LuaManager.CaptureRectToRawImage");
		}
		catch (Exception e)
		{
			// Exceptions thrown inside either overload also end here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
