	/// <summary>
	/// Makes Game.PagesView, registered as a Game.ScrollBase subclass, usable from Lua.
	/// CreatePagesView and AddChild act as overload dispatchers: they read the argument count, test
	/// the trailing argument types in a fixed order and run the first branch that matches. If none
	/// matches, they raise a Lua error. The FinishTurnPage entry turns a Lua function into a
	/// PagesView.FinishTurnPage delegate, so CreatePagesView can be given either a raw Lua function
	/// or such a delegate. The drag handlers and ChangePage check their arguments and forward them
	/// directly.
	/// </summary>
	public class Game_PagesViewWrap
	{
		public static void Register(LuaInterface.LuaState L)
        {
            L.BeginClass(typeof(Game.PagesView), typeof(Game.ScrollBase), null);
            L.RegFunction("CreatePagesView", new LuaInterface.LuaCSFunction(CreatePagesView));
            L.RegFunction("AddChild", new LuaInterface.LuaCSFunction(AddChild));
            L.RegFunction("OnBeginDrag", new LuaInterface.LuaCSFunction(OnBeginDrag));
            L.RegFunction("OnEndDrag", new LuaInterface.LuaCSFunction(OnEndDrag));
            L.RegFunction("ChangePage", new LuaInterface.LuaCSFunction(ChangePage));
            L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
            L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
            L.RegFunction("FinishTurnPage", new LuaInterface.LuaCSFunction(Game_PagesView_FinishTurnPage));
            L.EndClass();
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int CreatePagesView(System.IntPtr L)
		{
			try
			{
				// lua_gettop gives the number of arguments Lua passed, and that count selects
				// among the four CreatePagesView forms.
				int count = LuaInterface.LuaDLL.lua_gettop(L);
                
				// A raw Lua function at position 3 takes this branch. The fourth C# argument is
				// fixed to true, so CreatePagesView(t, go, fn) becomes CreatePagesView(t, go, fn,
				// true).
				if (count == 3 && LuaInterface.TypeChecker.CheckTypes<LuaInterface.LuaFunction>(L, 3))
				{
					UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
					UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
					LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.ToLuaFunction(L, 3);
					Game.PagesView o = Game.PagesView.CreatePagesView(arg0, arg1, arg2,true);
					LuaInterface.ToLua.Push(L, o);
					return 1;
				}
                else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<Game.PagesView.FinishTurnPage>(L, 3))
                {
                    UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                    UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                    Game.PagesView.FinishTurnPage arg2 = (Game.PagesView.FinishTurnPage)LuaInterface.ToLua.ToObject(L, 3);
                    Game.PagesView o = Game.PagesView.CreatePagesView(arg0, arg1, arg2, true);
                    LuaInterface.ToLua.Push(L, o);
                    return 1;
                }
				else if(count==4 && LuaInterface.TypeChecker.CheckTypes<LuaInterface.LuaFunction,bool>(L,3))
				{
                    UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                    UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                    LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.ToLuaFunction(L, 3);
                    // lua_toboolean is enough here because CheckTypes has already confirmed
                    // position 4 holds a boolean.
                    bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
                    Game.PagesView o = Game.PagesView.CreatePagesView(arg0, arg1, arg2, arg3);
				    LuaInterface.ToLua.Push(L, o);
				    return 1;
				}
                else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<Game.PagesView.FinishTurnPage, bool>(L, 3))
                {
                    UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                    UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                    Game.PagesView.FinishTurnPage arg2 = (Game.PagesView.FinishTurnPage)LuaInterface.ToLua.ToObject(L, 3);
                    bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
                    Game.PagesView o = Game.PagesView.CreatePagesView(arg0, arg1, arg2, arg3);
                    LuaInterface.ToLua.Push(L, o);
                    return 1;
                }
				// This is reached for any other shape, such as two arguments or a table at
				// position 3.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.PagesView.CreatePagesView");
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
		}

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int AddChild(System.IntPtr L)
		{
			try
			{
				int count = LuaInterface.LuaDLL.lua_gettop(L);
				// Three AddChild forms share one Lua name and differ by the type of argument 2. A
				// Transform returns nothing, an integer returns a bool, and a boolean returns a
				// Transform.
				if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform>(L, 2))
				{
					// Only self goes through CheckObject. Argument 2 was already type-checked, so
					// a plain ToObject suffices.
					Game.PagesView obj = (Game.PagesView)LuaInterface.ToLua.CheckObject<Game.PagesView>(L, 1);
					UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 2);
					obj.AddChild(arg0);
					return 0;
				}
				else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int>(L, 2))
				{
					Game.PagesView obj = (Game.PagesView)LuaInterface.ToLua.CheckObject<Game.PagesView>(L, 1);
					// The Lua number is truncated toward zero when cast to int, so 2.7 reaches
					// AddChild as 2.
					int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
					bool o = obj.AddChild(arg0);
					LuaInterface.LuaDLL.lua_pushboolean(L, o);
					return 1;
				}
				else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<bool>(L, 2))
				{
					Game.PagesView obj = (Game.PagesView)LuaInterface.ToLua.CheckObject<Game.PagesView>(L, 1);
					bool arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
					UnityEngine.Transform o = obj.AddChild(arg0);
					LuaInterface.ToLua.Push(L, o);
					return 1;
				}
				// This covers a count other than 2 or a second argument of any other type.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.PagesView.AddChild");
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
		}

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int OnBeginDrag(System.IntPtr L)
		{
			try
			{
				// Lua can forward pointer drag events here. Exactly self plus one PointerEventData
				// is required.
				LuaInterface.ToLua.CheckArgsCount(L, 2);
				Game.PagesView obj = (Game.PagesView)LuaInterface.ToLua.CheckObject<Game.PagesView>(L, 1);
				UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
				obj.OnBeginDrag(arg0);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int OnEndDrag(System.IntPtr L)
		{
			try
			{
				LuaInterface.ToLua.CheckArgsCount(L, 2);
				Game.PagesView obj = (Game.PagesView)LuaInterface.ToLua.CheckObject<Game.PagesView>(L, 1);
				UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
				obj.OnEndDrag(arg0);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
		}

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int ChangePage(System.IntPtr L)
		{
			try
			{
				LuaInterface.ToLua.CheckArgsCount(L, 3);
				Game.PagesView obj = (Game.PagesView)LuaInterface.ToLua.CheckObject<Game.PagesView>(L, 1);
				// luaL_checknumber rejects non-numbers, and the int cast truncates the value, so
				// -1.5 becomes -1.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// ChangePage returns nothing, so no result is pushed.
				obj.ChangePage(arg0, arg1);
				return 0;
			}
			catch(System.Exception e)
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
				// ToObject accepts nil. The cast then lets UnityEngine.Object's == treat a
				// destroyed PagesView as equal to nil.
				UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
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
        static int Game_PagesView_FinishTurnPage(System.IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);
                LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
                // With one argument the function is wrapped alone.
                if (count == 1)
                {
                    System.Delegate d = LuaInterface.DelegateTraits<Game.PagesView.FinishTurnPage>.Create(func);
                    LuaInterface.ToLua.Push(L, d);
                }
                else
                {
                    // With two or more arguments, position 2 must be a table, which is bound to
                    // the delegate along with the function. Arguments beyond position 2 are
                    // ignored.
                    LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                    System.Delegate d = LuaInterface.DelegateTraits<Game.PagesView.FinishTurnPage>.Create(func, self);
                    LuaInterface.ToLua.Push(L, d);
                }
                // Either way, the single new delegate is returned to Lua.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
	}
