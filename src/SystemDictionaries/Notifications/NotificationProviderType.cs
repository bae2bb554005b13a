namespace MideMex.MidaLia.SystemDictionaries.Notifications;

/// <summary>
/// 渠道类型
/// </summary>
public enum NotificationProviderType {
    /// <summary>
    /// 组合类型
    /// </summary>
    Composite = 1,

    /// <summary>
    /// 微信
    /// </summary>
    WeChat,

    /// <summary>
    /// 钉钉
    /// </summary>
    DingTalk,

    /// <summary>
    /// 邮件
    /// </summary>
    Email,

    /// <summary>
    /// 短信
    /// </summary>
    SMS,
}
