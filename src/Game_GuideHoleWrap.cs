/// <summary>
/// Binds Game.GuideHole, a MonoBehaviour, to Lua with methods that set a target RectTransform or a
/// Rect position, a raycast test, equality, string conversion and the cam and BlockButton fields.
/// Each instance method checks the argument count first, then reads the component from slot 1 and
/// its arguments from the slots after it. Only IsRaycastLocationValid pushes a result. The field
/// accessors keep the object read from slot 1 so their catch blocks can report an attempt to index
/// a nil value.
/// </summary>
public class Game_GuideHoleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.GuideHole), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTarget", new LuaInterface.LuaCSFunction(SetTarget));
		L.RegFunction("SetPosition", new LuaInterface.LuaCSFunction(SetPosition));
		L.RegFunction("IsRaycastLocationValid", new LuaInterface.LuaCSFunction(IsRaycastLocationValid));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("cam", new LuaInterface.LuaCSFunction(get_cam), new LuaInterface.LuaCSFunction(set_cam));
		L.RegVar("BlockButton", new LuaInterface.LuaCSFunction(get_BlockButton), new LuaInterface.LuaCSFunction(set_BlockButton));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.GuideHole obj = (Game.GuideHole)LuaInterface.ToLua.CheckObject<Game.GuideHole>(L, 1);
			// The target must be a RectTransform; CheckObject with that type rejects any other
			// object before SetTarget runs.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.SetTarget(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.GuideHole obj = (Game.GuideHole)LuaInterface.ToLua.CheckObject<Game.GuideHole>(L, 1);
			// StackTraits<Rect>.Check converts the Lua value at slot 2 into a Rect struct, so
			// SetPosition receives a copy and later edits to the Lua value do not move the hole.
			UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.SetPosition(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsRaycastLocationValid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Game.GuideHole obj = (Game.GuideHole)LuaInterface.ToLua.CheckObject<Game.GuideHole>(L, 1);
			// Three values are required in total, counting the component itself: slot 2 is read as
			// a Vector2 and slot 3 must be a Camera, and the boolean answer is pushed as the
			// single result.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
			bool o = obj.IsRaycastLocationValid(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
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
			// Unity's Object == makes a destroyed GuideHole equal to nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Camera ret = ((Game.GuideHole)o).cam;
			// Camera is a sealed type, so the PushSealed variant is used to hand it to Lua.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlockButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Button ret = ((Game.GuideHole)o).BlockButton;
			// Button is not sealed, so the general Push is used here.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.GuideHole obj = (Game.GuideHole)o;
			// Slot 2 must hold a Camera, and the field stays unchanged when that check fails.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.cam = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlockButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.GuideHole obj = (Game.GuideHole)o;
			// The generic CheckObject<Button> validates slot 2 before the field is written, so a
			// wrong type leaves BlockButton as it was.
			UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			obj.BlockButton = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockButton on a nil value");
		}
	}
}
