/*
 * Delivery status codes 1 to 6, each under a numbered Chinese name and an English alias of equal
 * value, so Checking == 正在审核1 == 1.
 */
namespace IXTEZO.OEnum
{
    /// <summary>
    /// 配送状态
    /// </summary>
    public enum DeliveryState
    {
        正在审核1=1,
        正在配送2=2,
        已发货3=3,
        配送途中4=4,
        已收货5=5,
        未知6=6,
        Checking=正在审核1,
        Delivering=正在配送2,
        Shipped=已发货3,
        InTransit=配送途中4,
        Received=已收货5,
        Unknown=未知6
    }
}
