/*
 * Drives a mobile ad SDK for reward videos, full-screen videos, express banner, interstitial and
 * feed ads, splash ads and native ads. Each Load method builds an AdSlot and passes it to the SDK
 * with a new listener object. The listener stores the loaded ad in a field of the singleton and
 * raises the matching Action fields. Listener-side stores, clears and raises are queued through
 * LoomMain, so they run in order in its Update on the main thread, whatever thread the SDK calls
 * back on. A kept ad is used by its Show method and freed by Release, singly or all at once in
 * DisposeAds.
 */
using System;
using ByteDance.Union;
using Game;
using UnityEngine;

/// <summary>
/// The Pangle (穿山甲) ad manager. It builds each request from its arguments, keeps the loaded
/// ad until it is shown or released, and raises the Action fields for the SDK's events on the
/// main thread through LoomMain, as the TopOn managers do.
/// </summary>
public class UnionManager : MonoSingleton<UnionManager>
{
    /// <summary>
    /// The Java class whose static currentActivity GetActivity reads.
    /// </summary>
    private const string UNITY_PLAYER_CLASS = "com.unity3d.player.UnityPlayer";
    /// <summary>
    /// The Java classes whose static getters return the splash and native manager objects that the
    /// SDK's show calls take.
    /// </summary>
    private const string SPLASH_AD_MANAGER_CLASS = "com.game.union.SplashAdManager";
    private const string NATIVE_AD_MANAGER_CLASS = "com.game.union.NativeAdManager";
    // The express views' accepted size, in dp.
    private const float EXPRESS_WIDTH = 600;
    /// <summary>
    /// Passed as the accepted size of every express slot: banner, interstitial and feed alike.
    /// </summary>
    private const float EXPRESS_HEIGHT = 300;

    #region 回调
    // In every group "need" is raised once the kept ad is used up (closed or shown to its end),
    // telling the game that a new load is needed; "error" is a failed load, or a show asked for
    // with nothing loaded.
    public Action m_loadSplashAdCallBack;
    public Action m_needSplashAdCallBack;
    public Action m_errorSplashAdCallBack;
    public Action m_showSplashAdCallBack;
    public Action m_clickSplashAdCallBack;
    public Action m_skipSplashAdCallBack;
    public Action m_timeOverSplashAdCallBack;
    // Raised when the splash goes away, skipped or at the end of its countdown.
    public Action m_closeSplashAdCallBack;

    public Action m_loadNativeAdCallBack;
    public Action m_needNativeAdCallBack;
    public Action m_errorNativeAdCallBack;
    public Action m_showNativeAdCallBack;
    public Action m_clickNativeAdCallBack;
    public Action m_dismissNativeAdCallBack;

    public Action m_loadRewardVideoCallBack;
    public Action m_needRewardVideoCallBack;
    public Action m_closeRewardVideoCallBack;
    public Action m_errorRewardVideoCallBack;
    /// <summary>
    /// Raised from OnRewardVideoCached. This is separate from the load callback, which comes when
    /// the ad object arrives.
    /// </summary>
    public Action m_cachRewardVideoCallBack;
    public Action m_showRewardVideoCallBack;
    public Action m_clickRewardVideoCallBack;
    public Action m_completeRewardVideoCallBack;
    // Gets "rewardVerify,rewardAmount,rewardName", such as "True,10,gold".
    public Action<string> m_rewardVerifyCallBack;
    /// <summary>
    /// True between the reward video's OnAdShow and OnAdClose. Both handlers set it on the main
    /// thread, and GetRewardVideoAdShow reads it.
    /// </summary>
    public bool m_bRewardVideoAdShow = false;

    public Action m_loadFullScreenVideoCallBack;
    public Action m_needFullScreenVideoCallBack;
    public Action m_closeFullScreenVideoCallBack;
    public Action m_errorFullScreenVideoCallBack;
    public Action m_cachFullScreenVideoCallBack;
    public Action m_showFullScreenVideoCallBack;
    public Action m_clickFullScreenVideoCallBack;
    public Action m_skippedFullScreenVideoCallBack;
    public Action m_completeFullScreenVideoCallBack;

    public Action m_loadExpressCallBack;
    public Action m_needExpressCallBack;
    public Action m_closeExpressCallBack;
    public Action m_errorExpressCallBack;
    public Action m_showExpressCallBack;
    public Action m_clickExpressCallBack;
    public Action m_renderErrorExpressCallBack;
    public Action m_renderSuccExpressCallBack;
    // The user backed out of the dislike dialog; "dislike" is a reason picked, which closes the ad.
    public Action m_refuseExpressCallBack;
    public Action m_dislikeExpressCallBack;

    // App downloads started from any ad.
    public Action m_idleCallBack;
    public Action m_downloadActiveCallBack;
    public Action m_downloadPausedCallBack;
    public Action m_downloadFailedCallBack;
    public Action m_downloadFinishedCallBack;
    public Action m_installedCallBack;
    #endregion

    /// <summary>True from an express load's start until it is loaded or fails.</summary>
    public static bool ExpressAdIsLoading = false;

    /// <summary>
    /// Created on first use of the AdNative property and reused for every load after that.
    /// </summary>
    private AdNative m_adNative;
    /// <summary>
    /// One field per ad kind. Listeners fill them on load, the reward and full-screen OnAdClose
    /// handlers clear theirs, and Release disposes them.
    /// </summary>
    private RewardVideoAd m_rewardAd;
    private RewardVideoAd m_expressRewardAd;
    private FullScreenVideoAd m_fullScreenVideoAd;
    private FullScreenVideoAd m_expressFullScreenVideoAd;
    private ExpressAd m_expressBannerAd;
    private ExpressAd m_expressInterstitialAd;
    private ExpressAd m_expressFeedAd;
    private SplashAd m_splashAd;
    private NativeAd m_nativeBannerAd;
    private NativeAd m_nativeInterstitialAd;
    /// <summary>
    /// Java objects fetched once by the Get methods and then cached.
    /// </summary>
    private AndroidJavaObject m_activity;
    private AndroidJavaObject m_splashAdManager;
    private AndroidJavaObject m_nativeAdManager;

    private AdNative AdNative
    {
        get
        {
            if (m_adNative == null)
            {
                m_adNative = Pangle.CreateAdNative();
            }
            return m_adNative;
        }
    }

    /// <summary>Raises the callback on the main thread, reading the field when it runs.</summary>
    private static void Raise(Func<UnionManager, Action> callback)
    {
        // The selector runs inside the queued action, so the callback field is read on the main
        // thread when the action runs. A field assigned after Raise but before the next Update
        // still fires, and a null field is skipped.
        LoomMain.QueueOnMainThread(() =>
        {
            Action action = callback(Instance);
            if (action != null)
            {
                action();
            }
        });
    }

    public void InitUnionSDK()
    {
        Pangle.InitializeSDK();
    }

    #region Java对象
    public AndroidJavaObject GetActivity()
    {
        if (m_activity == null)
        {
            // Reads currentActivity from the Java class only once; later calls return the cached
            // object.
            m_activity = new AndroidJavaClass(UNITY_PLAYER_CLASS).GetStatic<AndroidJavaObject>("currentActivity");
        }
        return m_activity;
    }

    public AndroidJavaObject GetSplashAdManager()
    {
        if (m_splashAdManager == null)
        {
            // Calls the Java static getter once and caches its result; GetNativeAdManager below
            // does the same for native ads.
            m_splashAdManager = new AndroidJavaClass(SPLASH_AD_MANAGER_CLASS).CallStatic<AndroidJavaObject>("getSplashAdManager");
        }
        return m_splashAdManager;
    }

    public AndroidJavaObject GetNativeAdManager()
    {
        if (m_nativeAdManager == null)
        {
            m_nativeAdManager = new AndroidJavaClass(NATIVE_AD_MANAGER_CLASS).CallStatic<AndroidJavaObject>("getNativeAdManager");
        }
        return m_nativeAdManager;
    }
    #endregion

    #region 激励视频
    /// <summary>
    /// orientation "1" or "vertical" asks for a portrait video, anything else landscape;
    /// playTime is the reward amount and s the reward name; extra goes to the network as is.
    /// </summary>
    private static AdSlot RewardSlot(string posId, string userId, string orientation, int playTime, string extra, string s)
    {
        // For example, "1" or "VERTICAL" gives portrait, while "0", "horizontal" or null give
        // landscape. The == operator and the static Equals both return false for null without
        // throwing.
        bool vertical = orientation == "1" || string.Equals(orientation, "vertical", StringComparison.OrdinalIgnoreCase);
        return new AdSlot.Builder()
            .SetCodeId(posId)
            .SetUserID(userId)
            .SetOrientation(vertical ? AdOrientation.Vertical : AdOrientation.Horizontal)
            .SetRewardAmount(playTime)
            .SetRewardName(s)
            .SetMediaExtra(extra)
            .Build();
    }

    public void LoadRewardAd(string posId, string userId, string orientation, int playTime, string extra, string s)
    {
        // Each load gets its own listener. The false flag makes it store the ad in m_rewardAd,
        // while the express load below passes true, for m_expressRewardAd.
        AdNative.LoadRewardVideoAd(RewardSlot(posId, userId, orientation, playTime, extra, s), new RewardVideoListener(false));
    }

    public void LoadExpressRewardAd(string posId, string userId, string orientation, int playTime, string extra, string s)
    {
        AdNative.LoadExpressRewardAd(RewardSlot(posId, userId, orientation, playTime, extra, s), new RewardVideoListener(true));
    }

    public void ShowRewardAd()
    {
        // Plain and express reward ads each have their own field; the two Show methods differ only
        // in which one they pass.
        ShowRewardVideo(m_rewardAd);
    }

    public void ShowExpressRewardAd()
    {
        ShowRewardVideo(m_expressRewardAd);
    }

    private void ShowRewardVideo(RewardVideoAd ad)
    {
        // With nothing loaded, the error callback is queued rather than run. It fires on a later
        // Update, after this method has returned.
        if (ad == null)
        {
            Raise(m => m.m_errorRewardVideoCallBack);
            return;
        }
        ad.ShowRewardVideoAd();
    }

    public bool GetRewardVideoAdShow()
    {
        return m_bRewardVideoAdShow;
    }

    public void DisposeExpressRewardAd()
    {
        // Frees only the express reward ad; DisposeAds also frees the plain one.
        Release(ref m_expressRewardAd);
    }

    /// <summary>
    /// One object is both the load listener and, once the ad loads, its interaction listener.
    /// m_express therefore picks the same field for storing and for clearing.
    /// </summary>
    private sealed class RewardVideoListener : IRewardVideoAdListener, IRewardAdInteractionListener
    {
        private readonly bool m_express;

        public RewardVideoListener(bool express)
        {
            m_express = express;
        }

        public void OnError(int code, string message)
        {
            Debug.LogError("UnionManager reward video error: " + code + " " + message);
            // Load failures and playback errors (OnVideoError) end in the same error callback.
            Raise(m => m.m_errorRewardVideoCallBack);
        }

        public void OnRewardVideoAdLoad(RewardVideoAd ad)
        {
            // The listener hooks are set here, on the SDK's calling thread, before the store is
            // queued.
            ad.SetRewardAdInteractionListener(this);
            ad.SetDownloadListener(new DownloadListener());
            // The store comes first and the load callback second, inside one queued action, so the
            // callback already finds the new ad in its field.
            LoomMain.QueueOnMainThread(() =>
            {
                if (m_express)
                {
                    Instance.m_expressRewardAd = ad;
                }
                else
                {
                    Instance.m_rewardAd = ad;
                }
                if (Instance.m_loadRewardVideoCallBack != null)
                {
                    Instance.m_loadRewardVideoCallBack();
                }
            });
        }

        public void OnRewardVideoCached()
        {
            // The cached event is only forwarded; no state changes here.
            Raise(m => m.m_cachRewardVideoCallBack);
        }

        public void OnAdShow()
        {
            // This is queued before the show callback, so the flag is already true when that
            // callback runs.
            LoomMain.QueueOnMainThread(() => Instance.m_bRewardVideoAdShow = true);
            Raise(m => m.m_showRewardVideoCallBack);
        }

        public void OnAdVideoBarClick()
        {
            Raise(m => m.m_clickRewardVideoCallBack);
        }

        public void OnAdClose()
        {
            // Clearing is queued ahead of the close and need callbacks. By the time they run the
            // field is null, and a Show raises the error callback until a new load.
            LoomMain.QueueOnMainThread(() =>
            {
                Instance.m_bRewardVideoAdShow = false;
                if (m_express)
                {
                    Instance.m_expressRewardAd = null;
                }
                else
                {
                    Instance.m_rewardAd = null;
                }
            });
            Raise(m => m.m_closeRewardVideoCallBack);
            Raise(m => m.m_needRewardVideoCallBack);
        }

        /// <summary>
        /// Completion and reward verification are separate callbacks; the reward details come only
        /// through OnRewardVerify.
        /// </summary>
        public void OnVideoComplete()
        {
            Raise(m => m.m_completeRewardVideoCallBack);
        }

        public void OnVideoError()
        {
            Raise(m => m.m_errorRewardVideoCallBack);
        }

        public void OnRewardVerify(bool rewardVerify, int rewardAmount, string rewardName)
        {
            // bool.ToString gives "True" or "False". The string is built here and captured by the
            // queued action.
            string reward = rewardVerify + "," + rewardAmount + "," + rewardName;
            LoomMain.QueueOnMainThread(() =>
            {
                if (Instance.m_rewardVerifyCallBack != null)
                {
                    Instance.m_rewardVerifyCallBack(reward);
                }
            });
        }
    }
    #endregion

    #region 全屏视频
    private static AdSlot FullScreenSlot(string posId, string uid)
    {
        // Full-screen slots are always portrait, with no reward and no extra.
        return new AdSlot.Builder().SetCodeId(posId).SetUserID(uid).SetOrientation(AdOrientation.Vertical).Build();
    }

    public void LoadFullScreenVideoAd(string posId, string uid)
    {
        AdNative.LoadFullScreenVideoAd(FullScreenSlot(posId, uid), new FullScreenVideoListener(false));
    }

    public void LoadExpressFullScreenVideoAd(string posId, string uid)
    {
        AdNative.LoadExpressFullScreenVideoAd(FullScreenSlot(posId, uid), new FullScreenVideoListener(true));
    }

    public void ShowFullScreenVideoAd()
    {
        ShowFullScreenVideo(m_fullScreenVideoAd);
    }

    public void ShowExpressFullScreenVideoAd()
    {
        ShowFullScreenVideo(m_expressFullScreenVideoAd);
    }

    private void ShowFullScreenVideo(FullScreenVideoAd ad)
    {
        if (ad == null)
        {
            // Handled as for reward videos: with nothing loaded, the error callback runs on a
            // later Update.
            Raise(m => m.m_errorFullScreenVideoCallBack);
            return;
        }
        ad.ShowFullScreenVideoAd();
    }

    public void DisposeExpressFullScreenVideoAd()
    {
        Release(ref m_expressFullScreenVideoAd);
    }

    private sealed class FullScreenVideoListener : IFullScreenVideoAdListener, IFullScreenVideoAdInteractionListener
    {
        private readonly bool m_express;

        public FullScreenVideoListener(bool express)
        {
            m_express = express;
        }

        public void OnError(int code, string message)
        {
            Debug.LogError("UnionManager full screen video error: " + code + " " + message);
            Raise(m => m.m_errorFullScreenVideoCallBack);
        }

        public void OnFullScreenVideoAdLoad(FullScreenVideoAd ad)
        {
            ad.SetFullScreenVideoAdInteractionListener(this);
            ad.SetDownloadListener(new DownloadListener());
            // Stores the ad by m_express before the load callback, as the reward listener does.
            LoomMain.QueueOnMainThread(() =>
            {
                if (m_express)
                {
                    Instance.m_expressFullScreenVideoAd = ad;
                }
                else
                {
                    Instance.m_fullScreenVideoAd = ad;
                }
                if (Instance.m_loadFullScreenVideoCallBack != null)
                {
                    Instance.m_loadFullScreenVideoCallBack();
                }
            });
        }

        public void OnFullScreenVideoCached()
        {
            Raise(m => m.m_cachFullScreenVideoCallBack);
        }

        public void OnAdShow()
        {
            Raise(m => m.m_showFullScreenVideoCallBack);
        }

        public void OnAdVideoBarClick()
        {
            Raise(m => m.m_clickFullScreenVideoCallBack);
        }

        public void OnAdClose()
        {
            // Unlike the reward listener, no shown flag is kept; only the field is cleared before
            // the close and need callbacks run.
            LoomMain.QueueOnMainThread(() =>
            {
                if (m_express)
                {
                    Instance.m_expressFullScreenVideoAd = null;
                }
                else
                {
                    Instance.m_fullScreenVideoAd = null;
                }
            });
            Raise(m => m.m_closeFullScreenVideoCallBack);
            Raise(m => m.m_needFullScreenVideoCallBack);
        }

        public void OnVideoComplete()
        {
            Raise(m => m.m_completeFullScreenVideoCallBack);
        }

        public void OnVideoError()
        {
            Raise(m => m.m_errorFullScreenVideoCallBack);
        }

        public void OnSkippedVideo()
        {
            // Only the skipped callback is raised; the field is cleared only in OnAdClose.
            Raise(m => m.m_skippedFullScreenVideoCallBack);
        }
    }
    #endregion

    #region 模板广告(banner、插屏、信息流)
    /// <summary>
    /// Tells an ExpressListener which field its loaded ad goes into.
    /// </summary>
    private enum ExpressKind
    {
        Banner,
        Interstitial,
        Feed,
    }

    private static AdSlot ExpressSlot(string posId, string extra)
    {
        // Banner and interstitial pass a null extra; only the feed passes its caller's string.
        return new AdSlot.Builder()
            .SetCodeId(posId)
            .SetExpressViewAcceptedSize(EXPRESS_WIDTH, EXPRESS_HEIGHT)
            .SetMediaExtra(extra)
            .Build();
    }

    public void LoadExpressBannerAd(string posId)
    {
        // Sets the shared loading flag without checking it, so a banner or interstitial load can
        // start while another express load runs. The flag goes false when any express load
        // succeeds or fails.
        ExpressAdIsLoading = true;
        // Each load creates a listener bound to its kind, so banner and interstitial loads land in
        // their own fields.
        AdNative.LoadExpressBannerAd(ExpressSlot(posId, null), new ExpressListener(ExpressKind.Banner));
    }

    public void LoadExpressInterstitialAd(string posId)
    {
        ExpressAdIsLoading = true;
        AdNative.LoadExpressInterstitialAd(ExpressSlot(posId, null), new ExpressListener(ExpressKind.Interstitial));
    }

    /// <summary>
    /// Starts a feed load, with s going to the network as the request's extra; false, and no
    /// load, while another express ad is loading or without a position id.
    /// </summary>
    public bool LoadExpressFeedAd(string posId, string s)
    {
        // For example, a feed requested while a banner is loading returns false and starts
        // nothing; so does a null or empty posId.
        if (ExpressAdIsLoading || string.IsNullOrEmpty(posId))
        {
            return false;
        }
        // Set here, on the calling thread, and cleared later through the main-thread queue.
        ExpressAdIsLoading = true;
        AdNative.LoadNativeExpressAd(ExpressSlot(posId, s), new ExpressListener(ExpressKind.Feed));
        return true;
    }

    public void ShowExpressBannerAd(float x, float y)
    {
        // Each express Show raises the shared express error callback when its own field is empty.
        if (m_expressBannerAd == null)
        {
            Raise(m => m.m_errorExpressCallBack);
            return;
        }
        m_expressBannerAd.ShowExpressAd(x, y);
    }

    public void ShowExpressInterstitialAd(float left, float top)
    {
        if (m_expressInterstitialAd == null)
        {
            Raise(m => m.m_errorExpressCallBack);
            return;
        }
        m_expressInterstitialAd.ShowExpressAd(left, top);
    }

    public void ShowExpressFeedAd(float x, float y, float w, float h)
    {
        if (m_expressFeedAd == null)
        {
            Raise(m => m.m_errorExpressCallBack);
            return;
        }
        // The feed takes a position and a size; banner and interstitial take only a position.
        m_expressFeedAd.ShowExpressAd(x, y, w, h);
    }

    /// <summary>Takes the feed view off the screen; the ad stays loaded until DisposeExpressFeedAd.</summary>
    public void RemoveExpressFeedAd()
    {
        if (m_expressFeedAd != null)
        {
            // The field keeps its ad, so ShowExpressFeedAd still finds it afterwards.
            m_expressFeedAd.Remove();
        }
    }

    public void DisposeExpressBannerAd()
    {
        Release(ref m_expressBannerAd);
    }

    public void DisposeExpressInterstitialAd()
    {
        Release(ref m_expressInterstitialAd);
    }

    public void DisposeExpressFeedAd()
    {
        Release(ref m_expressFeedAd);
    }

    private sealed class ExpressListener : IExpressAdListener, IExpressAdInteractionListener, IDislikeInteractionListener
    {
        private readonly ExpressKind m_kind;

        public ExpressListener(ExpressKind kind)
        {
            m_kind = kind;
        }

        public void OnError(int code, string message)
        {
            Debug.LogError("UnionManager express ad error: " + code + " " + message);
            // The loading flag is cleared on failure too, so a later LoadExpressFeedAd is no
            // longer refused.
            LoomMain.QueueOnMainThread(() => ExpressAdIsLoading = false);
            Raise(m => m.m_errorExpressCallBack);
        }

        public void OnExpressAdLoad(ExpressAd ad)
        {
            ad.SetExpressInteractionListener(this);
            ad.SetDislikeCallback(this);
            ad.SetDownloadListener(new DownloadListener());
            // One queued action clears the flag, stores the ad by kind, raises the load callback
            // and only then starts rendering. The render result comes back through
            // OnAdViewRenderSucc or OnAdViewRenderError.
            LoomMain.QueueOnMainThread(() =>
            {
                ExpressAdIsLoading = false;
                switch (m_kind)
                {
                    case ExpressKind.Banner: Instance.m_expressBannerAd = ad; break;
                    case ExpressKind.Interstitial: Instance.m_expressInterstitialAd = ad; break;
                    // Any kind other than Banner and Interstitial, which here can only be Feed,
                    // goes to the feed field.
                    default: Instance.m_expressFeedAd = ad; break;
                }
                if (Instance.m_loadExpressCallBack != null)
                {
                    Instance.m_loadExpressCallBack();
                }
                ad.Render();
            });
        }

        public void OnAdClicked(ExpressAd ad)
        {
            Raise(m => m.m_clickExpressCallBack);
        }

        public void OnAdShow(ExpressAd ad)
        {
            Raise(m => m.m_showExpressCallBack);
        }

        public void OnAdViewRenderError(ExpressAd ad, int code, string message)
        {
            Debug.LogError("UnionManager express render error: " + code + " " + message);
            Raise(m => m.m_renderErrorExpressCallBack);
        }

        /// <summary>
        /// The rendered width and height are not passed on to the callback.
        /// </summary>
        public void OnAdViewRenderSucc(ExpressAd ad, float width, float height)
        {
            Raise(m => m.m_renderSuccExpressCallBack);
        }

        public void OnAdClose(ExpressAd ad)
        {
            // The field is not cleared here; the ad stays kept until its Dispose call.
            Raise(m => m.m_closeExpressCallBack);
            Raise(m => m.m_needExpressCallBack);
        }

        public void OnSelected(int index, string reason)
        {
            // The picked index and reason are not passed on; only the dislike callback is raised.
            Raise(m => m.m_dislikeExpressCallBack);
        }

        public void OnCancel()
        {
            Raise(m => m.m_refuseExpressCallBack);
        }
    }
    #endregion

    #region 开屏
    private static AdSlot SplashSlot(string posId)
    {
        // The accepted size is the screen's current width and height from Screen.
        return new AdSlot.Builder().SetCodeId(posId).SetExpressViewAcceptedSize(Screen.width, Screen.height).Build();
    }

    /// <summary>A splash shows as soon as it is loaded.</summary>
    public void LoadSplashAd(string posId)
    {
        // Normal and express splash loads share this listener, so both end in m_splashAd and are
        // shown at once.
        AdNative.LoadSplashAd(SplashSlot(posId), new SplashListener());
    }

    public void LoadExpressSplashAd(string posId)
    {
        AdNative.LoadExpressSplashAd(SplashSlot(posId), new SplashListener());
    }

    public void DisposeSplashAd()
    {
        Release(ref m_splashAd);
    }

    private sealed class SplashListener : ISplashAdListener, ISplashAdInteractionListener
    {
        public void OnError(int code, string message)
        {
            Debug.LogError("UnionManager splash error: " + code + " " + message);
            Raise(m => m.m_errorSplashAdCallBack);
        }

        public void OnSplashAdLoad(SplashAd ad)
        {
            // The interaction and download listeners are attached before the ad is handed to the
            // main thread.
            ad.SetSplashInteractionListener(this);
            ad.SetDownloadListener(new DownloadListener());
            LoomMain.QueueOnMainThread(() =>
            {
                // The load callback runs before ShowSplashAd, which gets the cached splash manager
                // and activity Java objects.
                Instance.m_splashAd = ad;
                if (Instance.m_loadSplashAdCallBack != null)
                {
                    Instance.m_loadSplashAdCallBack();
                }
                ad.ShowSplashAd(Instance.GetSplashAdManager(), Instance.GetActivity());
            });
        }

        public void OnAdClicked(int type)
        {
            Raise(m => m.m_clickSplashAdCallBack);
        }

        public void OnAdShow(int type)
        {
            Raise(m => m.m_showSplashAdCallBack);
        }

        public void OnAdSkip()
        {
            Raise(m => m.m_skipSplashAdCallBack);
            // Skip and countdown end both go through Close, so close and then need follow the
            // specific callback in queue order.
            Close();
        }

        public void OnAdTimeOver()
        {
            Raise(m => m.m_timeOverSplashAdCallBack);
            Close();
        }

        /// <summary>
        /// m_splashAd is kept after closing; DisposeSplashAd frees it.
        /// </summary>
        private static void Close()
        {
            Raise(m => m.m_closeSplashAdCallBack);
            Raise(m => m.m_needSplashAdCallBack);
        }
    }
    #endregion

    #region 原生广告(banner、插屏)
    public void LoadNativeNannerAd(string posId)
    {
        // Native slots carry only the code id; the NativeAdType argument picks banner or
        // interstitial.
        AdNative.LoadNativeAd(new AdSlot.Builder().SetCodeId(posId).Build(), NativeAdType.Banner, new NativeListener());
    }

    public void LoadNativeIntersititialAd(string posId)
    {
        AdNative.LoadNativeAd(new AdSlot.Builder().SetCodeId(posId).Build(), NativeAdType.Interstitial, new NativeListener());
    }

    public void ShowNativeNannerAd(float x, float y)
    {
        ShowNative(m_nativeBannerAd, x, y);
    }

    public void ShowNativeIntersititialAd(float left, float top)
    {
        ShowNative(m_nativeInterstitialAd, left, top);
    }

    private void ShowNative(NativeAd ad, float x, float y)
    {
        if (ad == null)
        {
            Raise(m => m.m_errorNativeAdCallBack);
            return;
        }
        // The native show needs the Java native manager and the activity, both fetched on first
        // use.
        ad.ShowNativeAd(GetNativeAdManager(), GetActivity(), x, y);
    }

    private sealed class NativeListener : INativeAdListener, INativeAdInteractionListener
    {
        public void OnError(int code, string message)
        {
            Debug.LogError("UnionManager native ad error: " + code + " " + message);
            Raise(m => m.m_errorNativeAdCallBack);
        }

        public void OnNativeAdLoad(NativeAd ad)
        {
            ad.SetNativeAdInteractionListener(this);
            ad.SetDownloadListener(new DownloadListener());
            LoomMain.QueueOnMainThread(() =>
            {
                // The field is chosen from the loaded ad's own Type, not from which load method
                // ran. Any Type other than Banner goes to the interstitial field.
                if (ad.Type == NativeAdType.Banner)
                {
                    Instance.m_nativeBannerAd = ad;
                }
                else
                {
                    Instance.m_nativeInterstitialAd = ad;
                }
                if (Instance.m_loadNativeAdCallBack != null)
                {
                    Instance.m_loadNativeAdCallBack();
                }
            });
        }

        public void OnAdShow(NativeAd ad)
        {
            Raise(m => m.m_showNativeAdCallBack);
        }

        public void OnAdClicked(NativeAd ad)
        {
            Raise(m => m.m_clickNativeAdCallBack);
        }

        public void OnAdDismiss(NativeAd ad)
        {
            // Dismiss raises the dismiss callback, then need; the kept native ad is not cleared
            // here.
            Raise(m => m.m_dismissNativeAdCallBack);
            Raise(m => m.m_needNativeAdCallBack);
        }
    }
    #endregion

    /// <summary>Releases the kept ad, if any, and forgets it.</summary>
    private static void Release<T>(ref T ad) where T : Ad
    {
        // ref lets the helper null the caller's field itself. A second call finds null and does
        // nothing.
        if (ad != null)
        {
            ad.Dispose();
            ad = null;
        }
    }

    /// <summary>Releases every ad that is kept.</summary>
    public void DisposeAds()
    {
        // All ten ad fields are freed, the express and splash ones through their public Dispose
        // methods. m_adNative and the Java objects are kept.
        Release(ref m_rewardAd);
        Release(ref m_fullScreenVideoAd);
        Release(ref m_nativeBannerAd);
        Release(ref m_nativeInterstitialAd);
        DisposeExpressRewardAd();
        DisposeExpressFullScreenVideoAd();
        DisposeExpressBannerAd();
        DisposeExpressInterstitialAd();
        DisposeExpressFeedAd();
        DisposeSplashAd();
    }

    /// <summary>The app downloads that an ad starts.</summary>
    private sealed class DownloadListener : IAppDownloadListener
    {
        /// <summary>
        /// Each load handler gives its ad a new DownloadListener. All of them raise the same shared
        /// download callbacks, and the byte counts and names are dropped.
        /// </summary>
        public void OnIdle()
        {
            Raise(m => m.m_idleCallBack);
        }

        public void OnDownloadActive(long totalBytes, long currBytes, string fileName, string appName)
        {
            Raise(m => m.m_downloadActiveCallBack);
        }

        public void OnDownloadPaused(long totalBytes, long currBytes, string fileName, string appName)
        {
            Raise(m => m.m_downloadPausedCallBack);
        }

        public void OnDownloadFailed(long totalBytes, long currBytes, string fileName, string appName)
        {
            Raise(m => m.m_downloadFailedCallBack);
        }

        public void OnDownloadFinished(long totalBytes, string fileName, string appName)
        {
            Raise(m => m.m_downloadFinishedCallBack);
        }

        public void OnInstalled(string fileName, string appName)
        {
            Raise(m => m.m_installedCallBack);
        }
    }
}
