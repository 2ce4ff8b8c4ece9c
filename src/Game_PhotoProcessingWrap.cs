	/// <summary>
	/// Makes Game.PhotoProcessing usable from Lua as a plain object class. Register binds a New
	/// constructor that takes no arguments, the static ThreadedScale and string conversion. Each
	/// callback validates the Lua arguments, calls into C#, pushes the single result and converts
	/// exceptions into Lua errors.
	/// </summary>
	public class Game_PhotoProcessingWrap
	{
		public static void Register(LuaInterface.LuaState L)
        {
            L.BeginClass(typeof(Game.PhotoProcessing), typeof(object), null);
            L.RegFunction("ThreadedScale", new LuaInterface.LuaCSFunction(ThreadedScale));
            L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGame_PhotoProcessing));
            L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
            L.EndClass();
        }
		
 		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int _CreateGame_PhotoProcessing(System.IntPtr L)
		{
			try
			{
                int count = LuaInterface.LuaDLL.lua_gettop(L);
				// Only the parameterless constructor exists, so passing any argument to New raises
				// a Lua error instead of creating an object.
				if (count == 0)
				{
					Game.PhotoProcessing obj = new Game.PhotoProcessing();
					LuaInterface.ToLua.PushObject(L, obj);
					return 1;
				}
				else
				{
					return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.PhotoProcessing.New");
				}
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int ThreadedScale(System.IntPtr L)
		{
			try
			{
				// Four arguments are required: a Texture2D, two numbers and a boolean. Each is
				// checked by position, and a mismatch raises a Lua error.
				LuaInterface.ToLua.CheckArgsCount(L, 4);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
				// The two numbers are truncated toward zero when cast to int, so 128.9 is passed
				// as 128.
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				UnityEngine.Texture2D o = Game.PhotoProcessing.ThreadedScale(arg0, arg1, arg2, arg3);
				// The Texture2D returned by ThreadedScale is pushed with PushSealed as the call's
				// only result.
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.toluaL_exception(L, e);
			}
		}
	}
