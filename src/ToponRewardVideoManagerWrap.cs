/*
 * Exposes ToponRewardVideoManager to Lua through ToLua. Register declares the class with
 * Core.Singleton<ToponRewardVideoManager> as its base, then binds each Lua name to a static
 * callback below. Every callback reads its arguments from the Lua stack, with the target object at
 * index 1, calls the matching member and returns how many values it pushed back. Methods and the
 * constructor turn C# exceptions into Lua errors through toluaL_exception, while the property
 * accessors also pass a nil-index message naming the property. Callback members are set by handing
 * over a Lua function, which CheckDelegate wraps as a C# delegate of the member's exact type.
 */
using System;
using LuaInterface;

public class ToponRewardVideoManagerWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registration, so each RegFunction and RegVar between
	/// them lands in this class's Lua table. The names are not visible to Lua until this has run.
	/// RegVar pairs a getter and a setter, so a Lua read or write such as mgr.needShow = true is
	/// routed through the matching get_ or set_ callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ToponRewardVideoManager), typeof(Core.Singleton<ToponRewardVideoManager>));
		L.RegFunction("loadOrShowVideo", loadOrShowVideo);
		L.RegFunction("loadVideo", loadVideo);
		L.RegFunction("showVideo", showVideo);
		L.RegFunction("isReady", isReady);
		L.RegFunction("checkAdStatus", checkAdStatus);
		L.RegFunction("cleanad", cleanad);
		// New is the Lua-side constructor, and __tostring uses ToLua's shared string conversion.
		L.RegFunction("New", _CreateToponRewardVideoManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("needShow", get_needShow, set_needShow);
		L.RegVar("onRewardedVideoAdLoaded", get_onRewardedVideoAdLoaded, set_onRewardedVideoAdLoaded);
		L.RegVar("onRewardedVideoAdLoadFail", get_onRewardedVideoAdLoadFail, set_onRewardedVideoAdLoadFail);
		L.RegVar("onRewardedVideoAdPlayStart", get_onRewardedVideoAdPlayStart, set_onRewardedVideoAdPlayStart);
		L.RegVar("onRewardedVideoAdPlayEnd", get_onRewardedVideoAdPlayEnd, set_onRewardedVideoAdPlayEnd);
		L.RegVar("onRewardedVideoAdPlayFail", get_onRewardedVideoAdPlayFail, set_onRewardedVideoAdPlayFail);
		L.RegVar("onRewardedVideoAdPlayClosed", get_onRewardedVideoAdPlayClosed, set_onRewardedVideoAdPlayClosed);
		L.RegVar("onRewardedVideoAdPlayClicked", get_onRewardedVideoAdPlayClicked, set_onRewardedVideoAdPlayClicked);
		L.RegVar("onReward", get_onReward, set_onReward);
		L.EndClass();
	}

	/// <summary>
	/// Builds an instance with the parameterless constructor only when Lua passes no arguments. For
	/// example, ToponRewardVideoManager.New() pushes one userdata and returns 1, while New(x)
	/// raises a Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateToponRewardVideoManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ToponRewardVideoManager obj = new ToponRewardVideoManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero ends here as a Lua error carrying this
				// message.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ToponRewardVideoManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Expects exactly three stack slots: the manager at 1, a string at 2 and a boolean at 3. A Lua
	/// call mgr:loadOrShowVideo(id, true) therefore counts the colon-passed self as one of the
	/// three. CheckString and luaL_checkboolean raise Lua errors on wrong types rather than
	/// converting. Returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadOrShowVideo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ToponRewardVideoManager obj = (ToponRewardVideoManager)ToLua.CheckObject<ToponRewardVideoManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.loadOrShowVideo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same pattern with two slots: the receiver plus one string, which is forwarded to loadVideo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadVideo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ToponRewardVideoManager obj = (ToponRewardVideoManager)ToLua.CheckObject<ToponRewardVideoManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.loadVideo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Only the receiver is taken, so a call with any extra argument fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int showVideo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToponRewardVideoManager obj = (ToponRewardVideoManager)ToLua.CheckObject<ToponRewardVideoManager>(L, 1);
			obj.showVideo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Pushes the boolean from isReady as the single Lua return value, hence the return of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToponRewardVideoManager obj = (ToponRewardVideoManager)ToLua.CheckObject<ToponRewardVideoManager>(L, 1);
			System.Boolean o = obj.isReady();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Pushes the string from checkAdStatus and returns 1, so Lua receives it as the call's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int checkAdStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToponRewardVideoManager obj = (ToponRewardVideoManager)ToLua.CheckObject<ToponRewardVideoManager>(L, 1);
			System.String o = obj.checkAdStatus();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver, forwards to cleanad and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int cleanad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToponRewardVideoManager obj = (ToponRewardVideoManager)ToLua.CheckObject<ToponRewardVideoManager>(L, 1);
			obj.cleanad();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Property accessors differ from the methods above. ToObject fetches slot 1 without a type
	/// check, and the cast does the checking, so an object of another type fails with
	/// InvalidCastException and a nil receiver fails when the member is read. Passing obj and the
	/// message lets toluaL_exception report the nil-index text when no object was found.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Boolean result = o.needShow;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needShow on a nil value");
		}
	}
	/// <summary>
	/// Hands Lua whatever delegate the member currently holds, converted by ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRewardedVideoAdLoaded(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> result = o.onRewardedVideoAdLoaded;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdLoaded on a nil value");
		}
	}
	/// <summary>
	/// The load-fail callback carries three strings, unlike the single-string callbacks. The
	/// delegate pushed here therefore has the Action&lt;string, string, string&gt; shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRewardedVideoAdLoadFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String, System.String, System.String> result = o.onRewardedVideoAdLoadFail;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdLoadFail on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRewardedVideoAdPlayStart(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> result = o.onRewardedVideoAdPlayStart;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayStart on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRewardedVideoAdPlayEnd(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> result = o.onRewardedVideoAdPlayEnd;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayEnd on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRewardedVideoAdPlayFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> result = o.onRewardedVideoAdPlayFail;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayFail on a nil value");
		}
	}
	/// <summary>
	/// The closed callback is Action&lt;string, bool, string&gt;, taking a string, a boolean and a
	/// string in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRewardedVideoAdPlayClosed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String, System.Boolean, System.String> result = o.onRewardedVideoAdPlayClosed;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayClosed on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRewardedVideoAdPlayClicked(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> result = o.onRewardedVideoAdPlayClicked;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayClicked on a nil value");
		}
	}
	/// <summary>
	/// onReward is Action&lt;string, string&gt;, taking two strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onReward(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String, System.String> result = o.onReward;
			ToLua.Push(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onReward on a nil value");
		}
	}
	/// <summary>
	/// Setters read the new value from slot 2. luaL_checkboolean raises a Lua error if that value
	/// is not a boolean, so mgr.needShow = 1 fails rather than counting as true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.needShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needShow on a nil value");
		}
	}
	/// <summary>
	/// CheckDelegate wraps the Lua function in slot 2 as an Action&lt;string&gt;. The result is
	/// assigned to the member rather than added with +=, so each set hands over a single new
	/// delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRewardedVideoAdLoaded(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			o.onRewardedVideoAdLoaded = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdLoaded on a nil value");
		}
	}
	/// <summary>
	/// The wrapped delegate must match the three-string member exactly, so the Lua function is
	/// adapted to receive three strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRewardedVideoAdLoadFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String, System.String, System.String> arg0 = (System.Action<System.String, System.String, System.String>)ToLua.CheckDelegate<System.Action<System.String, System.String, System.String>>(L, 2);
			o.onRewardedVideoAdLoadFail = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdLoadFail on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRewardedVideoAdPlayStart(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			o.onRewardedVideoAdPlayStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayStart on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRewardedVideoAdPlayEnd(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			o.onRewardedVideoAdPlayEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayEnd on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRewardedVideoAdPlayFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			o.onRewardedVideoAdPlayFail = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayFail on a nil value");
		}
	}
	/// <summary>
	/// Wraps the Lua function as Action&lt;string, bool, string&gt;. Lua receives a string, a
	/// boolean and a string whenever the member is invoked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRewardedVideoAdPlayClosed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String, System.Boolean, System.String> arg0 = (System.Action<System.String, System.Boolean, System.String>)ToLua.CheckDelegate<System.Action<System.String, System.Boolean, System.String>>(L, 2);
			o.onRewardedVideoAdPlayClosed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayClosed on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRewardedVideoAdPlayClicked(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String> arg0 = (System.Action<System.String>)ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			o.onRewardedVideoAdPlayClicked = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRewardedVideoAdPlayClicked on a nil value");
		}
	}
	/// <summary>
	/// Wraps a two-argument Lua function as Action&lt;string, string&gt; and stores it in onReward.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onReward(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ToponRewardVideoManager o = (ToponRewardVideoManager)obj;
			System.Action<System.String, System.String> arg0 = (System.Action<System.String, System.String>)ToLua.CheckDelegate<System.Action<System.String, System.String>>(L, 2);
			o.onReward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onReward on a nil value");
		}
	}
}
