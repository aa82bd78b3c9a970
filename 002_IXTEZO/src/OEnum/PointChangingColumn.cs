/*
 * Labels where a points change came from, with codes 1 to 7.
 */
namespace IXTEZO.OEnum
{
    /// <summary>积分变动栏目</summary>
    public enum PointChangingColumn:int
    {
        /// <summary>下单返分</summary>
        Award = 1,
        /// <summary>购物返分</summary>
        Shopping=2,
        /// <summary>手工调节</summary>
        Manual=3,
        /// <summary>转增积分</summary>
        Transfer=4,
        /// <summary>购物积分卡</summary>
        Chit=5,
        /// <summary>其它</summary>
        Other=6,
        /// <summary>消费积分</summary>
        Consumption=7,
        /// <summary>
        /// 规则 is an alias for Award, so both names read as 1.
        /// </summary>
        规则=Award
    }
}
