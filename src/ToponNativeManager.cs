/*
 * Loads a native ad for a unit id through the ad SDK and renders it into a screen rectangle,
 * tracking one view at a time. loadOrShowNative records the rectangle and whether to show, then
 * either renders an ad that has already loaded or starts a load. The SDK listener later updates
 * hasAd and isLoading and, if needShow is still set, renders through showNative. The public entry
 * points and the listener share the flags hasAd, isLoading and needShow; the listener reaches them
 * through the singleton Instance. An impression clears hasAd so that the next request loads a
 * fresh ad, and a close click ends in cleanView.
 */
using System;
using System.Collections.Generic;
using AnyThinkAds.Api;
using AnyThinkAds.ThirdParty.MiniJSON;
using Game;
using UnityEngine;

public class ToponNativeManager : MonoSingleton<ToponNativeManager>
{
    /// <summary>
    /// Parent rectangle of the rendered ad, taken from the latest loadOrShowNative call and read
    /// only when showNative builds the layout.
    /// </summary>
    private int m_x;
    private int m_y;
    private int m_width;
    private int m_height;
    
    /// <summary>
    /// Unit id that the current view was loaded or rendered under; cleanAdView is called with it,
    /// so it is replaced only after the old view has been cleaned.
    /// </summary>
    private string unionId = "";
    /// <summary>
    /// Built by each showNative and kept so that a later call can pass this exact view to
    /// cleanAdView.
    /// </summary>
    private ATNativeAdView anyThinkNativeAdView = null;
    /// <summary>
    /// isLoading blocks a second load while one is in flight; needShow says whether the ad should
    /// be rendered as soon as it loads.
    /// </summary>
    public bool isLoading;
    public bool needShow;
    /// <summary>
    /// Passed as the last argument of every ATNativeItemProperty when showNative lays out the ad.
    /// </summary>
    public bool isRotate = false;

    public void SetRotate(bool rotate)
    {
        this.isRotate = rotate;
    }

    /// <summary>
    /// Optional hooks that the listener invokes; each receives the unit id reported by the SDK,
    /// plus the serialized callback info or the error code and message where the listener passes
    /// them.
    /// </summary>
    public Action<string> m_onAdLoaded;
    public Action<string, string, string> m_onAdLoadFail;
    public Action<string, string> m_onAdImpressed;
    public Action<string, string> m_onAdClicked;
    public Action<string> m_onAdVideoStart;
    public Action<string> m_onAdVideoEnd;
    public Action<string> m_onAdVideoProgress;
    public Action<string, string> m_onAdCloseButtonClicked;

    /// <summary>
    /// Created and registered with the SDK on the first load only; later loads reuse it.
    /// </summary>
    private ATNativeCallbackListener mATNativeCallbackListener = null;
    /// <summary>
    /// True from a successful load until an impression, a load failure or cleanView.
    /// </summary>
    public bool hasAd = false;

    /// <summary>
    /// The latest call decides the rectangle and needShow: if a load is already in flight, the
    /// listener uses these values when it renders. Example: a call with isshow false preloads; a
    /// second call with isshow true then renders at once if that load has finished (hasAd true),
    /// and otherwise only sets needShow and returns, leaving onAdLoaded to render.
    /// </summary>
    public void loadOrShowNative(string unitId, bool isshow, int x, int y, int width, int height)
    {
        m_x = x;
        m_y = y;
        m_width = width;
        m_height = height;
        needShow = isshow;
        // If hasAd is set but isshow is false, control falls through and a fresh load is
        // requested, unless one is already in flight.
        if (hasAd && needShow)
        {
            // Removes the view from any earlier render before re-rendering under the new unit id.
            if (!string.IsNullOrEmpty(unionId) && anyThinkNativeAdView != null)
            {
                ATNativeAd.Instance.cleanAdView(unionId, anyThinkNativeAdView);
            }
            unionId = unitId;
            // Renders the ad that has already loaded; this path issues no new load.
            showNative(isRotate);
            return;
        }

        // A request that arrives mid-load only updates the fields above; the pending onAdLoaded
        // picks them up.
        if (isLoading)
        {
            return;
        }
        
        // A view still on screen from the last ad is removed under its own unionId before the new
        // ad, which renders on load, takes the field.
        if (needShow && !string.IsNullOrEmpty(unionId) && anyThinkNativeAdView != null)
        {
            ATNativeAd.Instance.cleanAdView(unionId, anyThinkNativeAdView);
        }
        unionId = unitId;
        
        // Set before the load is issued, so a repeat call cannot start a second load. Cleared by
        // onAdLoaded, onAdLoadFail, onAdImpressed or cleanView.
        isLoading = true;
        if (mATNativeCallbackListener == null)
        {
            mATNativeCallbackListener = new ATNativeCallbackListener();
            ATNativeAd.Instance.setListener(mATNativeCallbackListener);
        }
        
        Dictionary<string, object> nativeExtraParameters = new Dictionary<string, object>();
        
        // The requested ad size uses the same width and height that later become the parent
        // rectangle.
        ATSize adSize = new ATSize(width, height);
        nativeExtraParameters.Add(ATNativeAdLoadingExtra.kATNativeAdLoadingExtraNativeAdSizeStruct, adSize);
        
        ATNativeAd.Instance.loadNativeAd(unitId, nativeExtraParameters);
    }

    /// <summary>
    /// Builds the layout config and hands the ad loaded for unionId to the SDK for rendering. Both
    /// callers reach it only after an ad has loaded: through the hasAd path or through onAdLoaded.
    /// </summary>
    void showNative(bool rotate)
    {
        Debug.Log("Developer show native....");
        ATNativeConfig nativeConfig = new ATNativeConfig ();
        string backgroundcolor = "#00000000";
        string textColor = "#000000";
        var mainImageViewTag = 17;
        // Only the parent uses the caller's rectangle; every child rectangle below is a fixed
        // value that does not scale with m_width or m_height.
        nativeConfig.parentProperty = new ATNativeItemProperty(m_x, m_y, m_width, m_height, backgroundcolor, textColor, mainImageViewTag, rotate);

        var adlogoX = 0;
        var adlogoy = 0;
        var adlogowith = 90;
        var adlogoheight = 60;
        var adlogoTag = 17;
        nativeConfig.adLogoProperty = new ATNativeItemProperty(adlogoX, adlogoy, adlogowith, adlogoheight, backgroundcolor, textColor, adlogoTag, rotate);
        
        
        var appiconX = 0;
        var appiconY = 100;
        var appiconwith = 180;
        var appiconheight = 150;
        var appiconTag = 17;
        nativeConfig.appIconProperty = new ATNativeItemProperty(appiconX, appiconY, appiconwith, appiconheight, backgroundcolor, textColor, appiconTag, rotate);
        
        var ctaButtonX = 0;
        var ctaButtonY = 450;
        var ctaButtonwith = 900;
        var ctaButtonheight = 150;
        var ctaButtonTag = 17;
        // Worked layout: the description covers y 300 to 440 and the title y 300 to 450, so the
        // button starting at y 450 overlaps neither. The button is the only element given a
        // background color other than backgroundcolor.
        nativeConfig.ctaButtonProperty = new ATNativeItemProperty(ctaButtonX, ctaButtonY, ctaButtonwith, ctaButtonheight, "#ff21bcab", "#ffffff", ctaButtonTag, rotate);
        
        var descX = 180;
        var descY = 300;
        var descwith = 700;
        var descheight = 140;
        var descTag = 10;
        nativeConfig.descProperty = new ATNativeItemProperty(descX, descY, descwith, descheight, backgroundcolor, "#777777", descTag, rotate);
        
        var mainImageX = 180;
        var mainImageY = 20;
        var mainImagewith = 700;
        var mainImageheight = 290;
        nativeConfig.mainImageProperty = new ATNativeItemProperty(mainImageX, mainImageY, mainImagewith, mainImageheight, backgroundcolor, textColor, mainImageViewTag, rotate);
        
        var titleX = 0;
        var titleY = 300;
        var titlewith = 180;
        var titleheight = 150;
        var titleTag = 12;
        nativeConfig.titleProperty = new ATNativeItemProperty(titleX, titleY, titlewith, titleheight, backgroundcolor, textColor, titleTag, rotate);
        // Stored before rendering so that a later loadOrShowNative or cleanView removes this exact
        // view.
        anyThinkNativeAdView = new ATNativeAdView (nativeConfig);
        Debug.Log("Developer renderAdToScene--->");
        ATNativeAd.Instance.renderAdToScene(unionId, anyThinkNativeAdView);

    }

    /// <summary>
    /// Clears all three flags, so a load finishing later is not rendered and the next
    /// loadOrShowNative may start a new load; then removes the current view.
    /// </summary>
    public void cleanView()
    {
        Debug.Log("Developer cleanView native....");
        ToponNativeManager.Instance.needShow = false;
        ToponNativeManager.Instance.isLoading = false;
        ToponNativeManager.Instance.hasAd = false;
        ATNativeAd.Instance.cleanAdView(unionId, anyThinkNativeAdView);
    }

    /// <summary>
    /// Every event is logged first, and its work is then queued through LoomMain.QueueOnMainThread;
    /// flag changes and hook calls run only inside that queued action.
    /// </summary>
    private class ATNativeCallbackListener : ATNativeAdListener
    {
        public void onAdLoaded(string unitId)
        {
            Debug.Log("Developer onAdLoaded------:" + unitId);
            LoomMain.QueueOnMainThread(() =>
            {
                // The flags are updated before the hook runs, so the hook already sees the ad as
                // loaded.
                ToponNativeManager.Instance.hasAd = true;
                ToponNativeManager.Instance.isLoading = false;
                if (ToponNativeManager.Instance.m_onAdLoaded != null)
                {
                    ToponNativeManager.Instance.m_onAdLoaded(unitId);
                }

                // Renders only if the latest request asked to show; after a preload the ad stays
                // loaded, with hasAd set.
                if (ToponNativeManager.Instance.needShow)
                {
                    ToponNativeManager.Instance.showNative(ToponNativeManager.Instance.isRotate);
                }
            });
        }
        public void onAdLoadFail(string unitId, string code, string message)
        {
            Debug.Log("Developer onAdLoadFail------:code" + code + "--message:" + message);
            LoomMain.QueueOnMainThread(() =>
            {
                // Failure clears isLoading so that the next loadOrShowNative can retry.
                ToponNativeManager.Instance.hasAd = false;
                ToponNativeManager.Instance.isLoading = false;
                if (ToponNativeManager.Instance.m_onAdLoadFail != null)
                {
                    ToponNativeManager.Instance.m_onAdLoadFail(unitId, code, message);
                }
            });
        }
        public void onAdImpressed(string unitId, ATCallbackInfo callbackInfo)
        {
            Debug.Log("Developer onAdImpressed------->" + Json.Serialize(callbackInfo.toDictionary()));
            string callbackinfostr = Json.Serialize(callbackInfo.toDictionary());
            LoomMain.QueueOnMainThread(() =>
            {
                ToponNativeManager.Instance.isLoading = false;
                // An impression counts as using up the ad: clearing hasAd makes the next show
                // request load a fresh ad instead of re-rendering this one.
                ToponNativeManager.Instance.hasAd = false;
                if (ToponNativeManager.Instance.m_onAdImpressed != null)
                {
                    ToponNativeManager.Instance.m_onAdImpressed(unitId, callbackinfostr);
                }
            });
        }
        public void onAdClicked(string unitId, ATCallbackInfo callbackInfo)
        {
            Debug.Log("Developer onAdClicked------:" + Json.Serialize(callbackInfo.toDictionary()));
            string callbackinfostr = Json.Serialize(callbackInfo.toDictionary());
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponNativeManager.Instance.m_onAdClicked != null)
                {
                    ToponNativeManager.Instance.m_onAdClicked(unitId, callbackinfostr);
                }
            });
        }
        public void onAdVideoStart(string unitId)
        {
            Debug.Log("Developer onAdVideoStart------:" + unitId);
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponNativeManager.Instance.m_onAdVideoStart != null)
                {
                    ToponNativeManager.Instance.m_onAdVideoStart(unitId);
                }
            });
        }
        public void onAdVideoEnd(string unitId)
        {
            Debug.Log("Developer onAdVideoEnd------:" + unitId);
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponNativeManager.Instance.m_onAdVideoEnd != null)
                {
                    ToponNativeManager.Instance.m_onAdVideoEnd(unitId);
                }
            });
        }
        public void onAdVideoProgress(string unitId, int progress)
        {
            Debug.Log("Developer onAdVideoProgress------:" + unitId);
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponNativeManager.Instance.m_onAdVideoProgress != null)
                {
                    // Only the unit id is forwarded; the progress value is neither logged nor
                    // passed on.
                    ToponNativeManager.Instance.m_onAdVideoProgress(unitId);
                }
            });
        }
        public void onAdCloseButtonClicked(string unitId, ATCallbackInfo callbackInfo)
        {
            Debug.Log("Developer onAdCloseButtonClicked------:" + Json.Serialize(callbackInfo.toDictionary()));
            string callbackinfostr = Json.Serialize(callbackInfo.toDictionary());
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponNativeManager.Instance.m_onAdCloseButtonClicked != null)
                {
                    ToponNativeManager.Instance.m_onAdCloseButtonClicked(unitId, callbackinfostr);
                }

                // Runs after the hook, so the hook still sees the view and flags as they were
                // before cleanup.
                ToponNativeManager.Instance.cleanView();
            });
        }
    }
}
