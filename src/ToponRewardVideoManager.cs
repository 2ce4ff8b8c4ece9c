/*
 * Loads and shows a rewarded video ad for one unit id through the ad SDK and relays its events to
 * public Action hooks. loadOrShowVideo either shows an ad that the SDK reports as ready or starts
 * a load, and needShow tells the listener to show the ad as soon as it loads. loadVideo tags each
 * request with the stored player id and with whether the local config marks a formal server. A
 * single listener is registered on the first load; it reaches the manager through Instance() and
 * queues each hook call through LoomMain.QueueOnMainThread.
 */
using System;
using System.Collections.Generic;
using AnyThinkAds.Api;
using AnyThinkAds.ThirdParty.MiniJSON;
using Core;
using Game;
using UnityEngine;

public class ToponRewardVideoManager : Core.Singleton<ToponRewardVideoManager>
{

	private ATNativeAdView anyThinkNativeAdView = null;
    /// <summary>
    /// Unit id of the last loadVideo that got past the empty check; isReady, showVideo and
    /// checkAdStatus all act on it.
    /// </summary>
    private	string unitId = "";
    private bool isLoading;
    /// <summary>
    /// When true, onRewardedVideoAdLoaded shows the ad; showVideo clears it.
    /// </summary>
    public bool needShow;

    /// <summary>
    /// Hooks called from the listener. Play start, end, fail and click pass only the unit id; load
    /// failure adds the code and message; close and reward add the callback info as a JSON string.
    /// </summary>
    public Action<string> onRewardedVideoAdLoaded;
	public Action<string, string, string> onRewardedVideoAdLoadFail;
	public Action<string> onRewardedVideoAdPlayStart;
	public Action<string> onRewardedVideoAdPlayEnd;
	public Action<string> onRewardedVideoAdPlayFail;
	public Action<string, bool, string> onRewardedVideoAdPlayClosed;
	public Action<string> onRewardedVideoAdPlayClicked;
	public Action<string, string> onReward;

    private ATCallbackListener callbackListener;

    /// <summary>
    /// isReady checks the unit id stored by an earlier loadVideo, not the unitId argument. Example:
    /// with nothing loaded yet, isReady is false, so loadVideo runs with needShow true and the ad
    /// shows once it loads. With isShow false, a load is requested even when an ad is already
    /// ready.
    /// </summary>
    public void loadOrShowVideo(string unitId, bool isShow)
    {
        needShow = isShow;
		if (needShow)
		{
            if (isReady())
            {
				showVideo();
			}
            else
            {
				loadVideo(unitId);
			}
		}
        else
        {
			loadVideo(unitId);
		}
	}
	
	public void loadVideo(string unitId)
	{
		// Rejects a null or empty id before any state is touched.
		if (string.IsNullOrEmpty(unitId))
		{
			Debug.LogError("Developer init video....unitId:" + unitId);
            return;
        }

        this.unitId = unitId;
		// The listener is registered once and reused by every later load.
		if (callbackListener == null)
		{
			callbackListener = new ATCallbackListener();
            Debug.Log("Developer init video....placementId:" + unitId);
            ATRewardedVideo.Instance.setListener(callbackListener);
		}
		
		Dictionary<string, string> localExtra = new Dictionary<string, string>();
		// Player id from PlayerPrefs, or "0" when none is stored, sent as the UserId extra.
		string playeid = PlayerPrefs.GetString("player_id", "0");
        Debug.LogError("Developer init video....player_id:" + playeid);
        string commonConfig = FileUtils.getInstance().getTextFile("z_ResRoot/lua/z_global/CommonConfig.lua");
        // Without the config text no load is issued, although unitId and the listener have already
        // been set.
        if (string.IsNullOrEmpty(commonConfig))
        {
            Debug.LogError("获取本地CommonConfig失败");
            return;
        }
        bool isFormalServer = new AppInfo(commonConfig).isFormalServer;

        localExtra.Add("UserId", playeid);
		// bool.ToString gives "True" or "False", so lowercasing sends "true" or "false".
		localExtra.Add("UserExtraData", isFormalServer.ToString().ToLower());
		isLoading = true;
		ATRewardedVideo.Instance.loadVideoAd(unitId, localExtra);
	}

    public void showVideo()
    {
		Debug.Log("Developer show video....");
        if (string.IsNullOrEmpty(unitId))
        {
            Debug.LogError("Developer show video unitId is empty!");
            return;
        }
        // Cleared before showing so that a later load callback does not show the ad a second time.
        needShow = false;
        ATRewardedVideo.Instance.showAd(unitId);
    }

    /// <summary>
    /// Returns false when no unit id is stored; otherwise returns the SDK's hasAdReady answer for
    /// that id.
    /// </summary>
    public bool isReady()
    {
        if (string.IsNullOrEmpty(unitId))
        {
            return false;
        }

        bool isAdLoaded = ATRewardedVideo.Instance.hasAdReady(unitId);
        Debug.Log("Developer isReady video...." + isAdLoaded);
        return isAdLoaded;
    }

    /// <summary>
    /// Returns the SDK's status string for the stored unit id.
    /// </summary>
    public string checkAdStatus()
    {
        return ATRewardedVideo.Instance.checkAdStatus(unitId);
    }

    public void cleanad()
    {
    }

    /// <summary>
    /// Handles the SDK's rewarded video events; each method logs the event and then queues the
    /// matching hook call through LoomMain.QueueOnMainThread.
    /// </summary>
    class ATCallbackListener : ATRewardedVideoListener
	{
		public void onRewardedVideoAdLoaded(string unitId)
		{

			Debug.Log("Developer onRewardedVideoAdLoaded------");
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponRewardVideoManager.Instance().onRewardedVideoAdLoaded != null)
                {
                    ToponRewardVideoManager.Instance().onRewardedVideoAdLoaded(unitId);
                }
                // Checked after the hook runs, so a hook that changes needShow decides whether
                // this loaded ad is shown.
                if (ToponRewardVideoManager.Instance().needShow)
                {
                    ToponRewardVideoManager.Instance().showVideo();
                }
            });
        }
		public void onRewardedVideoAdLoadFail(string unitId, string code, string message)
		{

			Debug.Log("Developer onRewardedVideoAdLoadFail------:code" + code + "--message:" + message);
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponRewardVideoManager.Instance().onRewardedVideoAdLoadFail != null)
                {
                    ToponRewardVideoManager.Instance().
						onRewardedVideoAdLoadFail(unitId, code, message);
                }
            });
        }
		/// <summary>
		/// As with play end and click, the callback info is only logged; the hook receives just the
		/// unit id.
		/// </summary>
		public void onRewardedVideoAdPlayStart(string unitId, ATCallbackInfo callbackInfo)
		{

			Debug.Log("Developer onRewardedVideoAdPlayStart------->" + Json.Serialize(callbackInfo.toDictionary()));
			LoomMain.QueueOnMainThread(() =>
			{
                if (ToponRewardVideoManager.Instance().onRewardedVideoAdPlayStart != null)
                {
                    ToponRewardVideoManager.Instance().
						onRewardedVideoAdPlayStart(unitId);
                }
            });
        }
		public void onRewardedVideoAdPlayEnd(string unitId, ATCallbackInfo callbackInfo)
		{

			Debug.Log("Developer onRewardedVideoAdPlayEnd------->" + Json.Serialize(callbackInfo.toDictionary()));
			LoomMain.QueueOnMainThread(() =>
			{
                if (ToponRewardVideoManager.Instance().onRewardedVideoAdPlayEnd != null)
                {
                    ToponRewardVideoManager.Instance().
						onRewardedVideoAdPlayEnd(unitId);
                }
            });
        }

		/// <summary>
		/// The code and message are logged, but only the unit id reaches the hook.
		/// </summary>
		public void onRewardedVideoAdPlayFail(string unitId, string code, string message)
		{

			Debug.Log("Developer onRewardedVideoAdPlayFail------code:" + code + "---message:" + message);
			LoomMain.QueueOnMainThread(() =>
			{
                if (ToponRewardVideoManager.Instance().onRewardedVideoAdPlayFail != null)
                {
                    ToponRewardVideoManager.Instance().
						onRewardedVideoAdPlayFail(unitId);
                }
            });
        }

		public void onRewardedVideoAdPlayClosed(string unitId, bool isReward, ATCallbackInfo callbackInfo)
		{

			Debug.Log("Developer onRewardedVideoAdPlayClosed------isReward:" + isReward + "->" + Json.Serialize(callbackInfo.toDictionary()));
			// Serialized outside the queued action, so the action captures only this string.
			string callbackinfostr = Json.Serialize(callbackInfo.toDictionary());
			LoomMain.QueueOnMainThread(() =>
			{
                if (ToponRewardVideoManager.Instance().onRewardedVideoAdPlayClosed != null)
                {
                    // isReward is forwarded exactly as the SDK reported it at close.
                    ToponRewardVideoManager.Instance().
						onRewardedVideoAdPlayClosed(unitId, isReward, callbackinfostr);
                }
            });
		}

		public void onRewardedVideoAdPlayClicked(string unitId, ATCallbackInfo callbackInfo)
		{

			Debug.Log("Developer onRewardVideoAdPlayClicked------->" + Json.Serialize(callbackInfo.toDictionary()));
			LoomMain.QueueOnMainThread(() =>
			{
                if (ToponRewardVideoManager.Instance().onRewardedVideoAdPlayClicked != null)
                {
                    ToponRewardVideoManager.Instance().
						onRewardedVideoAdPlayClicked(unitId);
                }
            });
        }

		public void onReward(string unitId, ATCallbackInfo callbackInfo)
		{

			Debug.Log("Developer onReward------->" + Json.Serialize(callbackInfo.toDictionary()));
			string callbackinfostr = Json.Serialize(callbackInfo.toDictionary());
			LoomMain.QueueOnMainThread(() =>
			{
                if (ToponRewardVideoManager.Instance().onReward != null)
                {
                    ToponRewardVideoManager.Instance().
						onReward(unitId, callbackinfostr);
                }
            });
		}
	}
}
