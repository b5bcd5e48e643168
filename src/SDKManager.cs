/*
 * Connects game events to the Android activity. Awake subscribes a handler for each of the five
 * event codes on the shared dispatcher and schedules a repeating banner request. Start fetches the
 * current activity, and each handler forwards to a named Java method once that activity is set.
 */
using System;
using UnityEngine;

public class SDKManager : UnitySingleton<SDKManager>
{
    AndroidJavaObject ao;

    protected override void Awake()
    {
        base.Awake();
        Singleton<SDKEventDisPatcer>.Instance.AddEventListener(EvevtCode.Pay, OnPay);
        Singleton<SDKEventDisPatcer>.Instance.AddEventListener(EvevtCode.Banner, OnBanner);
        Singleton<SDKEventDisPatcer>.Instance.AddEventListener(EvevtCode.Inter, OnInter);
        Singleton<SDKEventDisPatcer>.Instance.AddEventListener(EvevtCode.Video, OnVideo);
        Singleton<SDKEventDisPatcer>.Instance.AddEventListener(EvevtCode.Splash, OnSplash);

        // The first banner request comes after 1 second, then one every 30 seconds; until ao is
        // set, the null check makes each call a no-op.
        InvokeRepeating("OnBanner2", 1f, 30f);
    }

    private void Start()
    {
        AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        // Because ao is only set here, events dispatched before Start are dropped by the handlers'
        // null checks.
        ao = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
    }

    public void LateUpdate()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // Escape is Unity's key for the Android back button; any exception from the Java call
            // is swallowed.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                try
                {
                    ao.CallStatic("exitMyGame");
                }
                catch (Exception)
                {
                }
            }
        }

    }

    //开屏广告
    private void OnSplash(object obj)
    {
        if (ao != null)
        {
            ao.Call("showSplashAd");
        }
    }

    //视频广告
    private void OnVideo(object obj)
    {
        if (ao != null)
        {
            ao.Call("showVideoAd");
        }
    }

    //插屏广告
    private void OnInter(object obj)
    {
        if (ao != null)
        {
            ao.Call("showInterAd");
        }

    }

    //Banner广告
    private void OnBanner(object obj)
    {
        if (ao != null)
        {
            ao.Call("showBannerAd");
        }

    }

    //支付
    private void OnPay(object obj)
    {
        if (ao != null)
        {
            // The dispatched payload is passed through unchanged as the Java method's argument.
            ao.Call("pay", obj);
        }
    }

    private void OnBanner2()
    {
        if (ao != null)
        {
            ao.Call("showBannerAd");
        }

    }
}
