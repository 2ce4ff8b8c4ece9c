// Stand-in for the Pangle ad SDK (ByteDance.Union): a plain stand-in ad network. It answers
// through the SDK's listener interfaces what a network would, at once: a load before the SDK
// starts fails; after it a load reports loaded (and cached for videos); a show reports shown and,
// for videos, completed, reward verified and closed. No ad is fetched or drawn, and no app
// download is ever started, so the download listener is never called.
using System.Collections.Generic;
using UnityEngine;

namespace ByteDance.Union
{
    public enum AdOrientation { Vertical = 1, Horizontal = 2 }

    public enum NativeAdType { Banner = 1, Interstitial = 2 }

    public static class Pangle
    {
        public static bool IsStarted { get; private set; }

        public static void InitializeSDK() => IsStarted = true;

        /// <summary>A network that has not been started: for tests.</summary>
        public static void Reset()
        {
            IsStarted = false;
            AdNative.LastSlot = null;
            AdNative.LastShown = null;
            AdNative.LastLoaded = null;
        }

        public static AdNative CreateAdNative() => new AdNative();
    }

    /// <summary>What an ad request asks for.</summary>
    public sealed class AdSlot
    {
        public string CodeId { get; private set; }
        public string UserId { get; private set; }
        public string MediaExtra { get; private set; }
        public string RewardName { get; private set; }
        public int RewardAmount { get; private set; }
        public AdOrientation Orientation { get; private set; }
        public float ExpressWidth { get; private set; }
        public float ExpressHeight { get; private set; }

        public sealed class Builder
        {
            readonly AdSlot slot = new AdSlot();

            public Builder SetCodeId(string codeId) { slot.CodeId = codeId; return this; }
            public Builder SetUserID(string userId) { slot.UserId = userId; return this; }
            public Builder SetMediaExtra(string extra) { slot.MediaExtra = extra; return this; }
            public Builder SetRewardName(string name) { slot.RewardName = name; return this; }
            public Builder SetRewardAmount(int amount) { slot.RewardAmount = amount; return this; }
            public Builder SetOrientation(AdOrientation orientation) { slot.Orientation = orientation; return this; }
            public Builder SetExpressViewAcceptedSize(float width, float height) { slot.ExpressWidth = width; slot.ExpressHeight = height; return this; }
            public AdSlot Build() => slot;
        }
    }

    public interface IAppDownloadListener
    {
        void OnIdle();
        void OnDownloadActive(long totalBytes, long currBytes, string fileName, string appName);
        void OnDownloadPaused(long totalBytes, long currBytes, string fileName, string appName);
        void OnDownloadFailed(long totalBytes, long currBytes, string fileName, string appName);
        void OnDownloadFinished(long totalBytes, string fileName, string appName);
        void OnInstalled(string fileName, string appName);
    }

    public interface IRewardVideoAdListener
    {
        void OnError(int code, string message);
        void OnRewardVideoAdLoad(RewardVideoAd ad);
        void OnRewardVideoCached();
    }

    public interface IRewardAdInteractionListener
    {
        void OnAdShow();
        void OnAdVideoBarClick();
        void OnAdClose();
        void OnVideoComplete();
        void OnVideoError();
        void OnRewardVerify(bool rewardVerify, int rewardAmount, string rewardName);
    }

    public interface IFullScreenVideoAdListener
    {
        void OnError(int code, string message);
        void OnFullScreenVideoAdLoad(FullScreenVideoAd ad);
        void OnFullScreenVideoCached();
    }

    public interface IFullScreenVideoAdInteractionListener
    {
        void OnAdShow();
        void OnAdVideoBarClick();
        void OnAdClose();
        void OnVideoComplete();
        void OnVideoError();
        void OnSkippedVideo();
    }

    public interface IExpressAdListener
    {
        void OnError(int code, string message);
        void OnExpressAdLoad(ExpressAd ad);
    }

    public interface IExpressAdInteractionListener
    {
        void OnAdClicked(ExpressAd ad);
        void OnAdShow(ExpressAd ad);
        void OnAdViewRenderError(ExpressAd ad, int code, string message);
        void OnAdViewRenderSucc(ExpressAd ad, float width, float height);
        void OnAdClose(ExpressAd ad);
    }

    public interface IDislikeInteractionListener
    {
        void OnSelected(int index, string reason);
        void OnCancel();
    }

    public interface ISplashAdListener
    {
        void OnError(int code, string message);
        void OnSplashAdLoad(SplashAd ad);
    }

    public interface ISplashAdInteractionListener
    {
        void OnAdClicked(int type);
        void OnAdShow(int type);
        void OnAdSkip();
        void OnAdTimeOver();
    }

    public interface INativeAdListener
    {
        void OnError(int code, string message);
        void OnNativeAdLoad(NativeAd ad);
    }

    public interface INativeAdInteractionListener
    {
        void OnAdShow(NativeAd ad);
        void OnAdClicked(NativeAd ad);
        void OnAdDismiss(NativeAd ad);
    }

    /// <summary>A loaded ad: its request, where it was shown, whether it is used up or released.</summary>
    public abstract class Ad
    {
        public AdSlot Slot { get; internal set; }
        public bool IsDisposed { get; private set; }
        public bool IsShown { get; protected set; }
        public Rect ShownAt { get; protected set; }
        internal IAppDownloadListener downloadListener;

        public void SetDownloadListener(IAppDownloadListener listener) => downloadListener = listener;

        /// <summary>
        /// This stub only sets a flag, while the SDK releases the ad's native resources.
        /// </summary>
        public void Dispose() => IsDisposed = true;

        /// <summary>Marks the ad shown; false when it was shown before or released.</summary>
        protected bool Show(Rect at)
        {
            if (IsShown || IsDisposed) return false;
            IsShown = true;
            ShownAt = at;
            AdNative.LastShown = this;
            return true;
        }

        /// <summary>The user taps the ad.</summary>
        public abstract void Click();
    }

    public class RewardVideoAd : Ad
    {
        IRewardAdInteractionListener listener;

        public void SetRewardAdInteractionListener(IRewardAdInteractionListener l) => listener = l;

        public void ShowRewardVideoAd()
        {
            if (!Show(default))
            {
                listener?.OnVideoError();
                return;
            }
            listener?.OnAdShow();
            listener?.OnVideoComplete();
            // This stub always reports the reward as verified, while the SDK passes on the result
            // of its reward check, which can be false.
            listener?.OnRewardVerify(true, Slot.RewardAmount, Slot.RewardName);
            listener?.OnAdClose();
        }

        public override void Click() => listener?.OnAdVideoBarClick();
    }

    public class FullScreenVideoAd : Ad
    {
        IFullScreenVideoAdInteractionListener listener;

        public void SetFullScreenVideoAdInteractionListener(IFullScreenVideoAdInteractionListener l) => listener = l;

        public void ShowFullScreenVideoAd()
        {
            if (!Show(default))
            {
                listener?.OnVideoError();
                return;
            }
            listener?.OnAdShow();
            listener?.OnVideoComplete();
            listener?.OnAdClose();
        }

        public override void Click() => listener?.OnAdVideoBarClick();
    }

    public class ExpressAd : Ad
    {
        IExpressAdInteractionListener listener;
        IDislikeInteractionListener dislike;

        public void SetExpressInteractionListener(IExpressAdInteractionListener l) => listener = l;

        public void SetDislikeCallback(IDislikeInteractionListener l) => dislike = l;

        /// <summary>Lays the ad's view out at its accepted size.</summary>
        public void Render() => listener?.OnAdViewRenderSucc(this, Slot.ExpressWidth, Slot.ExpressHeight);

        public void ShowExpressAd(float x, float y) => ShowExpressAd(x, y, Slot.ExpressWidth, Slot.ExpressHeight);

        public void ShowExpressAd(float x, float y, float width, float height)
        {
            if (Show(new Rect(x, y, width, height))) listener?.OnAdShow(this);
            else listener?.OnAdViewRenderError(this, 40001, "the ad was shown or released");
        }

        /// <summary>The view is taken off the screen.</summary>
        public void Remove()
        {
            if (IsShown) listener?.OnAdClose(this);
        }

        public override void Click() => listener?.OnAdClicked(this);

        /// <summary>The user answers the dislike dialog: picks a reason, or backs out of it.</summary>
        public void Dislike(bool picked)
        {
            if (picked) dislike?.OnSelected(0, "not interested");
            else dislike?.OnCancel();
        }
    }

    public class SplashAd : Ad
    {
        ISplashAdInteractionListener listener;

        public void SetSplashInteractionListener(ISplashAdInteractionListener l) => listener = l;

        /// <summary>Shows the splash over the activity; it runs its countdown to the end.</summary>
        public void ShowSplashAd(AndroidJavaObject splashAdManager, AndroidJavaObject activity)
        {
            // This stub ignores the manager and the activity, while the SDK uses them to put the
            // splash view on screen.
            if (!Show(default)) return;
            listener?.OnAdShow(0);
            listener?.OnAdTimeOver();
        }

        public override void Click() => listener?.OnAdClicked(0);

        /// <summary>The user skips the splash.</summary>
        public void Skip() => listener?.OnAdSkip();
    }

    public class NativeAd : Ad
    {
        INativeAdInteractionListener listener;

        public NativeAdType Type { get; internal set; }

        public void SetNativeAdInteractionListener(INativeAdInteractionListener l) => listener = l;

        public void ShowNativeAd(AndroidJavaObject nativeAdManager, AndroidJavaObject activity, float x, float y)
        {
            // This stub ignores the manager and the activity and records a size of zero, while the
            // SDK attaches the ad's view through them.
            if (Show(new Rect(x, y, 0, 0))) listener?.OnAdShow(this);
        }

        public override void Click() => listener?.OnAdClicked(this);

        /// <summary>The user closes the ad.</summary>
        public void Close() => listener?.OnAdDismiss(this);
    }

    /// <summary>Loads ads; each load answers at once through its listener.</summary>
    public class AdNative
    {
        const int NotStarted = 40000;

        public static AdSlot LastSlot { get; internal set; }
        public static Ad LastShown { get; internal set; }
        public static Ad LastLoaded { get; internal set; }

        /// <summary>The ad for the slot; null, after reporting the error, when the SDK has not started.</summary>
        static T Make<T>(AdSlot slot, System.Action<int, string> onError) where T : Ad, new()
        {
            LastSlot = slot;
            if (!Pangle.IsStarted)
            {
                onError(NotStarted, "the SDK has not started");
                return null;
            }
            var ad = new T { Slot = slot };
            LastLoaded = ad;
            return ad;
        }

        public void LoadRewardVideoAd(AdSlot slot, IRewardVideoAdListener listener)
        {
            var ad = Make<RewardVideoAd>(slot, listener.OnError);
            if (ad == null) return;
            listener.OnRewardVideoAdLoad(ad);
            listener.OnRewardVideoCached();
        }

        public void LoadExpressRewardAd(AdSlot slot, IRewardVideoAdListener listener) => LoadRewardVideoAd(slot, listener);

        public void LoadFullScreenVideoAd(AdSlot slot, IFullScreenVideoAdListener listener)
        {
            var ad = Make<FullScreenVideoAd>(slot, listener.OnError);
            if (ad == null) return;
            listener.OnFullScreenVideoAdLoad(ad);
            listener.OnFullScreenVideoCached();
        }

        public void LoadExpressFullScreenVideoAd(AdSlot slot, IFullScreenVideoAdListener listener) => LoadFullScreenVideoAd(slot, listener);

        void LoadExpress(AdSlot slot, IExpressAdListener listener)
        {
            var ad = Make<ExpressAd>(slot, listener.OnError);
            if (ad != null) listener.OnExpressAdLoad(ad);
        }

        public void LoadExpressBannerAd(AdSlot slot, IExpressAdListener listener) => LoadExpress(slot, listener);

        public void LoadExpressInterstitialAd(AdSlot slot, IExpressAdListener listener) => LoadExpress(slot, listener);

        public void LoadNativeExpressAd(AdSlot slot, IExpressAdListener listener) => LoadExpress(slot, listener);

        public void LoadSplashAd(AdSlot slot, ISplashAdListener listener)
        {
            var ad = Make<SplashAd>(slot, listener.OnError);
            if (ad != null) listener.OnSplashAdLoad(ad);
        }

        public void LoadExpressSplashAd(AdSlot slot, ISplashAdListener listener) => LoadSplashAd(slot, listener);

        public void LoadNativeAd(AdSlot slot, NativeAdType type, INativeAdListener listener)
        {
            var ad = Make<NativeAd>(slot, listener.OnError);
            if (ad == null) return;
            ad.Type = type;
            listener.OnNativeAdLoad(ad);
        }
    }
}
