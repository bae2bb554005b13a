/*
 * Holds a shared cache key constant for the DingTalk access token.
 */
namespace MideMex.MidaLia.Cackes;
public static class CackeKeys
{
    public const string DingTalkToken = "DingTalk:AccessToken"; // 钉钉TokenKey
}
