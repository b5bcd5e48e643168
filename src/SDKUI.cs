/*
 * Creates an SDKManager object if none with that name exists, and dispatches an interstitial
 * request each time the object named ShareImg is enabled.
 */
using UnityEngine;

/// <summary>
/// 分享图片窗口显示时请求插屏广告
/// </summary>
public class SDKUI : MonoBehaviour
{
    private void Awake()
    {
        GameObject go = GameObject.Find("SDKManager");
        if (go == null)
        {
            go = new GameObject("SDKManager");
            go.AddComponent<SDKManager>();
        }
    }

    private void OnEnable()
    {

        if (this.gameObject.name == "ShareImg")
        {
            Singleton<SDKEventDisPatcer>.Instance.Dispatch(EvevtCode.Inter, null);
        }
    }
}
