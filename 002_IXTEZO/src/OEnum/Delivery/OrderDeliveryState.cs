namespace IXTEZO.OEnum.Delivery
{
    /// <summary>
    /// 订单配送状态（值同 IXTEZO.OEnum.DeliveryState：1 正在审核，2 正在配送）
    /// </summary>
    public enum OrderDeliveryState
    {
        NotDelivery = 1,
        PartialShipments = 2,
    }
}
