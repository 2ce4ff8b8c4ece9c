	/// <summary>
	/// Makes Game.MoveDrag usable from Lua through ToLua. Register declares it as a MonoBehaviour
	/// subclass and binds a static factory, equality, string conversion and three properties, all
	/// between BeginClass and EndClass so each entry lands on this class. Each callback reads its
	/// arguments from the Lua stack by position and calls the matching C# member. It then pushes
	/// any result and returns how many values it pushed. Exceptions are caught and passed to
	/// toluaL_exception, so they surface in Lua as errors instead of escaping the native callback.
	/// </summary>
	public class Game_MoveDragWrap
	{
		public static void Register(LuaInterface.LuaState L)
        {
        L.BeginClass(typeof(Game.MoveDrag), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("CreatMoveDrag", new LuaInterface.LuaCSFunction(CreatMoveDrag));
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // m_offsetTime gets both a getter and a setter. IsOpen and CardHeight get a null getter,
        // so Lua can assign them but no read accessor is bound here.
        L.RegVar("m_offsetTime", new LuaInterface.LuaCSFunction(get_m_offsetTime), new LuaInterface.LuaCSFunction(set_m_offsetTime));
        L.RegVar("IsOpen", null, new LuaInterface.LuaCSFunction(set_IsOpen));
        L.RegVar("CardHeight", null, new LuaInterface.LuaCSFunction(set_CardHeight));
        L.EndClass();
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int CreatMoveDrag(System.IntPtr L)
		{
			try
			{
				// The Lua call must pass exactly three arguments: a Transform, a Lua function and
				// a boolean. Any count or type mismatch raises a Lua error before CreatMoveDrag
				// runs.
				LuaInterface.ToLua.CheckArgsCount(L, 3);
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Game.MoveDrag o = Game.MoveDrag.CreatMoveDrag(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				// One value, the new MoveDrag, is left on the stack for Lua.
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
		}

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int op_Equality(System.IntPtr L)
		{
			try
			{
				LuaInterface.ToLua.CheckArgsCount(L, 2);
				// ToObject accepts nil without a type check. A non-Unity object fails the cast,
				// and the catch turns that into a Lua error.
				UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				// The comparison uses UnityEngine.Object's == operator, so a destroyed object
				// compares equal to nil.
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
		static int get_m_offsetTime(System.IntPtr L)
		{
			// o is declared outside the try so the catch can hand the self argument to
			// toluaL_exception. That lets the error name the property when Lua indexes it on nil.
			object o = null;
			try
			{
				o = LuaInterface.ToLua.ToObject(L, 1);
				Game.MoveDrag obj = (Game.MoveDrag)o;
				float ret = obj.m_offsetTime;
				// The float is widened to a Lua number, and 1 is returned for that single value.
				LuaInterface.LuaDLL.lua_pushnumber(L, ret);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_offsetTime on a nil value");
			}
		}

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_m_offsetTime(System.IntPtr L)
		{
			object o = null;
			try
			{
				o = LuaInterface.ToLua.ToObject(L, 1);
				Game.MoveDrag obj = (Game.MoveDrag)o;
				// Lua numbers are doubles, so the value is narrowed to float before assignment.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.m_offsetTime = arg0;
				// Setters push nothing, so 0 results are reported to Lua.
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_offsetTime on a nil value");
			}
		}

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_IsOpen(System.IntPtr L)
		{
			object o = null;
			try
			{
				o = LuaInterface.ToLua.ToObject(L, 1);
				Game.MoveDrag obj = (Game.MoveDrag)o;
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.IsOpen = arg0;
                return 0;
			}
			catch (System.Exception e)
			{
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpen on a nil value");
			}
		}

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_CardHeight(System.IntPtr L)
		{
			object o = null;
			try
			{
				o = LuaInterface.ToLua.ToObject(L, 1);
				Game.MoveDrag obj = (Game.MoveDrag)o;
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.CardHeight = arg0;
                return 0;
			}
			catch (System.Exception e)
			{
                return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CardHeight on a nil value");
			}
		}
	}
