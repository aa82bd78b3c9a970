/*
 * Holds Chinese messages shown to users as constants. They cover sign-up, comments, login, form
 * and captcha checks, submission rate limits, IP bans and missing objects. None holds a format
 * placeholder, so each is shown as written.
 */
namespace IXTEZO.ORes
{
    /// <summary>
    /// 提信息
    /// </summary>
    public abstract class Error
    {
        /// <summary>
        /// Comment messages come in pairs: closed for one object versus closed site-wide, and
        /// posting failed versus posting succeeded.
        /// </summary>
        public const string MembershipSigningUpIsClosed="系统暂不允许注册会员，请联系管理员。";
        public const string CommentIsClosedByObject="对不起，该项目不允许评论。";
        public const string CommentIsClosedBySystem="对不起，系统不允许评论。";
        public const string NoPermToContinueAction="对不起，您现在未登录，操作无法执行。";
        public const string PostingCommentIsFailedPlsTryAgainLater="对不起，评论发表失败，请稍候重试。";
        /// <summary>
        /// Although the class is named Error, this success message also lives here.
        /// </summary>
        public const string PostingCommentIsSuccessful="评论发表成功。";
        public const string BodyIsRequiredField="内容不可为空。";
        public const string VerifyCodeIsRequiredField="验证码不可为空。";
        public const string IncorrectEmailFormat="E-Mail格式错误，请重新输入。";
        public const string FormCheckingFailedPlsReviewAndRetry="表单验证失败，请检查您的表单填写并重新输入。";
        /// <summary>
        /// This text and TheIpIsForbidToSubmitData open with the English "Sorry," before the
        /// Chinese text.
        /// </summary>
        public const string SubmittingDataFailedPlsTryAgainLater="Sorry, 数据保存失败，请稍候重试，或联系管理员。";
        public const string ToAvoidMaliceSubmittingPlsWaitAndResubmit="为了避免可能的恶意数据提交，系统不允许频繁提交数据，请稍等一下重新提交。";
        public const string ObjectIDDoesNotExistOrIncorrect="ObjectID 不存在或者非法。";
        public const string SuspiciousOfPostingSourceAndBeIgnored="来源可疑，系统忽略该次请求。";
        public const string VerifyCodeIsInvalidPlsRefreshAndTryAgain="验证错误或者已过期，请刷新验证码并重新输入。";
        /// <summary>
        /// Covers IPs barred only from submitting data, while TheIpIsForbidden below covers IPs
        /// barred from the whole site.
        /// </summary>
        public const string TheIpIsForbidToSubmitData="Sorry, 您的IP或所在IP段被禁止提交数据，请联系管理员。";
        /// <summary>被禁访IP段</summary>
        public const string TheIpIsForbidden="对不起，您的IP（或IP段）被列入禁止访问本站，请联系管理员。";
        public const string ObjectDoesNotExist="对象不存在。";
        /// <summary>
        /// Text telling visitors that scripting is off or unsupported in their browser.
        /// </summary>
        public const string NoScript="您的浏览器未启用脚本或者不支持脚本，鄙网站的某些功能在您的浏览器运行可能不正常，请启用浏览器的脚本功能，详细请参考浏览器用户手册，祝您好运！";
        public const string UndefinedAction="未定义操作。";
    }
}
