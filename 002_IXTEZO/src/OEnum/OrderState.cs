/*
 * Order status codes 1 to 6, each under a numbered Chinese name and an English alias of the same
 * value, so Pending == 待审核1 == 1.
 */
namespace IXTEZO.OEnum
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum OrderState
    {
        待审核1=1,
        正在配货2=2,
        已发货3=3,
        订单结束4=4,
        废弃订单5=5,
        已取消6=6,
        Pending=待审核1,
        Preparing=正在配货2,
        Shipped=已发货3,
        Finished=订单结束4,
        Invalid=废弃订单5,
        Canceled=已取消6
    }
}
