/*
 * Wraps SDK setup. On Awake it turns on SDK debug logging and requests the user's location,
 * prompting for GDPR consent when needed. It passes channel values through to the SDK, and runs
 * initialization, whose result goes to the stored callback.
 */
using System;
using AnyThinkAds.Api;
using Game;
using UnityEngine;

public class ToponSdkManager : MonoSingleton<ToponSdkManager>
{
    private Action<bool> m_initCallBack;
    private void Awake()
    {
        ATSDKAPI.setLogDebug(true);
        ATSDKAPI.getUserLocation(new GetLocationListener());
    }

    public void setChannel(string channel)
    {
        ATSDKAPI.setChannel(channel);
    }

    public void setSubChannel(string subchannel)
    {
        Debug.LogError("setSubChannel in c# = " + subchannel);
        ATSDKAPI.setSubChannel(subchannel);
    }

    public void InitSDK(string appid, string appkey, Action<bool> callback)
    {
        // Overwrites any earlier callback, so a result still pending from an earlier InitSDK goes
        // to this one instead.
        m_initCallBack = callback;
        ATSDKAPI.initSDK(appid, appkey, new InitListener());
    }

    private class InitListener : ATSDKInitListener
    {
        public void initSuccess()
        {
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponSdkManager.Instance.m_initCallBack != null)
                {
                    ToponSdkManager.Instance.m_initCallBack(true);
                }
            });
        }

        /// <summary>
        /// The failure message is dropped; the callback only receives false.
        /// </summary>
        public void initFail(string message)
        {
            LoomMain.QueueOnMainThread(() =>
            {
                if (ToponSdkManager.Instance.m_initCallBack != null)
                {
                    ToponSdkManager.Instance.m_initCallBack(false);
                }
            });
        }
    }

	private class GetLocationListener : ATGetUserLocationListener
	{
		public void didGetUserLocation(int location)
		{
			Debug.Log("Developer callback didGetUserLocation(): " + location);

			//The location is Europe and GDPRLevel hasn't been set 
			if (location == ATSDKAPI.kATUserLocationInEU && ATSDKAPI.getGDPRLevel() == ATSDKAPI.UNKNOWN)
			{
				ATSDKAPI.showGDPRAuth();
			}
		}
	}
}
