/// <summary>
/// Exposes ToponInterstitialAdManager to Lua through ToLua: Register declares the class, its base
/// type, four instance methods, a constructor, a string conversion and nine readable and writable
/// fields, one flag and eight callbacks. Every other member is a static callback with the Lua
/// C-function signature that Lua invokes with the arguments on its stack, self first at index 1.
/// Each callback reads and checks those arguments, calls into the manager, pushes any result and
/// returns how many values it pushed. A thrown exception is caught and turned into a Lua error, so
/// it never unwinds through native Lua frames.
/// </summary>
public class ToponInterstitialAdManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming the base type Core.Singleton<ToponInterstitialAdManager> lets Lua lookups that
		// miss on this class continue into the members registered for that base class.
		L.BeginClass(typeof(ToponInterstitialAdManager), typeof(Core.Singleton<ToponInterstitialAdManager>));
		// Each RegFunction pairs the name Lua code calls with the static callback below that
		// serves it. Renaming either side breaks existing Lua scripts.
		L.RegFunction("loadOrShowInterstitialAd", loadOrShowInterstitialAd);
		L.RegFunction("loadInterstitialAd", loadInterstitialAd);
		L.RegFunction("showInterstitialAd", showInterstitialAd);
		L.RegFunction("hasInterstitialAdReady", hasInterstitialAdReady);
		// Lua calls ToponInterstitialAdManager.New(), which builds a fresh instance rather than
		// going through the singleton accessor.
		L.RegFunction("New", _CreateToponInterstitialAdManager);
		// Lets tostring(obj) in Lua produce the object's text form.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading obj.field in Lua runs get_field and
		// assigning to it runs set_field.
		L.RegVar("needShow", get_needShow, set_needShow);
		L.RegVar("onInterstitialAdClick", get_onInterstitialAdClick, set_onInterstitialAdClick);
		L.RegVar("onInterstitialAdClose", get_onInterstitialAdClose, set_onInterstitialAdClose);
		L.RegVar("onInterstitialAdEndPlayingVideo", get_onInterstitialAdEndPlayingVideo, set_onInterstitialAdEndPlayingVideo);
		L.RegVar("onInterstitialAdFailedToPlayVideo", get_onInterstitialAdFailedToPlayVideo, set_onInterstitialAdFailedToPlayVideo);
		L.RegVar("onInterstitialAdLoadFail", get_onInterstitialAdLoadFail, set_onInterstitialAdLoadFail);
		L.RegVar("onInterstitialAdShow", get_onInterstitialAdShow, set_onInterstitialAdShow);
		L.RegVar("onInterstitialAdStartPlayingVideo", get_onInterstitialAdStartPlayingVideo, set_onInterstitialAdStartPlayingVideo);
		L.RegVar("onInterstitialAdFailedToShow", get_onInterstitialAdFailedToShow, set_onInterstitialAdFailedToShow);
		// Closes the class table. Every RegFunction and RegVar for this type has to come between
		// BeginClass and this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled platforms
	/// need before Lua can call it by pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateToponInterstitialAdManager(System.IntPtr L)
	{
		try
		{
			// Counts the values Lua passed. A constructor call carries no self, so zero means
			// New() was called with no arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the argument-free form exists. New(x), for example, gives a count of 1 and
			// falls to the error branch.
			if (count == 0)
			{
				ToponInterstitialAdManager obj = new ToponInterstitialAdManager();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error instead of returning, so the caller sees the message as a
				// script error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ToponInterstitialAdManager.New");
			}
		}
		catch (System.Exception e)
		{
			// Wraps any exception from the constructor as a Lua error, so managed exceptions do
			// not cross the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int loadOrShowInterstitialAd(System.IntPtr L)
	{
		try
		{
			// The count includes self: obj:loadOrShowInterstitialAd(id, flag) puts three values on
			// the stack. Two or four values fail here before anything runs.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject raises a Lua error when index 1 is not a ToponInterstitialAdManager, for
			// example when the method is called with a dot instead of a colon.
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)LuaInterface.ToLua.CheckObject<ToponInterstitialAdManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checkboolean requires a boolean at index 3, read into arg1.
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.loadOrShowInterstitialAd(arg0, arg1);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int loadInterstitialAd(System.IntPtr L)
	{
		try
		{
			// Self plus the string argument makes two stack values.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)LuaInterface.ToLua.CheckObject<ToponInterstitialAdManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.loadInterstitialAd(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int showInterstitialAd(System.IntPtr L)
	{
		try
		{
			// Same shape as loadInterstitialAd: self and one string, with no return value.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)LuaInterface.ToLua.CheckObject<ToponInterstitialAdManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.showInterstitialAd(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int hasInterstitialAdReady(System.IntPtr L)
	{
		try
		{
			// Self and one string, which goes to hasInterstitialAdReady.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)LuaInterface.ToLua.CheckObject<ToponInterstitialAdManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.hasInterstitialAdReady(arg0);
			// The one Lua-visible method with a result: the boolean is pushed and the count of 1
			// below tells Lua to take it.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_needShow(System.IntPtr L)
	{
		// o is declared before the try so the catch block can pass whatever was read, or null, to
		// the error handler.
		object o = null;

		try
		{
			// ToObject does not check the type. A wrong type fails at the cast on the next line
			// and ends up in the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// needShow is read straight from the instance and pushed as a Lua boolean.
			System.Boolean ret = ((ToponInterstitialAdManager)o).needShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o and this message lets the handler report indexing a nil value when o
			// stayed null, instead of a bare exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action<System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdClick;
			// Pushes the stored delegate back to Lua. Click takes a single string.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdClose(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The close callback takes two strings, unlike the single-string Click, Show and video
			// start and end callbacks.
			System.Action<System.String, System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdClose;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdClose on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdEndPlayingVideo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action<System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdEndPlayingVideo;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdEndPlayingVideo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdFailedToPlayVideo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The failed-to-play-video callback takes three strings, so a Lua handler receives
			// three parameters.
			System.Action<System.String, System.String, System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdFailedToPlayVideo;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdFailedToPlayVideo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdLoadFail(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The load-failure callback also takes three strings.
			System.Action<System.String, System.String, System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdLoadFail;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdLoadFail on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action<System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdShow;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdStartPlayingVideo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action<System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdStartPlayingVideo;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdStartPlayingVideo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onInterstitialAdFailedToShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action<System.String> ret = ((ToponInterstitialAdManager)o).onInterstitialAdFailedToShow;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdFailedToShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// Requires a real boolean. A number or nil at index 2 raises an error before needShow
			// changes.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The flag is written only after both the instance and the value have been read
			// without error.
			obj.needShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// CheckDelegate turns the Lua function at index 2 into an Action<string> that calls
			// back into Lua when invoked.
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			// Plain assignment replaces any handler already stored, including one attached from
			// C#, rather than adding to it.
			obj.onInterstitialAdClick = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdClose(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// The Lua function must accept the two string arguments this delegate type carries.
			System.Action<System.String, System.String> arg0 = (System.Action<System.String, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String, System.String>>(L, 2);
			obj.onInterstitialAdClose = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdClose on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdEndPlayingVideo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.onInterstitialAdEndPlayingVideo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdEndPlayingVideo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdFailedToPlayVideo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// Three-string delegate, matching the getter for the same field.
			System.Action<System.String, System.String, System.String> arg0 = (System.Action<System.String, System.String, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String, System.String, System.String>>(L, 2);
			obj.onInterstitialAdFailedToPlayVideo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdFailedToPlayVideo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdLoadFail(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// Assigning from Lua replaces the whole load-failure handler in the same way as the
			// other setters.
			System.Action<System.String, System.String, System.String> arg0 = (System.Action<System.String, System.String, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String, System.String, System.String>>(L, 2);
			obj.onInterstitialAdLoadFail = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdLoadFail on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// Single-string delegate stored on the instance for the show event.
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.onInterstitialAdShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdStartPlayingVideo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// Single-string delegate, the same shape as the end-of-video callback.
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.onInterstitialAdStartPlayingVideo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdStartPlayingVideo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onInterstitialAdFailedToShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ToponInterstitialAdManager obj = (ToponInterstitialAdManager)o;
			// Single-string delegate, unlike the three-string failure callbacks for load and video
			// playback.
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.onInterstitialAdFailedToShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Same error path as every setter: a missing instance gets the nil-index message, and
			// other failures are reported as Lua errors.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onInterstitialAdFailedToShow on a nil value");
		}
	}
}
