namespace IXTEZO.OEnum.Order
{
    /// <summary>
    /// 订单状态（值同 IXTEZO.OEnum.OrderState，即 tbOrder.OrderState 中保存的 1~6）
    /// </summary>
    public enum OrderState
    {
        Normal = 1,
        Confirm = 2,
        Delivery = 3,
        Success = 4,
        Abandoned = 5,
        Cancle = 6,
    }
}
