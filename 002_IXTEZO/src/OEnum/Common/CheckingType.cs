/*
 * Selects which request check applies, such as banned IPs, the comment switch, captcha, submit
 * rate or submit bans, using values 1 to 5.
 */
namespace IXTEZO.OEnum.Common
{
    /// <summary>
    /// 检查内容枚举<br />
    /// 1禁访IP
    /// 2全局评论开关
    /// 3验证码
    /// 4全局提交频率
    /// 5禁提交IP
    /// </summary>
    public enum CheckingType
    {
        ForbiddenIP = 1,
        BlockToSubmitIPs = 5,
        GlobalCommentabled = 2,
        VerifyCode = 3,
        GlobalSubmittingFrequency = 4,
        /// <summary>
        /// The Check* names share values with the names above, so ToString on 1 may return either
        /// ForbiddenIP or CheckIP.
        /// </summary>
        CheckIP=ForbiddenIP,
        CheckBlocIP=BlockToSubmitIPs,
        CheckComment=GlobalCommentabled,
        CheckVerifyCode=VerifyCode,
        CheckSubmitFrequency=GlobalSubmittingFrequency
    }
}
