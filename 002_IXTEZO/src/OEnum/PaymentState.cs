/*
 * Payment status codes 1 to 4, with numbered Chinese names and equal English aliases.
 */
namespace IXTEZO.OEnum
{
    /// <summary>
    /// 支付状态
    /// </summary>
    public enum PaymentState
    {
        正在审核1=1,
        未付款2=2,
        已付款3=3,
        未知4=4,
        Checking=正在审核1,
        Unpaid=未付款2,
        Paid=已付款3,
        Unknown=未知4
    }
}
