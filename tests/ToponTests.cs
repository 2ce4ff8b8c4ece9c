/*
 * Exercises the Topon SDK, interstitial, rewarded video and native ad managers from Lua and from
 * C#. It checks the values they hand to the AnyThinkAds classes and the callbacks they raise. SDK
 * events arrive on later frames, so results are read only after Frames or LuaAfterFrame. The
 * constructor clears SDK state, PlayerPrefs and the manager singletons, so each test starts
 * without state from another.
 */
using AnyThinkAds.Api;
using Core;
using Game;
using UnityEngine;
using Xunit;

public class ToponTests : LuaTest
{
    /// <summary>
    /// xUnit builds a new instance per test, so this reset runs before every test.
    /// </summary>
    public ToponTests()
    {
        ATSDKAPI.Reset();
        PlayerPrefs.DeleteAll();
        Singleton<ToponInterstitialAdManager>.DestroyInstance();
        Singleton<ToponRewardVideoManager>.DestroyInstance();
    }

    /// <summary>Lets the events queued for the main thread, and those they queue, run.</summary>
    static void Frames()
    {
        PlayerLoop.Step();
        PlayerLoop.Step();
    }

    object LuaAfterFrame(string chunk)
    {
        // Steps first so that queued SDK callbacks have written their Lua results before the chunk
        // reads them.
        Frames();
        return Run(chunk);
    }

    [Fact]
    public void SdkStartsFromLuaWithChannelsAndAsksConsentInTheEu()
    {
        // The EU location must be set before Boot so that initialisation shows the GDPR consent
        // exactly once.
        ATSDKAPI.userLocation = ATSDKAPI.kATUserLocationInEU;
        Boot();
        Run(@"local sdk = ToponSdkManager.Instance
sdk:setChannel('huawei') sdk:setSubChannel('sub1')
results = {}
sdk:InitSDK('', 'key', function(ok) results[#results + 1] = tostring(ok) end)
sdk:InitSDK('app', 'key', function(ok) results[#results + 1] = tostring(ok) end)");
        // Channel and sub-channel reach the SDK unchanged, and debug logging is expected on.
        Assert.Equal(("huawei", "sub1", 1, true), (ATSDKAPI.channel, ATSDKAPI.subChannel, ATSDKAPI.gdprAuthShown, ATSDKAPI.logDebug));
        Assert.Equal("false,true", LuaAfterFrame("return table.concat(results, ',')"));
        // A single-argument InitSDK matches no overload.
        Assert.Contains("no overload", (string)Run("return select(2, pcall(ToponSdkManager.Instance.InitSDK, ToponSdkManager.Instance, 'a'))"));
    }

    [Fact]
    public void InitFailureCallsBackFalseAndOutsideTheEuNoConsentIsAsked()
    {
        bool? result = null;
        // Runs without Boot: empty ids fail, the callback gets false after a frame, and with no EU
        // location set no consent is shown.
        MonoSingleton<ToponSdkManager>.Instance.InitSDK("", "", ok => result = ok);
        Frames();
        Assert.False(result);
        Assert.Equal(0, ATSDKAPI.gdprAuthShown);
    }

    [Fact]
    public void InterstitialLoadsShowsAndReportsEveryEvent()
    {
        Boot();
        ATSDKAPI.initSDK("app", "key", null);
        Run(@"local m = Core.Singleton_ToponInterstitialAdManager.Instance()
events = {}
m.onInterstitialAdShow = function(id) events[#events + 1] = 'show:' .. id end
m.onInterstitialAdClose = function(id, info) events[#events + 1] = 'close:' .. id .. ':' .. info end
m.onInterstitialAdFailedToShow = function(id) events[#events + 1] = 'fail:' .. id end
m:loadOrShowInterstitialAd('i1', true)");
        Assert.Equal("show:i1,close:i1:{\"adunit_id\":\"i1\"}", LuaAfterFrame("return table.concat(events, ',')"));

        var manager = Singleton<ToponInterstitialAdManager>.Instance();
        // Passing false only loads the ad: it is ready after a frame, and no show event is added.
        manager.loadOrShowInterstitialAd("i2", false);
        Frames();
        Assert.True(manager.hasInterstitialAdReady("i2"));
        // This show consumes i2, so the following showInterstitialAd finds nothing ready and
        // reports fail:i2 after the close.
        manager.loadOrShowInterstitialAd("i2", true);
        manager.showInterstitialAd("i2");
        // An empty unit id is rejected with a log message and raises no Lua event.
        manager.loadInterstitialAd("");
        Assert.Contains(Log, l => l.Contains("unitId is null or empty"));
        Assert.Equal("show:i1,close:i1:{\"adunit_id\":\"i1\"},show:i2,close:i2:{\"adunit_id\":\"i2\"},fail:i2", LuaAfterFrame("return table.concat(events, ',')"));
    }

    [Fact]
    public void InterstitialLoadBeforeInitFails()
    {
        string failed = null;
        var manager = Singleton<ToponInterstitialAdManager>.Instance();
        manager.onInterstitialAdLoadFail = (id, code, msg) => failed = id + ":" + msg;
        // Before ATSDKAPI.initSDK the load fails with the message "SDK not initialized", passed
        // with the id to onInterstitialAdLoadFail.
        manager.loadOrShowInterstitialAd("i1", true);
        Frames();
        Assert.Equal("i1:SDK not initialized", failed);
    }

    [Fact]
    public void RewardedVideoSendsThePlayerAndServerAndRewards()
    {
        // Supplies CommonConfig with isFormalServer true. UserExtraData is expected to be "true",
        // and UserId is "0" while no player_id pref exists.
        Boot(("z_ResRoot/lua/z_global/CommonConfig.lua", "CommonConfig = { isFormalServer = true }"));
        ATSDKAPI.initSDK("app", "key", null);
        Run(@"local m = Core.Singleton_ToponRewardVideoManager.Instance()
events = {}
m.onRewardedVideoAdLoaded = function(id) events[#events + 1] = 'loaded:' .. id end
m.onReward = function(id, info) events[#events + 1] = 'reward:' .. info end
m.onRewardedVideoAdPlayClosed = function(id, isReward, info) events[#events + 1] = 'closed:' .. tostring(isReward) end
m.onRewardedVideoAdPlayFail = function(id) events[#events + 1] = 'fail:' .. id end
m:loadOrShowVideo('v1', true)");
        Assert.Equal("loaded:v1,reward:{\"adunit_id\":\"v1\"},closed:true", LuaAfterFrame("return table.concat(events, ',')"));
        Assert.Equal("0", ATRewardedVideo.Instance.lastExtra["UserId"]);
        Assert.Equal("true", ATRewardedVideo.Instance.lastExtra["UserExtraData"]);

        // Once player_id is stored, the next load sends it as UserId.
        PlayerPrefs.SetString("player_id", "77");
        var manager = Singleton<ToponRewardVideoManager>.Instance();
        manager.loadOrShowVideo("v1", false);
        Frames();
        Assert.Equal("77", ATRewardedVideo.Instance.lastExtra["UserId"]);
        Assert.True(manager.isReady());
        // checkAdStatus reports isLoading and isReady as a JSON object.
        Assert.Equal("{\"isLoading\":false,\"isReady\":true}", manager.checkAdStatus());
        // The first showVideo consumes the loaded ad; the second has nothing to play and produces
        // fail:v1.
        manager.showVideo();
        manager.showVideo();
        Assert.EndsWith("closed:true,fail:v1", (string)LuaAfterFrame("return table.concat(events, ',')"));
    }

    [Fact]
    public void RewardedVideoLoadsNothingWithoutCommonConfig()
    {
        // Without Boot no CommonConfig is present, so loadVideo logs about it and loads nothing.
        Application.persistentDataPath = DataPath;
        ATSDKAPI.initSDK("app", "key", null);
        Singleton<ToponRewardVideoManager>.Instance().loadVideo("v1");
        Assert.False(ATRewardedVideo.Instance.hasAdReady("v1"));
        Assert.Contains(Log, l => l.Contains("CommonConfig"));
    }

    [Fact]
    public void NativeAdLoadsOnceShowsWithItsLayoutAndClosesOnTheButton()
    {
        ATSDKAPI.initSDK("app", "key", null);
        var native = MonoSingleton<ToponNativeManager>.Instance;
        string impressed = null;
        native.m_onAdImpressed = (id, info) => impressed = id;
        native.loadOrShowNative("n1", true, 10, 20, 300, 200);
        // A second call while n1 is still loading starts no new load, since the size sent stays
        // 300 wide. Its layout, 0,0,1,1, is the one used when the ad shows.
        native.loadOrShowNative("n1", true, 0, 0, 1, 1);
        Assert.Equal(300, ((ATSize)ATNativeAd.Instance.lastExtra[ATNativeAdLoadingExtra.kATNativeAdLoadingExtraNativeAdSizeStruct]).width);
        Frames();
        Assert.Equal("n1", impressed);
        var view = ATNativeAd.Instance.shown["n1"];
        Assert.Equal((0, 0, 1, 1), (view.config.parentProperty.x, view.config.parentProperty.y, view.config.parentProperty.width, view.config.parentProperty.height));
        // The call-to-action button is expected at width 900.
        Assert.Equal(900, view.config.ctaButtonProperty.width);

        // The close button removes the view and resets hasAd, isLoading and needShow.
        ATNativeAd.Instance.clickCloseButton("n1");
        Frames();
        Assert.Empty(ATNativeAd.Instance.shown);
        Assert.False(native.hasAd || native.isLoading || native.needShow);

        // Loading with false keeps the ad without showing it.
        native.loadOrShowNative("n2", false, 0, 0, 300, 200);
        Frames();
        Assert.True(native.hasAd && !ATNativeAd.Instance.shown.ContainsKey("n2"));
        // A later show call on an already loaded ad shows it at once, with the new x of 5, before
        // any frame runs.
        native.loadOrShowNative("n2", true, 5, 5, 300, 200);
        Assert.Equal(5, ATNativeAd.Instance.shown["n2"].config.parentProperty.x);
        Frames();
        // Showing n3 replaces n2, so exactly one view remains.
        native.loadOrShowNative("n3", true, 0, 0, 300, 200);
        Frames();
        Assert.Equal(new[] { "n3" }, ATNativeAd.Instance.shown.Keys);
        native.cleanView();
        Assert.Empty(ATNativeAd.Instance.shown);
    }
}
