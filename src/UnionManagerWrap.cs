/// <summary>
/// Exposes the UnionManager singleton to Lua through ToLua. Register builds a Lua class table whose
/// functions and fields forward to the C# object. Every other method is a static Lua C function: it
/// reads arguments from the Lua stack, calls UnionManager and pushes any result back. Ad work is
/// split into load, show, remove and dispose calls per ad kind, and the callback fields let Lua
/// read or replace the delegates UnionManager keeps. The manager arrives in stack slot 1, where Lua
/// method syntax puts it, except for the static ExpressAdIsLoading flag, whose accessors never read
/// that slot. Exceptions raised on the C# side are caught in each function and passed to
/// toluaL_exception, so they surface as Lua errors.
/// </summary>
public class UnionManagerWrap
{
	/// <summary>
	/// Binds the class into the given LuaState. BeginClass opens the UnionManager table and
	/// EndClass closes it, so any new RegFunction or RegVar registration belongs between those two
	/// calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming Game.MonoSingleton<UnionManager> as the base links this class table to the base
		// one, so members not registered below are looked up through the base.
		L.BeginClass(typeof(UnionManager), typeof(Game.MonoSingleton<UnionManager>), null);
		// The first argument is the name Lua code calls and is matched literally. The string and
		// the C# method must be renamed together, and spellings such as LoadNativeNannerAd and
		// LoadNativeIntersititialAd have to stay exactly as Lua callers write them.
		L.RegFunction("GetSplashAdManager", new LuaInterface.LuaCSFunction(GetSplashAdManager));
		L.RegFunction("InitUnionSDK", new LuaInterface.LuaCSFunction(InitUnionSDK));
		L.RegFunction("LoadNativeNannerAd", new LuaInterface.LuaCSFunction(LoadNativeNannerAd));
		L.RegFunction("LoadNativeIntersititialAd", new LuaInterface.LuaCSFunction(LoadNativeIntersititialAd));
		// Reward, full-screen, banner, interstitial and feed ads each get separate load and show
		// entries. This wrapper adds no check that a load happened before a show, so any such
		// ordering rule belongs to UnionManager.
		L.RegFunction("LoadRewardAd", new LuaInterface.LuaCSFunction(LoadRewardAd));
		L.RegFunction("ShowRewardAd", new LuaInterface.LuaCSFunction(ShowRewardAd));
		L.RegFunction("LoadExpressRewardAd", new LuaInterface.LuaCSFunction(LoadExpressRewardAd));
		L.RegFunction("ShowExpressRewardAd", new LuaInterface.LuaCSFunction(ShowExpressRewardAd));
		L.RegFunction("LoadFullScreenVideoAd", new LuaInterface.LuaCSFunction(LoadFullScreenVideoAd));
		L.RegFunction("ShowFullScreenVideoAd", new LuaInterface.LuaCSFunction(ShowFullScreenVideoAd));
		L.RegFunction("LoadExpressFullScreenVideoAd", new LuaInterface.LuaCSFunction(LoadExpressFullScreenVideoAd));
		L.RegFunction("ShowExpressFullScreenVideoAd", new LuaInterface.LuaCSFunction(ShowExpressFullScreenVideoAd));
		L.RegFunction("LoadExpressBannerAd", new LuaInterface.LuaCSFunction(LoadExpressBannerAd));
		L.RegFunction("ShowExpressBannerAd", new LuaInterface.LuaCSFunction(ShowExpressBannerAd));
		L.RegFunction("LoadExpressInterstitialAd", new LuaInterface.LuaCSFunction(LoadExpressInterstitialAd));
		L.RegFunction("ShowExpressInterstitialAd", new LuaInterface.LuaCSFunction(ShowExpressInterstitialAd));
		L.RegFunction("LoadExpressFeedAd", new LuaInterface.LuaCSFunction(LoadExpressFeedAd));
		L.RegFunction("ShowExpressFeedAd", new LuaInterface.LuaCSFunction(ShowExpressFeedAd));
		// Feed ads have both RemoveExpressFeedAd and, further down, DisposeExpressFeedAd. Each Lua
		// name maps to its own UnionManager method, and the wrapper does not tie the two together.
		L.RegFunction("RemoveExpressFeedAd", new LuaInterface.LuaCSFunction(RemoveExpressFeedAd));
		// Splash ads are registered with two load entries and DisposeSplashAd, but with no show
		// entry of their own.
		L.RegFunction("LoadSplashAd", new LuaInterface.LuaCSFunction(LoadSplashAd));
		L.RegFunction("LoadExpressSplashAd", new LuaInterface.LuaCSFunction(LoadExpressSplashAd));
		L.RegFunction("ShowNativeNannerAd", new LuaInterface.LuaCSFunction(ShowNativeNannerAd));
		L.RegFunction("ShowNativeIntersititialAd", new LuaInterface.LuaCSFunction(ShowNativeIntersititialAd));
		// GetNativeAdManager, GetSplashAdManager and GetActivity are the only bindings here that
		// pass UnityEngine.AndroidJavaObject values out to Lua.
		L.RegFunction("GetNativeAdManager", new LuaInterface.LuaCSFunction(GetNativeAdManager));
		L.RegFunction("GetActivity", new LuaInterface.LuaCSFunction(GetActivity));
		// DisposeAds sits beside the per-kind Dispose entries. Each forwards to the UnionManager
		// method of the same name, so which ads a given call releases is decided there.
		L.RegFunction("DisposeAds", new LuaInterface.LuaCSFunction(DisposeAds));
		L.RegFunction("DisposeExpressRewardAd", new LuaInterface.LuaCSFunction(DisposeExpressRewardAd));
		L.RegFunction("DisposeExpressFullScreenVideoAd", new LuaInterface.LuaCSFunction(DisposeExpressFullScreenVideoAd));
		L.RegFunction("DisposeExpressBannerAd", new LuaInterface.LuaCSFunction(DisposeExpressBannerAd));
		L.RegFunction("DisposeExpressInterstitialAd", new LuaInterface.LuaCSFunction(DisposeExpressInterstitialAd));
		L.RegFunction("DisposeExpressFeedAd", new LuaInterface.LuaCSFunction(DisposeExpressFeedAd));
		L.RegFunction("DisposeSplashAd", new LuaInterface.LuaCSFunction(DisposeSplashAd));
		// GetRewardVideoAdShow reads through a UnionManager method. The m_bRewardVideoAdShow field
		// registered below gives Lua direct read and write access, and the two forward
		// independently.
		L.RegFunction("GetRewardVideoAdShow", new LuaInterface.LuaCSFunction(GetRewardVideoAdShow));
		// __eq is the Lua equality metamethod, so comparing two UnionManager userdata with == runs
		// op_Equality instead of the default identity test.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring reuses ToLua's shared op_ToString, so tostring(manager) in Lua works without
		// a dedicated method in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one Lua field name. Reading
		// manager.m_loadSplashAdCallBack calls get_m_loadSplashAdCallBack, and assigning to it
		// calls set_m_loadSplashAdCallBack.
		L.RegVar("m_loadSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_loadSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_loadSplashAdCallBack));
		L.RegVar("m_needSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_needSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_needSplashAdCallBack));
		L.RegVar("m_errorSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_errorSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_errorSplashAdCallBack));
		L.RegVar("m_showSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_showSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_showSplashAdCallBack));
		L.RegVar("m_clickSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_clickSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_clickSplashAdCallBack));
		L.RegVar("m_skipSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_skipSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_skipSplashAdCallBack));
		L.RegVar("m_timeOverSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_timeOverSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_timeOverSplashAdCallBack));
		L.RegVar("m_closeSplashAdCallBack", new LuaInterface.LuaCSFunction(get_m_closeSplashAdCallBack), new LuaInterface.LuaCSFunction(set_m_closeSplashAdCallBack));
		// The six native ad fields follow the same pattern as the eight splash fields above: each
		// maps to a System.Action field on UnionManager with its own getter and setter.
		L.RegVar("m_loadNativeAdCallBack", new LuaInterface.LuaCSFunction(get_m_loadNativeAdCallBack), new LuaInterface.LuaCSFunction(set_m_loadNativeAdCallBack));
		L.RegVar("m_needNativeAdCallBack", new LuaInterface.LuaCSFunction(get_m_needNativeAdCallBack), new LuaInterface.LuaCSFunction(set_m_needNativeAdCallBack));
		L.RegVar("m_errorNativeAdCallBack", new LuaInterface.LuaCSFunction(get_m_errorNativeAdCallBack), new LuaInterface.LuaCSFunction(set_m_errorNativeAdCallBack));
		L.RegVar("m_showNativeAdCallBack", new LuaInterface.LuaCSFunction(get_m_showNativeAdCallBack), new LuaInterface.LuaCSFunction(set_m_showNativeAdCallBack));
		L.RegVar("m_clickNativeAdCallBack", new LuaInterface.LuaCSFunction(get_m_clickNativeAdCallBack), new LuaInterface.LuaCSFunction(set_m_clickNativeAdCallBack));
		L.RegVar("m_dismissNativeAdCallBack", new LuaInterface.LuaCSFunction(get_m_dismissNativeAdCallBack), new LuaInterface.LuaCSFunction(set_m_dismissNativeAdCallBack));
		// Reward video fields are mostly System.Action. m_rewardVerifyCallBack takes a string and
		// m_bRewardVideoAdShow is a plain bool, so their accessors use different push and check
		// calls.
		L.RegVar("m_loadRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_loadRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_loadRewardVideoCallBack));
		L.RegVar("m_needRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_needRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_needRewardVideoCallBack));
		L.RegVar("m_closeRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_closeRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_closeRewardVideoCallBack));
		L.RegVar("m_errorRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_errorRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_errorRewardVideoCallBack));
		L.RegVar("m_cachRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_cachRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_cachRewardVideoCallBack));
		L.RegVar("m_showRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_showRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_showRewardVideoCallBack));
		L.RegVar("m_clickRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_clickRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_clickRewardVideoCallBack));
		L.RegVar("m_completeRewardVideoCallBack", new LuaInterface.LuaCSFunction(get_m_completeRewardVideoCallBack), new LuaInterface.LuaCSFunction(set_m_completeRewardVideoCallBack));
		L.RegVar("m_rewardVerifyCallBack", new LuaInterface.LuaCSFunction(get_m_rewardVerifyCallBack), new LuaInterface.LuaCSFunction(set_m_rewardVerifyCallBack));
		L.RegVar("m_bRewardVideoAdShow", new LuaInterface.LuaCSFunction(get_m_bRewardVideoAdShow), new LuaInterface.LuaCSFunction(set_m_bRewardVideoAdShow));
		// The nine full-screen video delegates include a skipped entry that the reward group
		// lacks. They have no verify delegate and no bool flag.
		L.RegVar("m_loadFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_loadFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_loadFullScreenVideoCallBack));
		L.RegVar("m_needFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_needFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_needFullScreenVideoCallBack));
		L.RegVar("m_closeFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_closeFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_closeFullScreenVideoCallBack));
		L.RegVar("m_errorFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_errorFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_errorFullScreenVideoCallBack));
		L.RegVar("m_cachFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_cachFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_cachFullScreenVideoCallBack));
		L.RegVar("m_showFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_showFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_showFullScreenVideoCallBack));
		L.RegVar("m_clickFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_clickFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_clickFullScreenVideoCallBack));
		L.RegVar("m_skippedFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_skippedFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_skippedFullScreenVideoCallBack));
		L.RegVar("m_completeFullScreenVideoCallBack", new LuaInterface.LuaCSFunction(get_m_completeFullScreenVideoCallBack), new LuaInterface.LuaCSFunction(set_m_completeFullScreenVideoCallBack));
		// The express group has ten System.Action fields, adding render success, render error,
		// refuse and dislike to the load, need, close, error, show and click set.
		L.RegVar("m_loadExpressCallBack", new LuaInterface.LuaCSFunction(get_m_loadExpressCallBack), new LuaInterface.LuaCSFunction(set_m_loadExpressCallBack));
		L.RegVar("m_needExpressCallBack", new LuaInterface.LuaCSFunction(get_m_needExpressCallBack), new LuaInterface.LuaCSFunction(set_m_needExpressCallBack));
		L.RegVar("m_closeExpressCallBack", new LuaInterface.LuaCSFunction(get_m_closeExpressCallBack), new LuaInterface.LuaCSFunction(set_m_closeExpressCallBack));
		L.RegVar("m_errorExpressCallBack", new LuaInterface.LuaCSFunction(get_m_errorExpressCallBack), new LuaInterface.LuaCSFunction(set_m_errorExpressCallBack));
		L.RegVar("m_showExpressCallBack", new LuaInterface.LuaCSFunction(get_m_showExpressCallBack), new LuaInterface.LuaCSFunction(set_m_showExpressCallBack));
		L.RegVar("m_clickExpressCallBack", new LuaInterface.LuaCSFunction(get_m_clickExpressCallBack), new LuaInterface.LuaCSFunction(set_m_clickExpressCallBack));
		L.RegVar("m_renderErrorExpressCallBack", new LuaInterface.LuaCSFunction(get_m_renderErrorExpressCallBack), new LuaInterface.LuaCSFunction(set_m_renderErrorExpressCallBack));
		L.RegVar("m_renderSuccExpressCallBack", new LuaInterface.LuaCSFunction(get_m_renderSuccExpressCallBack), new LuaInterface.LuaCSFunction(set_m_renderSuccExpressCallBack));
		L.RegVar("m_refuseExpressCallBack", new LuaInterface.LuaCSFunction(get_m_refuseExpressCallBack), new LuaInterface.LuaCSFunction(set_m_refuseExpressCallBack));
		L.RegVar("m_dislikeExpressCallBack", new LuaInterface.LuaCSFunction(get_m_dislikeExpressCallBack), new LuaInterface.LuaCSFunction(set_m_dislikeExpressCallBack));
		// These six fields carry no ad-kind prefix in their names; like the rest they are plain
		// System.Action fields on the manager.
		L.RegVar("m_idleCallBack", new LuaInterface.LuaCSFunction(get_m_idleCallBack), new LuaInterface.LuaCSFunction(set_m_idleCallBack));
		L.RegVar("m_downloadActiveCallBack", new LuaInterface.LuaCSFunction(get_m_downloadActiveCallBack), new LuaInterface.LuaCSFunction(set_m_downloadActiveCallBack));
		L.RegVar("m_downloadPausedCallBack", new LuaInterface.LuaCSFunction(get_m_downloadPausedCallBack), new LuaInterface.LuaCSFunction(set_m_downloadPausedCallBack));
		L.RegVar("m_downloadFailedCallBack", new LuaInterface.LuaCSFunction(get_m_downloadFailedCallBack), new LuaInterface.LuaCSFunction(set_m_downloadFailedCallBack));
		L.RegVar("m_downloadFinishedCallBack", new LuaInterface.LuaCSFunction(get_m_downloadFinishedCallBack), new LuaInterface.LuaCSFunction(set_m_downloadFinishedCallBack));
		L.RegVar("m_installedCallBack", new LuaInterface.LuaCSFunction(get_m_installedCallBack), new LuaInterface.LuaCSFunction(set_m_installedCallBack));
		// ExpressAdIsLoading is a static member of UnionManager, yet it is registered with RegVar
		// like the instance fields. Lua therefore reads and writes it through a manager reference
		// even though no instance is involved.
		L.RegVar("ExpressAdIsLoading", new LuaInterface.LuaCSFunction(get_ExpressAdIsLoading), new LuaInterface.LuaCSFunction(set_ExpressAdIsLoading));
		// Closes the table opened by BeginClass; every registration above has to come before this
		// call.
		L.EndClass();
	}

	/// <summary>
	/// Lua: manager:GetSplashAdManager(). CheckArgsCount(L, 1) counts the receiver, so any extra
	/// argument raises an error. The call returns one value, the AndroidJavaObject from
	/// UnionManager.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSplashAdManager(System.IntPtr L)
	{
		// Unlike the later bindings, this one returns directly from inside try and catch rather
		// than through a result variable, and it calls the two-argument toluaL_exception overload.
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<UnionManager> raises a Lua error if slot 1 is not a UnionManager, so the
			// cast after it only restores the static type for the call.
			UnityEngine.AndroidJavaObject o = ((UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1)).GetSplashAdManager();
			LuaInterface.ToLua.PushObject(L, o);
			// Returning 1 tells the Lua VM that one value, the object just pushed, is the call's
			// result.
			return 1;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error instead of letting it
			// unwind through the native Lua call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: manager:InitUnionSDK(). It takes nothing beyond the receiver and returns no values to
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitUnionSDK(System.IntPtr L)
	{
		// result carries the return count out of both the try and the catch branch, so the method
		// ends in a single return.
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			// An exception thrown during setup inside UnionManager is caught below, so a failed
			// init shows up in Lua as an error rather than as a normal return.
			unionManager.InitUnionSDK();
			// Zero means no values were pushed, so a Lua caller that assigns the result gets nil.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:LoadNativeNannerAd(posId). CheckArgsCount(L, 2) demands exactly the receiver
	/// plus one argument, so a missing or extra argument raises before anything is forwarded.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadNativeNannerAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			// CheckString raises a Lua error if slot 2 cannot be read as a string, so UnionManager
			// is handed a string for posId.
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			unionManager.LoadNativeNannerAd(posId);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same two-slot layout as LoadNativeNannerAd: the receiver, then posId, forwarded unchanged to
	/// UnionManager.LoadNativeIntersititialAd.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadNativeIntersititialAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			unionManager.LoadNativeIntersititialAd(posId);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:LoadRewardAd(posId, userId, orientation, playTime, extra, s), seven slots
	/// counting the receiver. The values are positional, and five of them are strings, so swapping
	/// two string arguments in Lua is not detected here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadRewardAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			string userId = LuaInterface.ToLua.CheckString(L, 3);
			string orientation = LuaInterface.ToLua.CheckString(L, 4);
			// luaL_checknumber yields a double, and the int cast drops the fraction toward zero:
			// 30.9 becomes 30 and -2.5 becomes -2.
			int playTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			string extra = LuaInterface.ToLua.CheckString(L, 6);
			// The last string is read like the others and passed unchanged as the sixth parameter.
			string s = LuaInterface.ToLua.CheckString(L, 7);
			// result stays 0, so Lua gets no status back from the load request itself.
			unionManager.LoadRewardAd(posId, userId, orientation, playTime, extra, s);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:ShowRewardAd(). It takes only the receiver and checks nothing about whether a
	/// reward ad has loaded; that state is left to UnionManager.ShowRewardAd.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowRewardAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.ShowRewardAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same seven-slot argument list and checks as LoadRewardAd, forwarded to the express variant.
	/// Because the two lists match, Lua can switch between them by changing only the method name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadExpressRewardAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			string userId = LuaInterface.ToLua.CheckString(L, 3);
			string orientation = LuaInterface.ToLua.CheckString(L, 4);
			// Same truncation as in LoadRewardAd: 15.0 stays 15, and 15.7 becomes 15.
			int playTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			string extra = LuaInterface.ToLua.CheckString(L, 6);
			string s = LuaInterface.ToLua.CheckString(L, 7);
			unionManager.LoadExpressRewardAd(posId, userId, orientation, playTime, extra, s);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:ShowExpressRewardAd(). Receiver only, no return value, and no readiness check
	/// at this layer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowExpressRewardAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.ShowExpressRewardAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:LoadFullScreenVideoAd(posId, uid). Three slots with both arguments strings, and
	/// none of the playTime or extra values that the reward loads take.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadFullScreenVideoAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			string uid = LuaInterface.ToLua.CheckString(L, 3);
			unionManager.LoadFullScreenVideoAd(posId, uid);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to UnionManager.ShowFullScreenVideoAd and pushes nothing, so the Lua
	/// call yields no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowFullScreenVideoAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.ShowFullScreenVideoAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same receiver, posId and uid layout as LoadFullScreenVideoAd, forwarded to the express
	/// full-screen loader.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadExpressFullScreenVideoAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			string uid = LuaInterface.ToLua.CheckString(L, 3);
			unionManager.LoadExpressFullScreenVideoAd(posId, uid);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to ShowExpressFullScreenVideoAd with no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowExpressFullScreenVideoAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.ShowExpressFullScreenVideoAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:LoadExpressBannerAd(posId). Two slots, with a single string id after the
	/// receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadExpressBannerAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			unionManager.LoadExpressBannerAd(posId);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:ShowExpressBannerAd(x, y). Three slots; both coordinates are Lua numbers
	/// narrowed to float before the call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowExpressBannerAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			// The double-to-float cast keeps a value such as 100.25 exactly, but rounds any value
			// that needs more precision than a float holds to the nearest float.
			float x = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float y = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			unionManager.ShowExpressBannerAd(x, y);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:LoadExpressInterstitialAd(posId). Two slots, mirroring the banner loader.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadExpressInterstitialAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			unionManager.LoadExpressInterstitialAd(posId);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:ShowExpressInterstitialAd(left, top). Three slots; the two numbers are narrowed
	/// to float in the same way as the banner coordinates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowExpressInterstitialAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			float left = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float top = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			unionManager.ShowExpressInterstitialAd(left, top);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: local ok = manager:LoadExpressFeedAd(posId, s). This is the only load binding that
	/// returns a value: the boolean UnionManager gives back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadExpressFeedAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			string s = LuaInterface.ToLua.CheckString(L, 3);
			bool b = unionManager.LoadExpressFeedAd(posId, s);
			// lua_pushboolean places the bool on the stack, and result becomes 1 so Lua receives
			// it. With a count of 0, the Lua caller's ok would be nil.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:ShowExpressFeedAd(x, y, w, h), five slots. For example,
	/// manager:ShowExpressFeedAd(0, 200, 720, 300) forwards x=0, y=200, w=720 and h=300 as floats.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowExpressFeedAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			float x = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float y = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float w = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			float h = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			unionManager.ShowExpressFeedAd(x, y, w, h);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:RemoveExpressFeedAd(). Receiver only, forwarded without arguments and with no
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveExpressFeedAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.RemoveExpressFeedAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:LoadSplashAd(posId). Two slots, with a single string id.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSplashAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			unionManager.LoadSplashAd(posId);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same layout as LoadSplashAd, forwarded to the express splash loader.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadExpressSplashAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			string posId = LuaInterface.ToLua.CheckString(L, 2);
			unionManager.LoadExpressSplashAd(posId);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:ShowNativeNannerAd(x, y). Three slots; both numbers are narrowed from double to
	/// float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowNativeNannerAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			float x = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float y = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			unionManager.ShowNativeNannerAd(x, y);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:ShowNativeIntersititialAd(left, top). Three slots; the numbers are narrowed to
	/// float the same way as in the native banner show.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowNativeIntersititialAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			float left = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float top = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			unionManager.ShowNativeIntersititialAd(left, top);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:GetNativeAdManager(). It returns one value, the AndroidJavaObject from
	/// UnionManager.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNativeAdManager(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			UnityEngine.AndroidJavaObject nativeAdManager = unionManager.GetNativeAdManager();
			// PushObject wraps the Java object as userdata so Lua can hold it, and result 1
			// reports that single value.
			LuaInterface.ToLua.PushObject(L, nativeAdManager);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:GetActivity(). Same shape as GetNativeAdManager, returning the activity object
	/// that UnionManager provides.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetActivity(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			UnityEngine.AndroidJavaObject activity = unionManager.GetActivity();
			LuaInterface.ToLua.PushObject(L, activity);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: manager:DisposeAds(). Receiver only, with no arguments and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeAds(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.DisposeAds();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to DisposeExpressRewardAd and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeExpressRewardAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.DisposeExpressRewardAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to DisposeExpressFullScreenVideoAd and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeExpressFullScreenVideoAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.DisposeExpressFullScreenVideoAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to DisposeExpressBannerAd and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeExpressBannerAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.DisposeExpressBannerAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to DisposeExpressInterstitialAd and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeExpressInterstitialAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.DisposeExpressInterstitialAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to DisposeExpressFeedAd, an entry separate from RemoveExpressFeedAd.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeExpressFeedAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.DisposeExpressFeedAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver only. Forwards to DisposeSplashAd, the one splash entry that is not a loader.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DisposeSplashAd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			unionManager.DisposeSplashAd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua: local shown = manager:GetRewardVideoAdShow(). It returns one boolean, obtained through
	/// the UnionManager method rather than by reading m_bRewardVideoAdShow directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRewardVideoAdShow(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnionManager unionManager = (UnionManager)LuaInterface.ToLua.CheckObject<UnionManager>(L, 1);
			bool rewardVideoAdShow = unionManager.GetRewardVideoAdShow();
			// After the push, result 1 hands that boolean back to Lua as the call's only value.
			LuaInterface.LuaDLL.lua_pushboolean(L, rewardVideoAdShow);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Runs for a == b when both operands share this class's __eq. ToObject reads each slot without
	/// a type check, and the cast to UnityEngine.Object throws for anything else, which the catch
	/// reports as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This == is UnityEngine.Object's overloaded operator. It compares the underlying
			// objects and also counts a destroyed object as equal to null.
			bool b = x == y;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getter for manager.m_loadSplashAdCallBack. Unlike the method bindings it does no argument
	/// count check, so extra Lua arguments are ignored. It pushes the stored System.Action as its
	/// single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_loadSplashAdCallBack(System.IntPtr L)
	{
		// result is declared outside try so the catch can pass along whatever was read from slot
		// 1, which is null when the receiver was nil, together with the nil-index message.
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			// A nil receiver casts to null and the field access throws; a receiver of another type
			// throws on the cast. Both cases end in the catch.
			System.Action mLoadSplashAdCallBack = ((UnionManager)result).m_loadSplashAdCallBack;
			// ToLua.Push hands the delegate to Lua as the single value this getter returns.
			LuaInterface.ToLua.Push(L, mLoadSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			// The message names the field, so a Lua error from reading through a nil manager
			// points at the property being accessed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_needSplashAdCallBack from the receiver in slot 1 and pushes it, with the same
	/// receiver handling and nil-index message pattern as the load splash getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_needSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mNeedSplashAdCallBack = ((UnionManager)result).m_needSplashAdCallBack;
			LuaInterface.ToLua.Push(L, mNeedSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes the m_errorSplashAdCallBack delegate stored on the manager at the moment of the read.
	/// A later assignment through the setter is seen only by a later read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_errorSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mErrorSplashAdCallBack = ((UnionManager)result).m_errorSplashAdCallBack;
			LuaInterface.ToLua.Push(L, mErrorSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_showSplashAdCallBack as one value. Slot 1 is read with ToObject rather than
	/// CheckObject, so a wrong receiver type surfaces as a cast exception caught below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_showSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mShowSplashAdCallBack = ((UnionManager)result).m_showSplashAdCallBack;
			LuaInterface.ToLua.Push(L, mShowSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads the click splash delegate. The catch message is specific to m_clickSplashAdCallBack,
	/// so a failure names this field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_clickSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mClickSplashAdCallBack = ((UnionManager)result).m_clickSplashAdCallBack;
			LuaInterface.ToLua.Push(L, mClickSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_skipSplashAdCallBack. It takes only the receiver, and any further stack values are
	/// not examined.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_skipSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mSkipSplashAdCallBack = ((UnionManager)result).m_skipSplashAdCallBack;
			LuaInterface.ToLua.Push(L, mSkipSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_skipSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns the stored m_timeOverSplashAdCallBack delegate to Lua as one result, with the same
	/// nil-receiver handling as the other splash getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_timeOverSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mTimeOverSplashAdCallBack = ((UnionManager)result).m_timeOverSplashAdCallBack;
			LuaInterface.ToLua.Push(L, mTimeOverSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_timeOverSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_closeSplashAdCallBack, the last of the eight splash delegates, and pushes it for
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_closeSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCloseSplashAdCallBack = ((UnionManager)result).m_closeSplashAdCallBack;
			LuaInterface.ToLua.Push(L, mCloseSplashAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_loadNativeAdCallBack, the first of the six native ad delegates. It reads the
	/// receiver from slot 1 and returns one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_loadNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mLoadNativeAdCallBack = ((UnionManager)result).m_loadNativeAdCallBack;
			LuaInterface.ToLua.Push(L, mLoadNativeAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_needNativeAdCallBack. A failure to cast the receiver reports the field-specific
	/// nil-index message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_needNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mNeedNativeAdCallBack = ((UnionManager)result).m_needNativeAdCallBack;
			LuaInterface.ToLua.Push(L, mNeedNativeAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns the m_errorNativeAdCallBack delegate currently held by the manager.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_errorNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mErrorNativeAdCallBack = ((UnionManager)result).m_errorNativeAdCallBack;
			LuaInterface.ToLua.Push(L, mErrorNativeAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_showNativeAdCallBack from slot 1's manager and pushes it unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_showNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mShowNativeAdCallBack = ((UnionManager)result).m_showNativeAdCallBack;
			LuaInterface.ToLua.Push(L, mShowNativeAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_clickNativeAdCallBack as the single return value. It does not check the argument
	/// count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_clickNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mClickNativeAdCallBack = ((UnionManager)result).m_clickNativeAdCallBack;
			LuaInterface.ToLua.Push(L, mClickNativeAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_dismissNativeAdCallBack. This is the only native delegate without a counterpart
	/// among the splash fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_dismissNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mDismissNativeAdCallBack = ((UnionManager)result).m_dismissNativeAdCallBack;
			LuaInterface.ToLua.Push(L, mDismissNativeAdCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_dismissNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_loadRewardVideoCallBack, the first of the nine reward video delegates. It has
	/// the same receiver handling as the splash and native getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_loadRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mLoadRewardVideoCallBack = ((UnionManager)result).m_loadRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mLoadRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_needRewardVideoCallBack from the manager in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_needRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mNeedRewardVideoCallBack = ((UnionManager)result).m_needRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mNeedRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns the stored m_closeRewardVideoCallBack to Lua as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_closeRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCloseRewardVideoCallBack = ((UnionManager)result).m_closeRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mCloseRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_errorRewardVideoCallBack. A nil or mistyped receiver ends in the catch with the
	/// field-specific message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_errorRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mErrorRewardVideoCallBack = ((UnionManager)result).m_errorRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mErrorRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_cachRewardVideoCallBack, taken as it stands on the manager at call time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_cachRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCachRewardVideoCallBack = ((UnionManager)result).m_cachRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mCachRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_cachRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_showRewardVideoCallBack. Only slot 1 is read; extra Lua arguments are ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_showRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mShowRewardVideoCallBack = ((UnionManager)result).m_showRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mShowRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_clickRewardVideoCallBack as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_clickRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mClickRewardVideoCallBack = ((UnionManager)result).m_clickRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mClickRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_completeRewardVideoCallBack from the manager and returns it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_completeRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCompleteRewardVideoCallBack = ((UnionManager)result).m_completeRewardVideoCallBack;
			LuaInterface.ToLua.Push(L, mCompleteRewardVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_completeRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// The pushed delegate is a System.Action&lt;string&gt;, the only delegate field in this class
	/// that takes a parameter, so Push receives that type rather than System.Action.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_rewardVerifyCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action<string> mRewardVerifyCallBack = ((UnionManager)result).m_rewardVerifyCallBack;
			LuaInterface.ToLua.Push(L, mRewardVerifyCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_rewardVerifyCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes the bool field with lua_pushboolean, so Lua sees true or false rather than userdata.
	/// This reads the field itself, separately from GetRewardVideoAdShow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_bRewardVideoAdShow(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			bool mBRewardVideoAdShow = ((UnionManager)result).m_bRewardVideoAdShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, mBRewardVideoAdShow);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_bRewardVideoAdShow on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_loadFullScreenVideoCallBack, the first of the nine full-screen video delegates,
	/// returning one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_loadFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mLoadFullScreenVideoCallBack = ((UnionManager)result).m_loadFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mLoadFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_needFullScreenVideoCallBack from the manager found in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_needFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mNeedFullScreenVideoCallBack = ((UnionManager)result).m_needFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mNeedFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_closeFullScreenVideoCallBack. A cast failure reports the nil-index message for
	/// this field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_closeFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCloseFullScreenVideoCallBack = ((UnionManager)result).m_closeFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mCloseFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_errorFullScreenVideoCallBack and pushes it unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_errorFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mErrorFullScreenVideoCallBack = ((UnionManager)result).m_errorFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mErrorFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_cachFullScreenVideoCallBack as stored on the manager at call time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_cachFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCachFullScreenVideoCallBack = ((UnionManager)result).m_cachFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mCachFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_cachFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_showFullScreenVideoCallBack as the getter's single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_showFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mShowFullScreenVideoCallBack = ((UnionManager)result).m_showFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mShowFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_clickFullScreenVideoCallBack. It does no argument count check, like the other field
	/// getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_clickFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mClickFullScreenVideoCallBack = ((UnionManager)result).m_clickFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mClickFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_skippedFullScreenVideoCallBack, the one full-screen field with no reward video
	/// counterpart.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_skippedFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mSkippedFullScreenVideoCallBack = ((UnionManager)result).m_skippedFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mSkippedFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_skippedFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_completeFullScreenVideoCallBack, the last of the full-screen getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_completeFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCompleteFullScreenVideoCallBack = ((UnionManager)result).m_completeFullScreenVideoCallBack;
			LuaInterface.ToLua.Push(L, mCompleteFullScreenVideoCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_completeFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_loadExpressCallBack, the first of the ten express delegates. It reads the
	/// receiver in slot 1 and pushes one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_loadExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mLoadExpressCallBack = ((UnionManager)result).m_loadExpressCallBack;
			LuaInterface.ToLua.Push(L, mLoadExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_needExpressCallBack from the manager.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_needExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mNeedExpressCallBack = ((UnionManager)result).m_needExpressCallBack;
			LuaInterface.ToLua.Push(L, mNeedExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns the stored m_closeExpressCallBack delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_closeExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mCloseExpressCallBack = ((UnionManager)result).m_closeExpressCallBack;
			LuaInterface.ToLua.Push(L, mCloseExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_errorExpressCallBack. Receiver errors end in the catch with this field's name in the
	/// message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_errorExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mErrorExpressCallBack = ((UnionManager)result).m_errorExpressCallBack;
			LuaInterface.ToLua.Push(L, mErrorExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_showExpressCallBack as one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_showExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mShowExpressCallBack = ((UnionManager)result).m_showExpressCallBack;
			LuaInterface.ToLua.Push(L, mShowExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_clickExpressCallBack from the manager in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_clickExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mClickExpressCallBack = ((UnionManager)result).m_clickExpressCallBack;
			LuaInterface.ToLua.Push(L, mClickExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_renderErrorExpressCallBack, one of the two render delegates that only the express
	/// group has.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_renderErrorExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mRenderErrorExpressCallBack = ((UnionManager)result).m_renderErrorExpressCallBack;
			LuaInterface.ToLua.Push(L, mRenderErrorExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_renderErrorExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_renderSuccExpressCallBack, the render success counterpart of the getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_renderSuccExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mRenderSuccExpressCallBack = ((UnionManager)result).m_renderSuccExpressCallBack;
			LuaInterface.ToLua.Push(L, mRenderSuccExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_renderSuccExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_refuseExpressCallBack as stored at the moment of the read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_refuseExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mRefuseExpressCallBack = ((UnionManager)result).m_refuseExpressCallBack;
			LuaInterface.ToLua.Push(L, mRefuseExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_refuseExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_dislikeExpressCallBack, the last of the express delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_dislikeExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mDislikeExpressCallBack = ((UnionManager)result).m_dislikeExpressCallBack;
			LuaInterface.ToLua.Push(L, mDislikeExpressCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_dislikeExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_idleCallBack, the first of the six unprefixed fields. It has the same receiver
	/// and error handling as the ad-specific getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_idleCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mIdleCallBack = ((UnionManager)result).m_idleCallBack;
			LuaInterface.ToLua.Push(L, mIdleCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_idleCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_downloadActiveCallBack from the manager in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_downloadActiveCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mDownloadActiveCallBack = ((UnionManager)result).m_downloadActiveCallBack;
			LuaInterface.ToLua.Push(L, mDownloadActiveCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadActiveCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_downloadPausedCallBack as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_downloadPausedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mDownloadPausedCallBack = ((UnionManager)result).m_downloadPausedCallBack;
			LuaInterface.ToLua.Push(L, mDownloadPausedCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadPausedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads m_downloadFailedCallBack and pushes it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_downloadFailedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mDownloadFailedCallBack = ((UnionManager)result).m_downloadFailedCallBack;
			LuaInterface.ToLua.Push(L, mDownloadFailedCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadFailedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Pushes m_downloadFinishedCallBack as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_downloadFinishedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mDownloadFinishedCallBack = ((UnionManager)result).m_downloadFinishedCallBack;
			LuaInterface.ToLua.Push(L, mDownloadFinishedCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadFinishedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Returns m_installedCallBack, the last instance field getter in the class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_installedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			System.Action mInstalledCallBack = ((UnionManager)result).m_installedCallBack;
			LuaInterface.ToLua.Push(L, mInstalledCallBack);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_installedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Reads the static UnionManager.ExpressAdIsLoading without looking at any stack slot, so the
	/// result is the same through any manager reference Lua uses.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ExpressAdIsLoading(System.IntPtr L)
	{
		int result;
		try
		{
			// No receiver is needed because the flag belongs to the class. The only failure path
			// is an exception from reading it, which goes to the catch.
			LuaInterface.LuaDLL.lua_pushboolean(L, UnionManager.ExpressAdIsLoading);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Setter for manager.m_loadSplashAdCallBack = fn. Slot 1 is the manager, slot 2 the Lua
	/// function, and the call returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_loadSplashAdCallBack(System.IntPtr L)
	{
		// Declared outside try so the catch can pass toluaL_exception the receiver read so far,
		// which is null when slot 1 was nil.
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			// The cast throws for a receiver of another type. A nil receiver casts to null and
			// instead fails at the field assignment below.
			UnionManager unionManager = (UnionManager)result;
			// CheckDelegate<System.Action> converts slot 2 into a System.Action and raises if it
			// cannot. This happens before the field is touched, so a bad value leaves the old
			// delegate in place.
			System.Action m_loadSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces the stored delegate instead of combining with it, so only
			// the most recently set Lua function stays attached.
			unionManager.m_loadSplashAdCallBack = m_loadSplashAdCallBack;
			// Zero results, since a Lua assignment expects nothing back.
			return 0;
		}
		catch (System.Exception e)
		{
			// Uses the same field-specific message as the getter, so read and write failures on
			// this field read alike in Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 into m_needSplashAdCallBack after converting it to System.Action. Assignment
	/// replaces any earlier delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_needSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_needSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_needSplashAdCallBack = m_needSplashAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_errorSplashAdCallBack. A value that CheckDelegate rejects raises before the field
	/// changes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_errorSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_errorSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_errorSplashAdCallBack = m_errorSplashAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_showSplashAdCallBack with the delegate built from slot 2. Nothing is pushed back
	/// to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_showSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_showSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_showSplashAdCallBack = m_showSplashAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_clickSplashAdCallBack, with the receiver read from slot 1 without a type check and
	/// cast afterwards.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_clickSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_clickSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_clickSplashAdCallBack = m_clickSplashAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores the converted slot 2 value in m_skipSplashAdCallBack, overwriting rather than adding
	/// to the previous one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_skipSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_skipSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_skipSplashAdCallBack = m_skipSplashAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_skipSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_timeOverSplashAdCallBack. A nil manager reaches the catch with this field's
	/// nil-index message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_timeOverSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_timeOverSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_timeOverSplashAdCallBack = m_timeOverSplashAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_timeOverSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_closeSplashAdCallBack, the last of the splash setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_closeSplashAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_closeSplashAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_closeSplashAdCallBack = m_closeSplashAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeSplashAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_loadNativeAdCallBack, following the same read, convert, then assign order as
	/// the splash setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_loadNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_loadNativeAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_loadNativeAdCallBack = m_loadNativeAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_needNativeAdCallBack from slot 2 once CheckDelegate accepts it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_needNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_needNativeAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_needNativeAdCallBack = m_needNativeAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_errorNativeAdCallBack. A rejected value leaves the previous delegate untouched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_errorNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_errorNativeAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_errorNativeAdCallBack = m_errorNativeAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores the slot 2 delegate in m_showNativeAdCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_showNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_showNativeAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_showNativeAdCallBack = m_showNativeAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_clickNativeAdCallBack, replacing any delegate assigned earlier.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_clickNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_clickNativeAdCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_clickNativeAdCallBack = m_clickNativeAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_dismissNativeAdCallBack. Conversion happens before assignment, so a failure
	/// leaves the field as it was.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_dismissNativeAdCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_dismissNativeAdCallBack =
				(System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_dismissNativeAdCallBack = m_dismissNativeAdCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_dismissNativeAdCallBack on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_loadRewardVideoCallBack. Slot 2 becomes a System.Action that overwrites the
	/// stored one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_loadRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_loadRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_loadRewardVideoCallBack = m_loadRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_needRewardVideoCallBack from the converted slot 2 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_needRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_needRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_needRewardVideoCallBack = m_needRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_closeRewardVideoCallBack, with the usual nil-receiver message on failure.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_closeRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_closeRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_closeRewardVideoCallBack = m_closeRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores the slot 2 delegate in m_errorRewardVideoCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_errorRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_errorRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_errorRewardVideoCallBack = m_errorRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_cachRewardVideoCallBack, replacing whatever was there.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_cachRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_cachRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_cachRewardVideoCallBack = m_cachRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_cachRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_showRewardVideoCallBack after CheckDelegate accepts slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_showRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_showRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_showRewardVideoCallBack = m_showRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_clickRewardVideoCallBack. Nothing is returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_clickRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_clickRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_clickRewardVideoCallBack = m_clickRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores m_completeRewardVideoCallBack from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_completeRewardVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_completeRewardVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_completeRewardVideoCallBack = m_completeRewardVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_completeRewardVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is converted with CheckDelegate&lt;System.Action&lt;string&gt;&gt;, so the stored
	/// delegate takes a single string argument when invoked. A Lua function assigned here should
	/// expect that parameter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_rewardVerifyCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action<string> m_rewardVerifyCallBack = (System.Action<string>)LuaInterface.ToLua.CheckDelegate<System.Action<string>>(L, 2);
			unionManager.m_rewardVerifyCallBack = m_rewardVerifyCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_rewardVerifyCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes the flag straight into the field without going through any UnionManager method; for
	/// example, manager.m_bRewardVideoAdShow = true stores true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_bRewardVideoAdShow(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			// If luaL_checkboolean does not accept slot 2, it raises and the field keeps its
			// previous value.
			bool m_bRewardVideoAdShow = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			unionManager.m_bRewardVideoAdShow = m_bRewardVideoAdShow;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_bRewardVideoAdShow on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_loadFullScreenVideoCallBack, using the same convert-then-assign order as the
	/// other delegate setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_loadFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_loadFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_loadFullScreenVideoCallBack = m_loadFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_needFullScreenVideoCallBack from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_needFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_needFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_needFullScreenVideoCallBack = m_needFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_closeFullScreenVideoCallBack. A rejected value changes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_closeFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_closeFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_closeFullScreenVideoCallBack = m_closeFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores the converted delegate in m_errorFullScreenVideoCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_errorFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_errorFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_errorFullScreenVideoCallBack = m_errorFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_cachFullScreenVideoCallBack, overwriting the earlier delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_cachFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_cachFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_cachFullScreenVideoCallBack = m_cachFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_cachFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_showFullScreenVideoCallBack with the slot 2 function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_showFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_showFullScreenVideoCallBack =
				(System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_showFullScreenVideoCallBack = m_showFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_clickFullScreenVideoCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_clickFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_clickFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_clickFullScreenVideoCallBack = m_clickFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores m_skippedFullScreenVideoCallBack, the full-screen-only delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_skippedFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_skippedFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_skippedFullScreenVideoCallBack = m_skippedFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_skippedFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_completeFullScreenVideoCallBack, the last full-screen setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_completeFullScreenVideoCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_completeFullScreenVideoCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_completeFullScreenVideoCallBack = m_completeFullScreenVideoCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_completeFullScreenVideoCallBack on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_loadExpressCallBack. Slot 2 becomes a System.Action that replaces the stored
	/// one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_loadExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_loadExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2)
				;
			unionManager.m_loadExpressCallBack = m_loadExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_loadExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_needExpressCallBack from the converted slot 2 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_needExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_needExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2)
				;
			unionManager.m_needExpressCallBack = m_needExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_needExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_closeExpressCallBack; a nil manager ends in the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_closeExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_closeExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2)
				;
			unionManager.m_closeExpressCallBack = m_closeExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_closeExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores the slot 2 delegate in m_errorExpressCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_errorExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_errorExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2)
				;
			unionManager.m_errorExpressCallBack = m_errorExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_errorExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_showExpressCallBack, replacing any earlier assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_showExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_showExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2)
				;
			unionManager.m_showExpressCallBack = m_showExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_showExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_clickExpressCallBack after CheckDelegate accepts slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_clickExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_clickExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2)
				;
			unionManager.m_clickExpressCallBack = m_clickExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_clickExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_renderErrorExpressCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_renderErrorExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_renderErrorExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_renderErrorExpressCallBack = m_renderErrorExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_renderErrorExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores m_renderSuccExpressCallBack from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_renderSuccExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_renderSuccExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_renderSuccExpressCallBack = m_renderSuccExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_renderSuccExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_refuseExpressCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_refuseExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_refuseExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_refuseExpressCallBack = m_refuseExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_refuseExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_dislikeExpressCallBack, the last express setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_dislikeExpressCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_dislikeExpressCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_dislikeExpressCallBack = m_dislikeExpressCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_dislikeExpressCallBack on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_idleCallBack, with the same receiver, conversion and replacement rules as the
	/// ad-specific setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_idleCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_idleCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2)
				;
			unionManager.m_idleCallBack = m_idleCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_idleCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_downloadActiveCallBack from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_downloadActiveCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_downloadActiveCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_downloadActiveCallBack = m_downloadActiveCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadActiveCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_downloadPausedCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_downloadPausedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_downloadPausedCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_downloadPausedCallBack = m_downloadPausedCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadPausedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Stores m_downloadFailedCallBack once the conversion succeeds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_downloadFailedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_downloadFailedCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_downloadFailedCallBack = m_downloadFailedCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadFailedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes m_downloadFinishedCallBack, overwriting the earlier delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_downloadFinishedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_downloadFinishedCallBack = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_downloadFinishedCallBack = m_downloadFinishedCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_downloadFinishedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Replaces m_installedCallBack, the last instance field setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_installedCallBack(System.IntPtr L)
	{
		object result = null;
		try
		{
			result = LuaInterface.ToLua.ToObject(L, 1);
			UnionManager unionManager = (UnionManager)result;
			System.Action m_installedCallBack =
				(System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			unionManager.m_installedCallBack = m_installedCallBack;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, result, "attempt to index m_installedCallBack on a nil value");
		}
	}

	/// <summary>
	/// Writes the static flag from slot 2. Slot 1 is never read, so the change is seen through
	/// every manager reference and by any C# code reading UnionManager.ExpressAdIsLoading.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ExpressAdIsLoading(System.IntPtr L)
	{
		int result;
		try
		{
			// luaL_checkboolean raises if slot 2 is not accepted as a boolean, in which case the
			// static flag keeps its old value.
			UnionManager.ExpressAdIsLoading = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
