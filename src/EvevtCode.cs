/// <summary>
/// Event ids for SDKEventDisPatcer; SDKManager maps each value to one handler.
/// </summary>
public class EvevtCode
{
    /// <summary>
    /// 请求支付
    /// </summary>
    public const ushort Pay = 0x0001;

    /// <summary>
    /// 请求Banner广告
    /// </summary>
    public const ushort Banner = 0x0002;

    /// <summary>
    /// 请求插屏广告
    /// </summary>
    public const ushort Inter = 0x0003;

    /// <summary>
    /// 请求视频广告
    /// </summary>
    public const ushort Video = 0x0004;

    /// <summary>
    /// 请求开屏广告
    /// </summary>
    public const ushort Splash = 0x0005;
}
