// Stand-in for the TopOn (AnyThink) ad SDK: a plain stand-in ad network. It answers through the
// SDK's listener interfaces what a network would, at once: inits, loads, shows and closes; no
// ad is fetched or drawn.
using System.Collections.Generic;

namespace AnyThinkAds.ThirdParty.MiniJSON
{
    public static class Json
    {
        public static string Serialize(object obj) => System.Text.Json.JsonSerializer.Serialize(obj);
    }
}

namespace AnyThinkAds.Api
{
    public interface ATSDKInitListener
    {
        void initSuccess();
        void initFail(string message);
    }

    public interface ATGetUserLocationListener
    {
        void didGetUserLocation(int location);
    }

    public interface ATInterstitialAdListener
    {
        void onInterstitialAdLoad(string placementId);
        void onInterstitialAdLoadFail(string placementId, string code, string message);
        void onInterstitialAdShow(string placementId, ATCallbackInfo callbackInfo);
        void onInterstitialAdFailedToShow(string placementId);
        void onInterstitialAdStartPlayingVideo(string placementId, ATCallbackInfo callbackInfo);
        void onInterstitialAdEndPlayingVideo(string placementId, ATCallbackInfo callbackInfo);
        void onInterstitialAdFailedToPlayVideo(string placementId, string code, string message);
        void onInterstitialAdClick(string placementId, ATCallbackInfo callbackInfo);
        void onInterstitialAdClose(string placementId, ATCallbackInfo callbackInfo);
    }

    public interface ATRewardedVideoListener
    {
        void onRewardedVideoAdLoaded(string unitId);
        void onRewardedVideoAdLoadFail(string unitId, string code, string message);
        void onRewardedVideoAdPlayStart(string unitId, ATCallbackInfo callbackInfo);
        void onRewardedVideoAdPlayEnd(string unitId, ATCallbackInfo callbackInfo);
        void onRewardedVideoAdPlayFail(string unitId, string code, string message);
        void onRewardedVideoAdPlayClosed(string unitId, bool isReward, ATCallbackInfo callbackInfo);
        void onRewardedVideoAdPlayClicked(string unitId, ATCallbackInfo callbackInfo);
        void onReward(string unitId, ATCallbackInfo callbackInfo);
    }

    public interface ATNativeAdListener
    {
        void onAdLoaded(string unitId);
        void onAdLoadFail(string unitId, string code, string message);
        void onAdImpressed(string unitId, ATCallbackInfo callbackInfo);
        void onAdClicked(string unitId, ATCallbackInfo callbackInfo);
        void onAdVideoStart(string unitId);
        void onAdVideoEnd(string unitId);
        void onAdVideoProgress(string unitId, int progress);
        void onAdCloseButtonClicked(string unitId, ATCallbackInfo callbackInfo);
    }

    public class ATCallbackInfo
    {
        readonly string adUnitId;

        public ATCallbackInfo(string adUnitId) => this.adUnitId = adUnitId;

        /// <summary>
        /// This stub's callback info carries only the ad unit id. The SDK's callback info also
        /// reports fields such as the network firm, ad source and revenue, and those are missing
        /// here.
        /// </summary>
        public Dictionary<string, object> toDictionary() => new Dictionary<string, object> { { "adunit_id", adUnitId } };
    }

    public static class ATSDKAPI
    {
        public const int kATUserLocationInEU = 1;
        public const int kATUserLocationOutOfEU = 2;
        public const int PERSONALIZED = 0;
        public const int NONPERSONALIZED = 1;
        public const int UNKNOWN = 2;

        /// <summary>Where the stand-in network places the user; a test may move them.</summary>
        public static int userLocation = kATUserLocationOutOfEU;
        public static int gdprLevel = UNKNOWN;
        public static bool logDebug;
        public static string channel, subChannel;
        /// <summary>How often the consent dialog was asked for.</summary>
        public static int gdprAuthShown;

        internal static bool initialized;

        /// <summary>A network that has not been started: for tests.</summary>
        public static void Reset()
        {
            initialized = false;
            userLocation = kATUserLocationOutOfEU;
            gdprLevel = UNKNOWN;
            gdprAuthShown = 0;
            ATInterstitialAd.Instance = new ATInterstitialAd();
            ATRewardedVideo.Instance = new ATRewardedVideo();
            ATNativeAd.Instance = new ATNativeAd();
        }

        public static void setLogDebug(bool debug) => logDebug = debug;

        /// <summary>
        /// This stub answers at once from the userLocation field, unlike the SDK, which looks the
        /// location up before it calls back.
        /// </summary>
        public static void getUserLocation(ATGetUserLocationListener listener) => listener.didGetUserLocation(userLocation);

        public static int getGDPRLevel() => gdprLevel;

        /// <summary>
        /// This stub only counts the request, while the SDK opens its consent page for the user.
        /// </summary>
        public static void showGDPRAuth() => gdprAuthShown++;

        public static void setChannel(string value) => channel = value;

        public static void setSubChannel(string value) => subChannel = value;

        public static void initSDK(string appId, string appKey, ATSDKInitListener listener)
        {
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(appKey))
            {
                listener?.initFail("app id or app key is empty");
                return;
            }
            initialized = true;
            listener?.initSuccess();
        }
    }

    /// <summary>Which ads of a kind are loaded and ready, and the load arguments last given.</summary>
    public abstract class ATAdKind
    {
        protected readonly HashSet<string> ready = new HashSet<string>();
        public readonly Dictionary<string, object> lastExtra = new Dictionary<string, object>();

        /// <summary>Loads: false when the SDK has not started.</summary>
        protected bool Load(string unitId, System.Collections.IDictionary extra)
        {
            lastExtra.Clear();
            foreach (System.Collections.DictionaryEntry e in extra) lastExtra[(string)e.Key] = e.Value;
            if (!ATSDKAPI.initialized) return false;
            ready.Add(unitId);
            return true;
        }

        /// <summary>Uses up the ready ad: false when there is none.</summary>
        protected bool Take(string unitId) => ready.Remove(unitId);
    }

    public class ATInterstitialAd : ATAdKind
    {
        public static ATInterstitialAd Instance { get; internal set; } = new ATInterstitialAd();

        ATInterstitialAdListener listener;

        public void setListener(ATInterstitialAdListener l) => listener = l;

        public void loadInterstitialAd(string placementId, Dictionary<string, object> extra)
        {
            if (Load(placementId, extra)) listener?.onInterstitialAdLoad(placementId);
            else listener?.onInterstitialAdLoadFail(placementId, "9999", "SDK not initialized");
        }

        public bool hasInterstitialAdReady(string placementId) => ready.Contains(placementId);

        public void showInterstitialAd(string placementId)
        {
            if (!Take(placementId))
            {
                listener?.onInterstitialAdFailedToShow(placementId);
                return;
            }
            listener?.onInterstitialAdShow(placementId, new ATCallbackInfo(placementId));
            listener?.onInterstitialAdClose(placementId, new ATCallbackInfo(placementId));
        }
    }

    public class ATRewardedVideo : ATAdKind
    {
        public static ATRewardedVideo Instance { get; internal set; } = new ATRewardedVideo();

        ATRewardedVideoListener listener;

        public void setListener(ATRewardedVideoListener l) => listener = l;

        public void loadVideoAd(string unitId, Dictionary<string, string> extra)
        {
            if (Load(unitId, extra)) listener?.onRewardedVideoAdLoaded(unitId);
            else listener?.onRewardedVideoAdLoadFail(unitId, "9999", "SDK not initialized");
        }

        public bool hasAdReady(string unitId) => ready.Contains(unitId);

        /// <summary>The unit's status as JSON; a load here completes at once, so it is never loading.</summary>
        public string checkAdStatus(string unitId)
        {
            return ThirdParty.MiniJSON.Json.Serialize(new Dictionary<string, object> { { "isLoading", false }, { "isReady", hasAdReady(unitId) } });
        }

        public void showAd(string unitId)
        {
            if (!Take(unitId))
            {
                listener?.onRewardedVideoAdPlayFail(unitId, "9998", "no ad ready");
                return;
            }
            var info = new ATCallbackInfo(unitId);
            listener?.onRewardedVideoAdPlayStart(unitId, info);
            listener?.onRewardedVideoAdPlayEnd(unitId, info);
            listener?.onReward(unitId, info);
            listener?.onRewardedVideoAdPlayClosed(unitId, true, info);
        }
    }

    public class ATSize
    {
        public int width, height;
        public bool usesPixel;

        public ATSize(int width, int height, bool usesPixel = true)
        {
            this.width = width;
            this.height = height;
            this.usesPixel = usesPixel;
        }
    }

    public static class ATNativeAdLoadingExtra
    {
        public const string kATNativeAdLoadingExtraNativeAdSizeStruct = "native_ad_size_struct";
    }

    public class ATNativeItemProperty
    {
        public int x, y, width, height;
        public string backgroundColor, textColor;
        public int textSize;
        public bool isCustomClick;

        public ATNativeItemProperty(int x, int y, int width, int height, string backgroundColor, string textColor, int textSize, bool isCustomClick)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
            this.backgroundColor = backgroundColor; this.textColor = textColor;
            this.textSize = textSize; this.isCustomClick = isCustomClick;
        }
    }

    public class ATNativeConfig
    {
        public ATNativeItemProperty parentProperty, adLogoProperty, appIconProperty, ctaButtonProperty, descProperty, mainImageProperty, titleProperty;
    }

    public class ATNativeAdView
    {
        public ATNativeConfig config;

        public ATNativeAdView(ATNativeConfig config) => this.config = config;
    }

    public class ATNativeAd : ATAdKind
    {
        public static ATNativeAd Instance { get; internal set; } = new ATNativeAd();

        ATNativeAdListener listener;

        /// <summary>The view on screen for each unit.</summary>
        public readonly Dictionary<string, ATNativeAdView> shown = new Dictionary<string, ATNativeAdView>();

        public void setListener(ATNativeAdListener l) => listener = l;

        public void loadNativeAd(string unitId, Dictionary<string, object> extra)
        {
            if (Load(unitId, extra)) listener?.onAdLoaded(unitId);
            else listener?.onAdLoadFail(unitId, "9999", "SDK not initialized");
        }

        public void renderAdToScene(string unitId, ATNativeAdView view)
        {
            if (!Take(unitId)) return;
            shown[unitId] = view;
            listener?.onAdImpressed(unitId, new ATCallbackInfo(unitId));
        }

        public void cleanAdView(string unitId, ATNativeAdView view)
        {
            if (unitId != null && shown.TryGetValue(unitId, out var v) && v == view) shown.Remove(unitId);
        }

        /// <summary>The user taps the close button of the unit's view.</summary>
        public void clickCloseButton(string unitId)
        {
            if (shown.ContainsKey(unitId)) listener?.onAdCloseButtonClicked(unitId, new ATCallbackInfo(unitId));
        }
    }
}
