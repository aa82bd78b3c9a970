/*
 * Numbers the checkout steps: 1 to 6 for the cart flow, 7 and 8 for direct payment, then six
 * aliases for steps 1 to 6.
 */
namespace IXTEZO.OEnum
{
    public enum CartStep
    {
        Step1_ConfirmGoods = 1,
        Step2_ConsigneeAddress = 2,
        Step3_SelectPaymentMethodAndDeliveryMethod = 3,
        Step4_FillOtherInfo = 4,
        Step5_ConfirmOrder = 5,
        Step6_Payment = 6,
        /// <summary>
        /// 直接付款,提交
        /// </summary>
        Setp1_DirectPay = 7,
        /// <summary>
        /// 直接付款,确认付款
        /// </summary>
        Setp2_DirectPayConfirm=8,
        /// <summary>
        /// Each alias reuses a step value, so SetDelivery equals Step1_ConfirmGoods (1) and
        /// PaymentMethod equals Step4_FillOtherInfo (4).
        /// </summary>
        SetDelivery=Step1_ConfirmGoods,
        Address=Step2_ConsigneeAddress,
        DeliveryMethod=Step3_SelectPaymentMethodAndDeliveryMethod,
        PaymentMethod=Step4_FillOtherInfo,
        OrderConfirm=Step5_ConfirmOrder,
        PaymentNotify=Step6_Payment
    }
}
