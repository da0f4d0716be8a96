/*
 * Values start at one, so a default zero matches neither platform.
 */
namespace Zentabex.Payment.Request
{
    public enum TargetPlatform
    {
        Wechat = 1,
        Alipay = 2
    }
}
