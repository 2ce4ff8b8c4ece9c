/// <summary>
/// Exposes the static settings of Game.GlobalVar to Lua as a class table. Register declares the
/// class, a no-argument constructor, numeric constants and one getter per named value, with a
/// setter for a few of them. Each callback reads its arguments from the Lua stack, pushes any
/// result and returns how many values it pushed, so getters act as one-value reads and setters as
/// zero-value writes. Many getters push fixed string literals, while HotUrl, UpdateTime, zbsDir,
/// luaDir, toluaDir and luaResDir read the live static fields on each access. Every callback turns
/// a thrown C# exception into a Lua error through toluaL_exception.
/// </summary>
public class Game_GlobalVarWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass must come before every Reg call and EndClass after the last one; entries
		// registered between them land on the Game.GlobalVar table, with System.Object as its
		// base.
		L.BeginClass(typeof(Game.GlobalVar), typeof(System.Object), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGame_GlobalVar));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Constants are copied into the Lua table once at registration, so changing one means
		// editing the value passed here; the values are kept exactly as written.
		L.RegConstant("UNLOADED_UNUSED_ASSET_FRAME_INTERVAL", 200);
		// Passing null as the setter makes the name read-only: Lua can read GAME_OBJECT_UICAMERA
		// through the getter, but this binding gives it no way to assign it.
		L.RegVar("GAME_OBJECT_UICAMERA", new LuaInterface.LuaCSFunction(get_GAME_OBJECT_UICAMERA), null);
		L.RegVar("GAME_OBJECT_EVENT", new LuaInterface.LuaCSFunction(get_GAME_OBJECT_EVENT), null);
		L.RegVar("GAME_OBJECT_CANVAS", new LuaInterface.LuaCSFunction(get_GAME_OBJECT_CANVAS), null);
		L.RegVar("GAME_OBJECT_SHARE_CANVAS", new LuaInterface.LuaCSFunction(get_GAME_OBJECT_SHARE_CANVAS), null);
		L.RegVar("GAME_OBJECT_SCENE", new LuaInterface.LuaCSFunction(get_GAME_OBJECT_SCENE), null);
		// HotUrl, UpdateTime and zbsDir are the only entries here with both a getter and a setter,
		// so they are the values Lua can change at run time; the setters write straight into the
		// static fields that C# code also reads.
		L.RegVar("HotUrl", new LuaInterface.LuaCSFunction(get_HotUrl), new LuaInterface.LuaCSFunction(set_HotUrl));
		L.RegVar("UpdateTime", new LuaInterface.LuaCSFunction(get_UpdateTime), new LuaInterface.LuaCSFunction(set_UpdateTime));
		L.RegConstant("PLATFORM_OBJECT_LAYER_UGUI", 11);
		L.RegConstant("PLATFORM_OBJECT_LAYER_UGUI_MODEL", 12);
		L.RegConstant("UI_CAMERA_FIELD_VIEW", 60);
		L.RegConstant("UI_CAMERA_NEAR_CLIP_PLANE", 0.00999999977648258);
		L.RegConstant("UI_CAMERA_FAR_CLIP_PLANE", 1000);
		L.RegConstant("UI_CAMERA_DEPTH", 1);
		L.RegConstant("UI_CAVAS_PLANE_DISTANCE", 100);
		L.RegConstant("UI_CAVAS_SORTING_ORDER", 0);
		// The root, list-file and Lua path entries from here on are read-only strings whose
		// getters push literals rather than reading any field.
		L.RegVar("RES_ROOT", new LuaInterface.LuaCSFunction(get_RES_ROOT), null);
		L.RegVar("TEMPT_ROOT", new LuaInterface.LuaCSFunction(get_TEMPT_ROOT), null);
		L.RegVar("UI_PIC_ROOT", new LuaInterface.LuaCSFunction(get_UI_PIC_ROOT), null);
		L.RegVar("RES_ASSETBUNDLE_ROOT", new LuaInterface.LuaCSFunction(get_RES_ASSETBUNDLE_ROOT), null);
		L.RegVar("RES_GAMES_ROOT", new LuaInterface.LuaCSFunction(get_RES_GAMES_ROOT), null);
		L.RegVar("RES_LIST_FILE", new LuaInterface.LuaCSFunction(get_RES_LIST_FILE), null);
		L.RegVar("LUA_PATH_ONE", new LuaInterface.LuaCSFunction(get_LUA_PATH_ONE), null);
		L.RegVar("LUA_PATH_TWO", new LuaInterface.LuaCSFunction(get_LUA_PATH_TWO), null);
		L.RegVar("LUA_PATH_THREE", new LuaInterface.LuaCSFunction(get_LUA_PATH_THREE), null);
		L.RegVar("LUA_PATH_FOUR", new LuaInterface.LuaCSFunction(get_LUA_PATH_FOUR), null);
		L.RegVar("LUA_PATH_FIVE", new LuaInterface.LuaCSFunction(get_LUA_PATH_FIVE), null);
		L.RegVar("RES_TEMP", new LuaInterface.LuaCSFunction(get_RES_TEMP), null);
		// osDir is read-only, and its getter pushes the same literal on every call.
		L.RegVar("osDir", new LuaInterface.LuaCSFunction(get_osDir), null);
		// zbsDir, unlike the neighbouring directory entries, can be reassigned from Lua.
		L.RegVar("zbsDir", new LuaInterface.LuaCSFunction(get_zbsDir), new LuaInterface.LuaCSFunction(set_zbsDir));
		L.RegVar("luaDir", new LuaInterface.LuaCSFunction(get_luaDir), null);
		L.RegVar("toluaDir", new LuaInterface.LuaCSFunction(get_toluaDir), null);
		L.RegVar("luaResDir", new LuaInterface.LuaCSFunction(get_luaResDir), null);
		// Closes the class opened by BeginClass and must stay the last registration call.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_GlobalVar(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed; New accepts none, so New()
			// succeeds and New(x) with any x fails.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.GlobalVar obj = new Game.GlobalVar();
				// PushObject hands the new instance to Lua, and returning 1 tells Lua that one
				// result is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero ends here and raises a Lua error that names
				// the constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.GlobalVar.New");
			}
		}
		catch (System.Exception e)
		{
			// The exception must not escape, because this method is called from native code
			// through the LuaCSFunction delegate; toluaL_exception reports it as a Lua error
			// instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_OBJECT_UICAMERA(System.IntPtr L)
	{
		try
		{
			// The string is fixed in this binding rather than read from Game.GlobalVar, so editing
			// it here is what changes the value Lua sees.
			LuaInterface.LuaDLL.lua_pushstring(L, "UICamera");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_OBJECT_EVENT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "EventSystem");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_OBJECT_CANVAS(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "Canvas");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_OBJECT_SHARE_CANVAS(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "ShareCanvas");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_OBJECT_SCENE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "SceneRoot");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HotUrl(System.IntPtr L)
	{
		try
		{
			// Reads the static field at call time, so Lua gets the latest value, including one
			// written by set_HotUrl or by C# code.
			LuaInterface.LuaDLL.lua_pushstring(L, Game.GlobalVar.HotUrl);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UpdateTime(System.IntPtr L)
	{
		try
		{
			// Like HotUrl, the current UpdateTime field is read on every access and handed to Lua
			// as a string.
			LuaInterface.LuaDLL.lua_pushstring(L, Game.GlobalVar.UpdateTime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RES_ROOT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "z_ResRoot");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TEMPT_ROOT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "temp");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UI_PIC_ROOT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "UIPic");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RES_ASSETBUNDLE_ROOT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "z_AbRoot");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RES_GAMES_ROOT(System.IntPtr L)
	{
		try
		{
			// The full path is spelled out here rather than built from the RES_ASSETBUNDLE_ROOT
			// literal, so renaming one does not rename the other.
			LuaInterface.LuaDLL.lua_pushstring(L, "z_AbRoot/games");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RES_LIST_FILE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "res_list_all.txt");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LUA_PATH_ONE(System.IntPtr L)
	{
		try
		{
			// The five LUA_PATH entries are independent literals; LUA_PATH_FIVE nests under this
			// path only as text, and nothing in the code ties them together.
			LuaInterface.LuaDLL.lua_pushstring(L, "lua/tolua");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LUA_PATH_TWO(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "lua/z_engine");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LUA_PATH_THREE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "lua/z_subgames");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LUA_PATH_FOUR(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "lua");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LUA_PATH_FIVE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "lua/tolua/protobuf");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RES_TEMP(System.IntPtr L)
	{
		try
		{
			// RES_TEMP repeats the RES_ROOT literal under a separate prefix, again as text only.
			LuaInterface.LuaDLL.lua_pushstring(L, "Temp/z_ResRoot");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_osDir(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "android");
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_zbsDir(System.IntPtr L)
	{
		try
		{
			// zbsDir is read live, so a value assigned through set_zbsDir comes back on the next
			// read.
			LuaInterface.LuaDLL.lua_pushstring(L, Game.GlobalVar.zbsDir);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaDir(System.IntPtr L)
	{
		try
		{
			// luaDir, toluaDir and luaResDir read static fields on each access but have no
			// registered setter, so only C# code can change what they return.
			LuaInterface.LuaDLL.lua_pushstring(L, Game.GlobalVar.luaDir);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_toluaDir(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Game.GlobalVar.toluaDir);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaResDir(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Game.GlobalVar.luaResDir);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HotUrl(System.IntPtr L)
	{
		try
		{
			// CheckString rejects a slot-2 value that is not a string, and because the assignment
			// never runs, HotUrl keeps its old value; returning 0 tells Lua that an assignment
			// leaves no result.
			Game.GlobalVar.HotUrl = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_UpdateTime(System.IntPtr L)
	{
		try
		{
			// As in set_HotUrl, the value comes from slot 2 and is stored unchanged, with no
			// trimming or format check.
			Game.GlobalVar.UpdateTime = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_zbsDir(System.IntPtr L)
	{
		try
		{
			// Stores the new directory string, which later reads through get_zbsDir and any C#
			// reader of Game.GlobalVar.zbsDir will see.
			Game.GlobalVar.zbsDir = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
