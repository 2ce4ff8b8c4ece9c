/*
 * Wraps the AnyThink interstitial ad API in a singleton that loads ads, shows them and checks
 * whether one is cached. A nested listener receives the SDK callbacks, moves each one onto the
 * main thread through LoomMain and invokes the matching public Action field if one is set. The
 * needShow flag links the steps. loadOrShowInterstitialAd sets it, showInterstitialAd clears it,
 * and the load-success callback reads it to show an ad as soon as it arrives. The listener is
 * registered only on the first loadInterstitialAd call, so no callbacks reach these Actions before
 * that call.
 */
using System;
using System.Collections.Generic;
using AnyThinkAds.Api;
using AnyThinkAds.ThirdParty.MiniJSON;
using Core;
using UnityEngine;

public class ToponInterstitialAdManager : Singleton<ToponInterstitialAdManager>
{
	string unitId = "";

	bool isLoading = false;
	/// <summary>
	/// When true, the next successful load is shown at once. It stays set until showInterstitialAd
	/// runs, so one request yields at most one automatic show.
	/// </summary>
	public bool needShow = false;

	public Action<string> onInterstitialAdClick;
	public Action<string, string> onInterstitialAdClose;
	public Action<string> onInterstitialAdEndPlayingVideo;
	public Action<string,string,string> onInterstitialAdFailedToPlayVideo;
	public Action<string,string,string> onInterstitialAdLoadFail;
	public Action<string> onInterstitialAdShow;
	public Action<string> onInterstitialAdStartPlayingVideo;
	public Action<string> onInterstitialAdFailedToShow;

	InterstitalCallback callbackListener;

	/// <summary>
	/// 自动加载并展示广告
	/// 场景：体力耗尽……
	/// </summary>
	/// <param name="unitId"></param>
	/// <param name="isShow"></param>
	public void loadOrShowInterstitialAd(string unitId, bool isShow) {
		// This overwrites any earlier request. A call with isShow false cancels a pending
		// auto-show for a load already in flight. If an ad is cached, it is shown now. If not, the
		// ad loads first, and onInterstitialAdLoad then sees needShow still true and shows it.
		needShow = isShow;

		if (needShow) {

			if (hasInterstitialAdReady(unitId)) {
				showInterstitialAd(unitId);
			} else {
				loadInterstitialAd(unitId);
			}
		} else {
			loadInterstitialAd(unitId);
		}
    }
	/// <summary>
	/// 加载插屏
	/// </summary>
	public void loadInterstitialAd(string unitId)
	{
		if (string.IsNullOrEmpty(unitId))
		{
			Debug.LogError("Developer loadInterstitialAd....unitId is null or empty");
			return;
		}

		// The listener is created and registered once on the shared ATInterstitialAd instance.
		// That single object then handles callbacks for every unit id loaded through this manager.
		if(callbackListener == null)
		{
			callbackListener = new InterstitalCallback();
			ATInterstitialAd.Instance.setListener(callbackListener);
		}

		this.unitId = unitId;
		Dictionary<string, object> localParams = new Dictionary<string, object>();
		// Every load request sends this local parameter with the string value "0".
		localParams.Add("UseRewardedVideoAsInterstitial", "0");


		this.isLoading = true;
		ATInterstitialAd.Instance.loadInterstitialAd(unitId, localParams);
	}

	/// <summary>
	/// 展示插屏
	/// 根据广告平台和开发商的设置，展示可能会失败，如果展示失败应尝试重新加载,详情见 《Unity3d接入文档->API文档->山竹SDK API文档->ATInterstitialAd插屏广告 下的“注意”》
	/// </summary>
	public void showInterstitialAd(string unitId)
	{
		Debug.Log("Developer showInterstitialAd....");
		// This returns before needShow is cleared, so an empty id leaves a pending auto-show
		// request in place.
		if (string.IsNullOrEmpty(unitId))
		{
			Debug.LogError("Developer showInterstitialAd  unitId is empty!");
			return;
		}
		// The flag is cleared before the SDK call. A load that finishes later will then not
		// trigger a second show.
		needShow = false;
		ATInterstitialAd.Instance.showInterstitialAd(unitId);
	}

	/// <summary>
	/// 判断插屏广告是否有缓存
	/// 这个为同步方法，cpu占用极小，可以每帧调用也可以按自己需求按时调用
	/// </summary>
	public bool hasInterstitialAdReady(string unitId)
	{
		// An empty id reports false without asking the SDK. loadOrShowInterstitialAd then falls
		// through to loadInterstitialAd, which logs the error and returns.
		if (string.IsNullOrEmpty(unitId))
		{
			return false;
		}
		return ATInterstitialAd.Instance.hasInterstitialAdReady(unitId);
	}

	/// <summary>
	/// Each handler logs at once, then queues a delegate with LoomMain.QueueOnMainThread. The null
	/// check on the Action runs only when that delegate executes, so the subscriber in place at
	/// that moment is the one that gets called.
	/// </summary>
	class InterstitalCallback : ATInterstitialAdListener
	{
		public void onInterstitialAdClick(string placementId, ATCallbackInfo callbackInfo)
		{
			Debug.Log("Developer callback onInterstitialAdClick :" + placementId);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdClick != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdClick(placementId);
				}
			});
		}

		public void onInterstitialAdClose(string placementId, ATCallbackInfo callbackInfo)
		{
			Debug.Log("Developer callback onInterstitialAdClose :" + placementId);
			// The callback info is serialized before queuing, so the closure captures only the
			// JSON string and not callbackInfo itself.
			string callbackinfostr = Json.Serialize(callbackInfo.toDictionary());
			
			
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdClose != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdClose(placementId, callbackinfostr);
				}
			});
		}

		public void onInterstitialAdEndPlayingVideo(string placementId, ATCallbackInfo callbackInfo)
		{
			Debug.Log("Developer callback onInterstitialAdEndPlayingVideo :" + placementId);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdEndPlayingVideo != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdEndPlayingVideo(placementId);
				}
			});
		}


		public void onInterstitialAdFailedToPlayVideo(string placementId, string code, string message)
		{
			Debug.Log("Developer callback onInterstitialAdFailedToPlayVideo :" + placementId + "--code:" + code + "--msg:" + message);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdFailedToPlayVideo != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdFailedToPlayVideo(placementId, code, message);
				}
			});
		}

		/// <summary>
		/// There is no public Action for load success. The only response is the automatic show, and
		/// needShow is read when the queued delegate runs, not when the SDK reports the load.
		/// </summary>
		public void onInterstitialAdLoad(string placementId)
		{
			Debug.Log("Developer callback onInterstitialAdLoad :" + placementId);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().needShow) {
					ToponInterstitialAdManager.Instance().showInterstitialAd(placementId);
				}
			});
		}


		public void onInterstitialAdLoadFail(string placementId, string code, string message)
		{
			Debug.Log("Developer callback onInterstitialAdLoadFail :" + placementId + "--code:" + code + "--msg:" + message);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdLoadFail != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdLoadFail(placementId, code, message);
				}
			});
		}


		public void onInterstitialAdShow(string placementId, ATCallbackInfo callbackInfo)
		{
			Debug.Log("Developer callback onInterstitialAdShow :" + placementId);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdShow != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdShow(placementId);
				}
			});
		}


		public void onInterstitialAdStartPlayingVideo(string placementId, ATCallbackInfo callbackInfo)
		{
			Debug.Log("Developer callback onInterstitialAdStartPlayingVideo :" + placementId);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdStartPlayingVideo != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdStartPlayingVideo(placementId);
				}
			});
		}

		public void onInterstitialAdFailedToShow(string placementId)
		{
			Debug.Log("Developer callback onInterstitialAdFailedToShow :" + placementId);
			LoomMain.QueueOnMainThread(() => {
				if (ToponInterstitialAdManager.Instance().onInterstitialAdFailedToShow != null) {
					ToponInterstitialAdManager.Instance().onInterstitialAdFailedToShow(placementId);
				}
			});
		}
	}

}  
