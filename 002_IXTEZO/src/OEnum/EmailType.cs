namespace IXTEZO.OEnum
{
    /// <summary>
    /// Email Rss 订阅方式
    /// </summary>
    public enum EmailType : int
	{
        /// <summary>
        /// Delivery methods for email subscriptions.
        /// </summary>
        Subscription=1,
        Sharing=2,
	}
}
