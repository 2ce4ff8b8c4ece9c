/// <summary>
/// Binds Game.GradientEx, a mesh effect component, to Lua by exposing ModifyMesh, equality, string
/// conversion and the topColor and bottomColor properties. ModifyMesh chooses between a
/// VertexHelper overload and a Mesh overload based on the type of its second argument. The property
/// getters and setters move Color values between the Lua stack and the component.
/// </summary>
public class Game_GradientExWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registering BaseMeshEffect as the base lets Lua reach members bound for that base on
		// GradientEx objects too.
		L.BeginClass(typeof(Game.GradientEx), typeof(UnityEngine.UI.BaseMeshEffect), null);
		L.RegFunction("ModifyMesh", new LuaInterface.LuaCSFunction(ModifyMesh));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("topColor", new LuaInterface.LuaCSFunction(get_topColor), new LuaInterface.LuaCSFunction(set_topColor));
		L.RegVar("bottomColor", new LuaInterface.LuaCSFunction(get_bottomColor), new LuaInterface.LuaCSFunction(set_bottomColor));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ModifyMesh(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Slot 1 holds the component and slot 2 the argument, so Lua must pass exactly two
			// values. VertexHelper is tried first and Mesh second, and a slot-2 value of neither
			// type falls through to the error.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.UI.VertexHelper>(L, 2))
			{
				Game.GradientEx obj = (Game.GradientEx)LuaInterface.ToLua.CheckObject<Game.GradientEx>(L, 1);
				// A plain ToObject is enough here because CheckTypes has already confirmed the
				// slot-2 type.
				UnityEngine.UI.VertexHelper arg0 = (UnityEngine.UI.VertexHelper)LuaInterface.ToLua.ToObject(L, 2);
				obj.ModifyMesh(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Mesh>(L, 2))
			{
				Game.GradientEx obj = (Game.GradientEx)LuaInterface.ToLua.CheckObject<Game.GradientEx>(L, 1);
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.ToObject(L, 2);
				obj.ModifyMesh(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.GradientEx.ModifyMesh");
			}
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
			// Uses UnityEngine.Object's == operator, so a destroyed component compares equal to
			// nil instead of being compared only by reference.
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
	private static int get_topColor(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, with the nil-index message, to
		// toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Color is a struct, so Lua receives a copy; changing its channels in Lua does not
			// recolor the gradient until the value is assigned back through set_topColor.
			UnityEngine.Color ret = ((Game.GradientEx)o).topColor;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index topColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bottomColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Same copy rule as topColor: write changes back through set_bottomColor.
			UnityEngine.Color ret = ((Game.GradientEx)o).bottomColor;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bottomColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_topColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A cast or null error on o is caught below and reported with the topColor nil-index
			// message.
			Game.GradientEx obj = (Game.GradientEx)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.topColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index topColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bottomColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.GradientEx obj = (Game.GradientEx)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.bottomColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bottomColor on a nil value");
		}
	}
}
