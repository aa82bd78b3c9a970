namespace IXTEZO.OEnum.Payment
{
    /// <summary>
    /// 订单支付状态（值同 IXTEZO.OEnum.PaymentState：1 正在审核，2 未付款）
    /// </summary>
    public enum OrderPayState
    {
        Advance = 1,
        NonPayment = 2,
    }
}
