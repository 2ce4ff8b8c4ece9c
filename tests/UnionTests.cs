/*
 * Tests UnionManager's ad flows (reward, full-screen, express feed and banner, splash, native)
 * from Lua. Every callback field is hooked by the Events chunk into one event list. Tests read
 * that list with Take after three frames and compare it with the expected sequence, while AdNative
 * records the last slot, loaded ad and shown ad for C# checks. The constructor resets Pangle and
 * the static loading flag, so tests do not affect each other.
 */
using ByteDance.Union;
using UnityEngine;
using Xunit;

public class UnionTests : LuaTest
{
    /// <summary>
    /// For each ad kind and event word, tries to hook m_&lt;event&gt;&lt;kind&gt;CallBack, with
    /// pcall skipping fields that do not exist. Each event is logged as the name minus m_ and
    /// CallBack, joined with its arguments by colons; take returns the joined list and empties it.
    /// </summary>
    const string Events = @"
mgr = UnionManager.Instance
ev = {}
local function on(field) mgr[field] = function(...) ev[#ev + 1] = table.concat({field:gsub('^m_', ''):gsub('CallBack$', ''), ...}, ':') end end
for _, kind in ipairs({'SplashAd', 'NativeAd', 'RewardVideo', 'FullScreenVideo', 'Express'}) do
  for _, what in ipairs({'load', 'need', 'close', 'error', 'cach', 'show', 'click', 'complete', 'skip', 'timeOver', 'dismiss', 'skipped', 'renderError', 'renderSucc', 'refuse', 'dislike'}) do
    pcall(on, 'm_' .. what .. kind .. 'CallBack')
  end
end
on('m_rewardVerifyCallBack')
function take() local s = table.concat(ev, ',') ev = {} return s end
";

    public UnionTests()
    {
        Pangle.Reset();
        // ExpressAdIsLoading is static and would otherwise carry over between tests.
        UnionManager.ExpressAdIsLoading = false;
    }

    string Take()
    {
        PlayerLoop.Step();
        PlayerLoop.Step();
        PlayerLoop.Step();
        return (string)Run("return take()");
    }

    [Fact]
    public void RewardVideoLoadsShowsVerifiesAndCloses()
    {
        Boot();
        // A reward amount of 10.9 reaches the slot as 10, and orientation is expected vertical
        // when none is given.
        Run(Events + "mgr:InitUnionSDK() mgr:LoadRewardAd('p1', 'u1', '1', 10.9, 'ex', 'gold')");
        var slot = AdNative.LastSlot;
        Assert.Equal(("p1", "u1", AdOrientation.Vertical, 10, "ex", "gold"), (slot.CodeId, slot.UserId, slot.Orientation, slot.RewardAmount, slot.MediaExtra, slot.RewardName));
        Assert.Equal("loadRewardVideo,cachRewardVideo", Take());
        // GetRewardVideoAdShow is true while the video shows and false after it closes.
        Run("mgr.m_showRewardVideoCallBack = function() ev[#ev + 1] = 'showing:' .. tostring(mgr:GetRewardVideoAdShow()) end mgr:ShowRewardAd()");
        Assert.Equal("showing:true,completeRewardVideo,rewardVerify:True,10,gold,closeRewardVideo,needRewardVideo", Take());
        Assert.Equal(false, Run("return mgr:GetRewardVideoAdShow()"));
        Run("mgr:ShowRewardAd()");
        // After close, no ad is loaded, so a second show reports an error.
        Assert.Equal("errorRewardVideo", Take());

        // The string 'horizontal' selects AdOrientation.Horizontal.
        Run("mgr:LoadExpressRewardAd('p2', 'u2', 'horizontal', 1, '', 'coin')");
        Assert.Equal(AdOrientation.Horizontal, AdNative.LastSlot.Orientation);
        Take();
        // Showing after dispose finds no ad and reports errorRewardVideo.
        Run("mgr:DisposeExpressRewardAd() mgr:ShowExpressRewardAd()");
        Assert.True(AdNative.LastLoaded.IsDisposed);
        Assert.Equal("errorRewardVideo", Take());
        Assert.Contains("no overload", (string)Run("return select(2, pcall(mgr.LoadRewardAd, mgr, 'p1'))"));
    }

    [Fact]
    public void LoadsBeforeTheSdkStartsAndShowsWithNothingLoadedReportErrors()
    {
        Boot();
        // Without InitUnionSDK, every load reports an error for its kind.
        Run(Events + "mgr:LoadFullScreenVideoAd('f1', 'u') mgr:LoadSplashAd('s1') mgr:LoadNativeNannerAd('n1') mgr:LoadExpressBannerAd('b1')");
        Assert.Equal("errorFullScreenVideo,errorSplashAd,errorNativeAd,errorExpress", Take());
        Run("mgr:ShowFullScreenVideoAd() mgr:ShowExpressFullScreenVideoAd() mgr:ShowNativeIntersititialAd(1, 2) mgr:ShowExpressInterstitialAd(1, 2) mgr:ShowExpressRewardAd()");
        Assert.Equal("errorFullScreenVideo,errorFullScreenVideo,errorNativeAd,errorExpress,errorRewardVideo", Take());
    }

    [Fact]
    public void FullScreenVideoAndExpressVariantPlayToTheEnd()
    {
        Boot();
        Run(Events + "mgr:InitUnionSDK() mgr:LoadExpressFullScreenVideoAd('f2', 'u9')");
        Assert.Equal(("f2", "u9"), (AdNative.LastSlot.CodeId, AdNative.LastSlot.UserId));
        Assert.Equal("loadFullScreenVideo,cachFullScreenVideo", Take());
        Run("mgr:ShowExpressFullScreenVideoAd()");
        Assert.Equal("showFullScreenVideo,completeFullScreenVideo,closeFullScreenVideo,needFullScreenVideo", Take());
    }

    [Fact]
    public void ExpressFeedLoadsOneAtATimeRendersShowsAndIsReleased()
    {
        Boot();
        Run(Events + "mgr:InitUnionSDK()");
        // The first feed load returns true and sets the loading flag; a second load during it
        // returns false.
        Assert.Equal("true|true|false", Run("local a = mgr:LoadExpressFeedAd('e1', 'extra') return tostring(a) .. '|' .. tostring(mgr.ExpressAdIsLoading) .. '|' .. tostring(mgr:LoadExpressFeedAd('e2', ''))"));
        Assert.Equal(("e1", "extra"), (AdNative.LastSlot.CodeId, AdNative.LastSlot.MediaExtra));
        Assert.Equal("loadExpress,renderSuccExpress", Take());
        Assert.Equal(false, Run("return UnionManager.ExpressAdIsLoading"));
        Run("mgr:ShowExpressFeedAd(1, 2, 300, 150)");
        var feed = (ExpressAd)AdNative.LastShown;
        Assert.Equal(new Rect(1, 2, 300, 150), feed.ShownAt);
        feed.Click();
        feed.Dislike(false);
        feed.Dislike(true);
        Run("mgr:RemoveExpressFeedAd() mgr:DisposeExpressFeedAd()");
        Assert.Equal("showExpress,clickExpress,refuseExpress,dislikeExpress,closeExpress,needExpress", Take());
        Assert.True(feed.IsDisposed);

        Run("mgr:LoadExpressBannerAd('b1')");
        Take();
        Run("mgr:ShowExpressBannerAd(10, 20) mgr:DisposeExpressBannerAd() mgr:ShowExpressBannerAd(10, 20)");
        // The banner shows at (10,20) with size 600 by 300. After dispose, the second show reports
        // errorExpress.
        Assert.Equal(new Rect(10, 20, 600, 300), AdNative.LastShown.ShownAt);
        Assert.True(AdNative.LastShown.IsDisposed);
        Assert.Equal("showExpress,errorExpress", Take());
    }

    [Fact]
    public void SplashShowsOnLoadAndNativeAdsShowWhereAsked()
    {
        Boot();
        Run(Events + "mgr:InitUnionSDK() mgr:LoadExpressSplashAd('s1')");
        // The express splash shows as soon as it loads and runs through timeOver, close and need
        // without further calls.
        Assert.Equal("loadSplashAd,showSplashAd,timeOverSplashAd,closeSplashAd,needSplashAd", Take());
        var splash = (SplashAd)AdNative.LastShown;
        splash.Skip();
        Assert.Equal("skipSplashAd,closeSplashAd,needSplashAd", Take());

        Run("mgr:LoadNativeIntersititialAd('n2')");
        Assert.Equal("loadNativeAd", Take());
        Run("mgr:ShowNativeIntersititialAd(5, 6)");
        var native = (NativeAd)AdNative.LastShown;
        Assert.Equal((NativeAdType.Interstitial, 5f, 6f), (native.Type, native.ShownAt.x, native.ShownAt.y));
        native.Click();
        native.Close();
        Assert.Equal("showNativeAd,clickNativeAd,dismissNativeAd,needNativeAd", Take());

        Assert.Equal("com.unity3d.player.UnityPlayer.currentActivity|com.game.union.SplashAdManager.getSplashAdManager()",
            Run("return tostring(mgr:GetActivity()) .. '|' .. tostring(mgr:GetSplashAdManager())"));
        // DisposeAds disposes both the native and the splash ads, so the following native show
        // reports an error.
        Run("mgr:DisposeAds() mgr:ShowNativeIntersititialAd(1, 1)");
        Assert.True(native.IsDisposed && splash.IsDisposed);
        Assert.Equal("errorNativeAd", Take());
    }
}
