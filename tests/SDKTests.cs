using UnityEngine;
using Xunit;
using static UnityEngine.AndroidJavaObject;
using static UnityEngine.MonoBehaviour;

/// <summary>
/// The jobs in one scene's life, as the stand-in's scene is static.
/// </summary>
public class SDKTests
{
    [Fact]
    public void JobsInOneSceneLife()
    {
        new GameObject("ShareImg").AddComponent<SDKUI>();
        new GameObject("Other").AddComponent<SDKUI>();
        // One SDKManager, asking nothing before its Start; a banner at 1 s, then none until 31 s.
        Frame(1f);
        Frame(29f);
        Assert.Equal(new[] { "showBannerAd" }, Calls);
        Frame(1f);
        new GameObject("ShareImg").AddComponent<SDKUI>();
        new GameObject("Other").AddComponent<SDKUI>();
        Frame(0f, KeyCode.Escape);
        Application.platform = RuntimePlatform.Android;
        Frame(0f, KeyCode.Escape);
        SDKEventDisPatcer dispatcher = Singleton<SDKEventDisPatcer>.Instance;
        dispatcher.Dispatch(EvevtCode.Video, null);
        dispatcher.Dispatch(EvevtCode.Splash, null);
        dispatcher.Dispatch(EvevtCode.Pay, "coins100");
        dispatcher.Dispatch(EvevtCode.Banner, null);
        dispatcher.Dispatch(0, null);
        Assert.Equal(new[] { "showBannerAd", "showBannerAd", "showInterAd", "static exitMyGame", "showVideoAd", "showSplashAd", "pay coins100", "showBannerAd" }, Calls);
    }
}
