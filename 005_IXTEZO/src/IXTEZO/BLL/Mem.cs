/*
 * Manages site member accounts using the DbSession data layer plus the request's session
 * (OSession.Mem) and cookie (OCookie.Mem) stores. Point awards read the user's UserWealth, raise
 * UserWealth and CumulativePoint with a SQL UPDATE, read the balance again and write a
 * tbUserWealthLog row through SavePointLog. Awards that are granted once first check a per-user
 * log table. Registration, activation, invitation and password-reset mails carry an encrypted
 * query-string-like code holding an OSecurity key, and the matching confirm methods decrypt it,
 * recompute the key and compare. Login and CheckPassport verify the tbUser row and then call
 * FillSession and, when CookForSession is positive, FillCookie; failures call FlushCookie and
 * FlushSession.
 */
using System;
using System.Collections.Generic;
using IXTEZO.OConfig;
using IXTEZO.Entities;
using System.Web;
using BlueCrystal.Data;
using System.Text.RegularExpressions;
using IXTEZO.OEnum.Mem;
using IXTEZO.Common;
using IXTEZO.BLL;
using IXTEZO.OEnum;

namespace IXTEZO.BLL
{
    /// <summary>
    /// Holds only static methods; all state lives in the database, OSession.Mem and OCookie.Mem, so
    /// calls depend on the current HTTP request rather than on an instance.
    /// </summary>
    public class Mem
    {
        /// <summary>
        /// Grants PointMailSubscription points once per username. It returns 0 when the configured
        /// value is below 1 or when a tbMailSubscriptionLog row for the user already exists.
        /// Otherwise it returns the configured amount, whatever AwardPoint itself returns.
        /// </summary>
        public static int AwardMailSubscription(string username)
        {
            int pv = GlobalConfig.PointMailSubscription;

            if (pv < 1)
                return 0;

            if (DbSession.Default.Exists<tbMailSubscriptionLog>(tbMailSubscriptionLog._.Username == username))
                return 0;

            tbMailSubscriptionLog mesl = new tbMailSubscriptionLog();
            mesl.InputTime = DateTime.Now;
            mesl.Username = username;

            // The log row is saved before the award, so any later call stops at the Exists check
            // above.
            DbSession.Default.Save(mesl);

            AwardPoint(username, pv, PointChangingColumn.规则, "第一次邮件订阅积分奖励");

            return pv;
        }

        public static string GetCurSiteDomain()
        {
            string domain = IXTEZO.OConfig.Common.SiteDomain;
            if (string.IsNullOrEmpty(domain))
            {
                HttpContext O = HttpContext.Current;
                if (O != null)
                {
                    domain = O.Request.Url.ToString();
                    string tag = "://";
                    int i = domain.IndexOf(tag);
                    // IndexOf returns -1 when "://" is absent. In that case, and when no '/'
                    // follows the host, the whole URL is kept as the domain.
                    if (i > 0)
                    {
                        i = domain.IndexOf("/", i + tag.Length);
                        if (i > 0)
                            domain = domain.Substring(0, i).TrimEnd('/');
                    }
                }
            }
            return domain;
        }

        /// <summary>
        /// Awards PointUserProfile points once, and only when the profile is exactly 100% complete.
        /// itemCount and score are only stored in the log row. Unlike AwardMailSubscription, the
        /// points are awarded before the tbUserProfilePointLog row is written.
        /// </summary>
        public static int AwardProfileFullnessPoint(string username, double fullnessRate, int itemCount, int score)
        {
            int pv = 0;

            int userProfilePoint = IXTEZO.OConfig.GlobalConfig.PointUserProfile;
            if (userProfilePoint < 1)
                return 0;

            // This is an exact double comparison, so a rate such as 0.999 earns nothing.
            if (fullnessRate != 1)
                return 0;

           if (DbSession.Default.Exists<tbUserProfilePointLog>(tbUserProfilePointLog._.Username == username))
               return 0;

           AwardPoint(username, userProfilePoint,
               PointChangingColumn.规则, "个人资料完整率达到100%");

           tbUserProfilePointLog log = new tbUserProfilePointLog();
           log.Enable = true;
           log.InputTime = DateTime.Now;
           log.ItemCount = itemCount;
           log.OrderID = 50;
           log.Rate = fullnessRate;
           log.Score = score;
           log.Username = username;

           DbSession.Default.Save(log);

           pv = userProfilePoint;

            return pv;
        }

        /// <summary>
        /// Adds points to a user's balance and logs the before and after values. It returns 0 when
        /// point is below 1 or the username has no tbUser row. Otherwise it returns the value of
        /// the UPDATE call, not the number of points. Example: a balance of 120 plus 30 gives a log
        /// row with From 120, To 150 and Point 30.
        /// </summary>
        public static int AwardPoint(string username, 
            int point, PointChangingColumn chgColumn, string remark)
        {
            int ret = -1;

            if (point < 1)
                return 0;

            Object oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                            .Where(tbUser._.UserName == username).ToScalar();
            if (oPoint == null)
                return 0;

            // This unboxing cast requires the UserWealth column to come back as an int.
            int origPoint = (int)oPoint;

            // Single quotes in the name are doubled so it fits inside the SQL string literal
            // ("O'Neil" becomes 'O''Neil'), and a null name becomes empty. The point value is an
            // int, so it is formatted as a plain number.
            string cmd = string.Format(
@"UPDATE tbUser SET [UserWealth]=[UserWealth]+{0},[CumulativePoint]=[CumulativePoint]+{0} WHERE [UserName]='{1}'"
                , point, (username ?? string.Empty).Replace("'", "''"));

            ret = DbSession.Default.Excute(cmd);

            // The balance is read again after the UPDATE so the log records the value actually
            // stored rather than origPoint + point.
            oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                .Where(tbUser._.UserName == username).ToScalar();

            // If the row disappears between the two reads, no log row is written.
            if (oPoint == null)
                return 0;

            int curPoint = (int)oPoint;

            SavePointLog(username, point, origPoint, curPoint, chgColumn, remark);

            return ret;
        }
        /// <summary>
        /// Follows the same steps as AwardPoint, using PointLogin and logging with a fixed remark.
        /// It returns the configured amount rather than the UPDATE result. It has no once-per-day
        /// check of its own; Login applies the 24-hour rule before calling it.
        /// </summary>
        public static int AwardLoginPoint(string username)
        {
            int pv = GlobalConfig.PointLogin;

            if (pv < 1)
                return 0;

            Object oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                .Where(tbUser._.UserName == username).ToScalar();
            if (oPoint == null)
                return 0;

            int origPoint = (int)oPoint;

            string cmd = string.Format(
@"UPDATE tbUser SET [UserWealth]=[UserWealth]+{0},[CumulativePoint]=[CumulativePoint]+{0} WHERE [UserName]='{1}'"
                , pv, (username ?? string.Empty).Replace("'", "''"));

            DbSession.Default.Excute(cmd);

            oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                .Where(tbUser._.UserName == username).ToScalar();
            if (oPoint == null)
                return 0;

            int curPoint = (int)oPoint;

            SavePointLog(username, pv, origPoint, curPoint, PointChangingColumn.规则, "登录积分奖励");

            return pv;
        }
        /// <summary>
        /// Awards the comment points and then sets the comment's PointPosted flag, even when the
        /// award returned 0.
        /// </summary>
        public static int AwardPostingProductCommentPoint(string username, int commentID)
        {
            int pv = AwardPostingProductCommentPoint(username);
            DbSession.Default.Update<tbComment>(tbComment._.PointPosted, true,
                tbComment._.ID == commentID);
            return pv;
        }
        /// <summary>
        /// Follows the same read, UPDATE, re-read and log sequence as AwardPoint, using
        /// PointPostingProductComment. It returns the configured amount, or 0 when that amount is
        /// below 1 or the user is missing.
        /// </summary>
        public static int AwardPostingProductCommentPoint(string username)
        {
            int pv = GlobalConfig.PointPostingProductComment;

            if (pv < 1)
                return 0;

            Object oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                .Where(tbUser._.UserName == username).ToScalar();
            if (oPoint == null)
                return 0;

            int origPoint = (int)oPoint;

            string cmd = string.Format(
@"UPDATE tbUser SET [UserWealth]=[UserWealth]+{0},[CumulativePoint]=[CumulativePoint]+{0} WHERE [UserName]='{1}'"
                , pv, (username ?? string.Empty).Replace("'", "''"));

            DbSession.Default.Excute(cmd);

            oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                .Where(tbUser._.UserName == username).ToScalar();
            if (oPoint == null)
                return 0;

            int curPoint = (int)oPoint;

            SavePointLog(username, pv, origPoint, curPoint, PointChangingColumn.规则, "发表产品评论积分奖励");

            return pv;
        }

        /// <summary>
        /// Follows the same steps as AwardLoginPoint, using PointRegister. Register does not call
        /// it, so the caller decides when a new member receives these points.
        /// </summary>
        public static int AwardRegisterPoint(string username)
        {
            int pv = GlobalConfig.PointRegister;

            if (pv < 1)
                return 0;

            Object oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                .Where(tbUser._.UserName==username).ToScalar();
            if (oPoint == null)
                return 0;

            int origPoint = (int)oPoint;

            string cmd = string.Format(
@"UPDATE tbUser SET [UserWealth]=[UserWealth]+{0},[CumulativePoint]=[CumulativePoint]+{0} WHERE [UserName]='{1}'"
                , pv, (username ?? string.Empty).Replace("'", "''"));

            DbSession.Default.Excute(cmd);

            oPoint = DbSession.Default.From<tbUser>().Select(tbUser._.UserWealth)
                .Where(tbUser._.UserName == username).ToScalar();
            if (oPoint == null)
                return 0;

            int curPoint = (int)oPoint;

            SavePointLog(username, pv, origPoint, curPoint, PointChangingColumn.规则, "新注册会员积分奖励");

            return pv;
        }

        /// <summary>
        /// Writes one tbUserWealthLog row. ColumnID stores the integer value of the
        /// PointChangingColumn member, and OrderID is fixed at 50, as in the other log rows here.
        /// It returns the result of DbSession.Save.
        /// </summary>
        public static int SavePointLog(string username,int point,
            int origPoint, int curPoint,
             PointChangingColumn cln, string remark)
        {
            tbUserWealthLog ent = new tbUserWealthLog();
            ent.ColumnID = (int)cln;
            ent.Enable = true;
            ent.InputTime = DateTime.Now;
            ent.OrderID = 50;
            ent.Remark = remark;
            ent.Username = username;
            ent.UserWealthForm = origPoint;
            ent.UserWealthTo = curPoint;
            ent.Point = point;

            int ret = DbSession.Default.Save(ent);

            return ret;
        }
        /// <summary>
        /// Maps a numeric column id to a display title. Ids 1 to 5 and 7 have their own titles; 6
        /// and any other value fall to the default branch.
        /// </summary>
        public static string GetPointChangingTitleByID(int clnId)
        {

            string title = string.Empty;
            switch (clnId)
            {
                case 1:
                    title = "积分奖励规则";
                    break;
                case 2:
                    title = "购物回馈积分";
                    break;
                case 3:
                    title = "手动调整";
                    break;
                case 4:
                    title = "用户之间转移";
                    break;
                case 5:
                    title = "兑换代金券";
                    break;
                case 7:
                    title = "消费";
                    break;
                default:
                    title = "其它";
                    break;
            }

            return title;
        }

        /// <summary>
        /// Mails a password-reset link. The key is built from the lowercased email and username,
        /// while the encrypted code carries the username and email in their original case together
        /// with that key. A null email or username throws when ToLower is called. It returns the
        /// result of SendMail.
        /// </summary>
        public static bool SendResetPasswordMailNotify(string email, string username)
        {
            bool ret = false;

            string key = OSecurity.GetNormalKey(email.ToLower() + username.ToLower());
            string content = IXTEZO.Utls.StringUtls.Encryption.Encrypt(string.Format(
@"username={0}&email={1}&key={2}", username, email, key), true);

            string link = string.Format("{0}/User/GetPassword-email-changepws.aspx?code={1}"
                , GetCurSiteDomain(), content);

            string subject = GlobalConfig.MailNotify.ResetPasswordByMailSubject;
            Dictionary<string, string> ps = new Dictionary<string, string>();
            ps.Add("site_domain", GetCurSiteDomain());
            ps.Add("site_name", GlobalConfig.SiteName);
            ps.Add("time", ComUtls.FormatDateTime(DateTime.Now));
            ps.Add("link", link);

            // The template placeholders are filled from the ps map using the keys site_domain,
            // site_name, time and link.
            string body = ComUtls.ReplaceTag(OTemplates.ResetPasswordByMailNotify, ps);

            ret = ComUtls.SendMail(email, subject, body, true, 5);

            return ret;
        }

        /// <summary>
        /// Validates an invitation code. It decrypts the code, reads cusername, to and key, and
        /// recomputes the key with GetInitationRegisterKey. It returns null on a mismatch;
        /// otherwise it returns the tbInviteLog row for that inviter and address, which can also be
        /// null. The row's isClose and isActive flags are not checked here.
        /// </summary>
        public static tbInviteLog InviteConfirm(string code)
        {
            string param = IXTEZO.Utls.StringUtls.Encryption.Decrypt(code, true);
            string cusername = ComUtls.QueryString(param, "cusername");
            string to = ComUtls.QueryString(param, "to");
            string srcKey = ComUtls.QueryString(param, "key");
            string key = OSecurity.GetInitationRegisterKey(cusername, to);

            if (srcKey != key)
                return null;

            WhereClip wc = tbInviteLog._.Username == cusername;
            wc = wc && tbInviteLog._.InvitedUserEmail == to;

            tbInviteLog inv = DbSession.Default.Get<tbInviteLog>(wc);

            return inv;
        }

        /// <summary>
        /// 向好友批量发送邀请注册邮件
        /// </summary>
        /// <param name="batchTo"></param>
        /// <param name="word"></param>
        /// <returns></returns>
        public static int SendInitationRegisterMail(string batchTo, string word)
        {
            // A single timestamp is used for the mail's time tag and for every log row created in
            // this batch.
            DateTime now = DateTime.Now;

            int ret = 0;
            string subject, body;

            // The inviter's name comes from GetUsername, but the email and ChnName come from
            // OSession.Mem.User. A logged-in session user with a non-null ChnName is therefore
            // required.
            string username = Mem.GetUsername();
            string fromEmail = OSession.Mem.User.UserEmail;
            string realname = OSession.Mem.User.ChnName;
            string who = realname.Length > 0 ? realname : username;

            subject = GlobalConfig.MailNotify.InitationRegisterSubject.Replace("{$username$}", who);

            // The literal $$code$$ placeholder survives template merging and is replaced per
            // recipient further down, so one body serves the whole batch.
            string link = string.Format("{0}/user/register.aspx?code=$$code$$", GetCurSiteDomain());

            Dictionary<string, string> tagMap = new Dictionary<string, string>();
            tagMap.Add("site_domain", GetCurSiteDomain());
            tagMap.Add("site_name", GlobalConfig.SiteName);
            tagMap.Add("time", ComUtls.FormatDateTime(now));
            tagMap.Add("link", link);
            tagMap.Add("real_name", who);
            tagMap.Add("word", word);

            body = ComUtls.ReplaceTag(OTemplates.InitationRegister, tagMap);

            string[] mailList = batchTo.Split(';');
            foreach (string email in mailList)
            {
                if (ComUtls.CheckEmail(email))
                {
                    // Each recipient gets its own key and encrypted code, bound to the inviter and
                    // that exact address, which InviteConfirm later recomputes.
                    string key = OSecurity.GetInitationRegisterKey(username, email);

                    string origData = string.Format("cusername={0}&to={1}&key={2}", username, email, key);

                    string encData = IXTEZO.Utls.StringUtls.Encryption.Encrypt(origData, true);

                    bool bSendResult = ComUtls.SendMail(email, subject, body.Replace("$$code$$",encData), true, 5);

                    // An open invitation (isClose false) from the same inviter to the same address
                    // blocks a duplicate row. Re-inviting still sends the mail.
                    WhereClip wc = tbInviteLog._.Username == username;
                    wc = wc && tbInviteLog._.InvitedUserEmail == email;
                    wc = wc && tbInviteLog._.isClose == false;

                    // The log row is written whether or not the mail was sent.
                    if (!DbSession.Default.Exists<tbInviteLog>(wc))
                    {
                        // 登记邀请过的用户
                        tbInviteLog inv = new tbInviteLog();
                        inv.ActiveTime = now;
                        inv.Domain = string.Empty;
                        inv.Enable = true;
                        inv.InputTime = now;
                        inv.InvitedUserEmail = email;
                        inv.InvitedUsername = string.Empty;
                        inv.isActive = false;
                        inv.isClose = false;
                        inv.OrderID = 50;
                        inv.RegisterUserEmail = string.Empty;
                        inv.UserEmail = fromEmail;
                        inv.UserIP = ComUtls.HostAddress;
                        inv.Username = username;

                        DbSession.Default.Save<tbInviteLog>(inv);
                    }
                    // The return value counts only successful sends, not valid addresses or saved
                    // rows.
                    if (bSendResult)
                        ret++;
                }
            }
            return ret;
        }

        /// <summary>
        /// A null or empty authorityIDs list allows everyone. Otherwise CheckPassport refreshes the
        /// session (its result is ignored), and the session GroupID must appear as a whole word.
        /// For example, "1,12,3" matches GroupID 12 but not GroupID 2, because \b2\b cannot match
        /// inside "12".
        /// </summary>
        public static bool CheckAuthority(string authorityIDs)
        {
            bool ret = false;

            if (string.IsNullOrEmpty(authorityIDs))
                return true;

            CheckPassport();

            string idStr = @"\b" + IXTEZO.OSession.Mem.GroupID + @"\b";
            ret = Regex.Match(authorityIDs, idStr).Success;

            return ret;
        }

        /// <summary>
        /// Activates an account from the mailed code. The key is recomputed as
        /// GetNormalKey(username + cusername), matching GetRegisterNotifyBody. It returns true only
        /// when the key matches and the Enable update touched at least one row. When an inviter is
        /// named and CUserPremiumPoint is positive, the matching unused invitation is rewarded.
        /// </summary>
        public static bool ActivePassport(string code)
        {
            bool ret = false;
            string param = IXTEZO.Utls.StringUtls.Encryption.Decrypt(code, true);

            string username = ComUtls.QueryString(param, "username");
            string srcKey = ComUtls.QueryString(param, "key");
            string cusername = ComUtls.QueryString(param, "cusername");
            string srcemail = ComUtls.QueryString(param, "srcemail");

            string key = OSecurity.GetNormalKey(username + cusername);

            ret = key == srcKey;
            if (ret)
            {
                ret = DbSession.Default.Update<tbUser>(tbUser._.Enable, true,
                                    tbUser._.UserName == username) > 0;

                // 推荐用户注册赢取奖励积分
                int point = IXTEZO.OConfig.GlobalConfig.CUserPremiumPoint;
                if (cusername.Length > 0 && point > 0)
                {
                    tbInviteLog cobj = DbSession.Default.Get<tbInviteLog>(
                        tbInviteLog._.Username == cusername
                        && tbInviteLog._.InvitedUserEmail == srcemail);

                    if (cobj != null && !cobj.isActive)
                    {
                        // The reward's return value is ignored; ret reflects only the Enable
                        // update.
                        AwardPreminumPoint(cobj);
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Saves the new user. A Save result of -1 is treated as a duplicate username. Unless the
        /// app setting RegisterSendMail is exactly "false" (a case-sensitive comparison), it mails
        /// a welcome body to a valid address. The result only distinguishes whether
        /// NeedActiveMembership is set.
        /// </summary>
        public static RegisterResult Register(tbUser OBJ,
            string srcPassword, string srcSecAsr, 
            IXTEZO.Entities.tbInviteLog objInviteLog)
        {
            RegisterResult ret = RegisterResult.正常;
            int saved = DbSession.Default.Save<tbUser>(OBJ);
            if (saved == -1)
            {
                return RegisterResult.用户名重复;
            }

            // The id is read back after the insert so the welcome mail can show the uid.
            int uid = GetUIDByUsername(OBJ.UserName);

            if (!ComUtls.GetAppWebConfig("RegisterSendMail").Equals("false"))
            {
                // srcPassword is the plain password, which ends up in the mail body through the
                // {$password$} tag.
                string notifyBody = GetRegisterNotifyBody(OBJ.UserName, srcPassword,
                                OBJ.Question, srcSecAsr, OBJ.UserEmail, uid, OBJ.CUserName,
                                objInviteLog);
                // 发送邮件
                if (ComUtls.CheckEmail(OBJ.UserEmail))
                {
                    ComUtls.SendMail(OBJ.UserEmail, GlobalConfig.MailNotify.RegisterNotifySubject,
                        notifyBody, true, 5);
                }
            }

            ret = IXTEZO.OConfig.GlobalConfig.NeedActiveMembership ?
                RegisterResult.正常同时激活 : RegisterResult.正常;

            return ret;
        }

        /// <summary>
        /// Rewards the inviter once per invitation. It returns 0 if the invitation is already
        /// active; otherwise it awards CUserPremiumPoint to the inviter, marks the row closed and
        /// active, saves it and mails the inviter. It returns the configured amount even when
        /// AwardPoint returned 0, for example when that amount is below 1.
        /// </summary>
        public static int AwardPreminumPoint(tbInviteLog objInviteLog)
        {
            if (objInviteLog.isActive)
            {
                return 0;
            }

            string cusername = objInviteLog.Username;
            
            int point = IXTEZO.OConfig.GlobalConfig.CUserPremiumPoint;

            AwardPoint(cusername, point, PointChangingColumn.规则, "推荐用户注册积分奖励");

            // Setting isActive makes any repeated call return 0 at the guard above, and makes
            // ActivePassport skip this row.
            objInviteLog.isClose = true;
            objInviteLog.isActive = true;

            // The row is saved before the mail is sent, so a mail failure cannot undo the reward
            // marking.
            DbSession.Default.Save<tbInviteLog>(objInviteLog);

            #region 邮件通知
            // 邮件通知赠送积分
            string subject = GlobalConfig.MailNotify.ReturnInitationRegisterSubject.Replace("{$username$}", objInviteLog.InvitedUsername);

            Dictionary<string, string> tagMap = new Dictionary<string, string>();
            tagMap.Add("site_domain", GetCurSiteDomain());
            tagMap.Add("site_name", GlobalConfig.SiteName);
            tagMap.Add("time", ComUtls.FormatDateTime(DateTime.Now));
            tagMap.Add("src_email", objInviteLog.InvitedUserEmail);
            tagMap.Add("point", point.ToString());
            // sent_time reports when the invitation row was created, not the current time.
            tagMap.Add("sent_time", ComUtls.FormatDateTime(objInviteLog.InputTime));

            string body = ComUtls.ReplaceTag(OTemplates.ReturnInitationRegister, tagMap);

            ComUtls.SendMail(objInviteLog.UserEmail, subject, body, true, 5);

            #endregion
            return point;
        }
        /// <summary>
        /// Returns the tbUserGroup whose KeyName is "User", and throws when that row is missing.
        /// </summary>
        public static tbUserGroup GetNewBeeUserGropu()
        {
            tbUserGroup ent = DbSession.Default.Get<tbUserGroup>(tbUserGroup._.KeyName == "User");
            if (ent == null)
            {
                throw new Exception("!!网站严重异常!!初级会员组记录不存在。");
            }
            return ent;
        }
        /// <summary>
        /// Builds the welcome mail body from one of two templates. When NeedActiveMembership is
        /// set, it adds an activation link whose encrypted code holds username, key, cusername and
        /// srcemail, the fields ActivePassport reads back. srcemail is the invited address from the
        /// invitation row, or empty when there is none.
        /// </summary>
        public static string GetRegisterNotifyBody(string username, string pin, string secQus, string secAsr, string email, int uid, string cusername, tbInviteLog nobjInviteLog)
        {
            string ret = null;

            // A null inviter becomes empty so the key built here equals the one ActivePassport
            // recomputes from the decoded, empty cusername.
            if (cusername == null)
                cusername = string.Empty;

            if (IXTEZO.OConfig.GlobalConfig.NeedActiveMembership)
            {
                string semail = string.Empty;
                if (nobjInviteLog != null)
                    semail = nobjInviteLog.InvitedUserEmail;

                string key = IXTEZO.BLL.OSecurity.GetNormalKey(username + cusername);
                string tmpValue = string.Format("username={0}&key={1}&cusername={2}&srcemail={3}", username, key, cusername,semail);
                string code = IXTEZO.Utls.StringUtls.Encryption.Encrypt(tmpValue, true);

                string link = string.Format("{0}/Private/ActiveMyPassport.aspx?code={1}"
                    , GetCurSiteDomain(), code);
                // Placeholders use the {$name$} form and are replaced one by one; {$password$}
                // receives the plain password passed in as pin.
                ret = OTemplates.RegisterNotifyActive.Replace("{$site_domain$}", GetCurSiteDomain())
                    .Replace("{$site_name$}", IXTEZO.OConfig.GlobalConfig.SiteName)
                            .Replace("{$time$}", ComUtls.FormatDateTime(DateTime.Now))
                            .Replace("{$uid$}", uid.ToString())
                            .Replace("{$username$}", username)
                            .Replace("{$password$}", pin)
                            .Replace("{$email$}", email)
                            .Replace("{$active_link$}", link);
            }
            else
            {
            ret = OTemplates.RegisterNotify.Replace("{$site_domain$}", GetCurSiteDomain())
                .Replace("{$site_name$}", IXTEZO.OConfig.GlobalConfig.SiteName)
                        .Replace("{$time$}", ComUtls.FormatDateTime(DateTime.Now))
                        .Replace("{$uid$}", uid.ToString())
                        .Replace("{$username$}", username)
                        .Replace("{$password$}", pin)
                        .Replace("{$email$}", email);
            }

            return ret;
        }

        /// <summary>
        /// select [UserName] from [tbUser] where [ID]==uid
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static string GetUsernameByUID(int uid)
        {
            // Returns an empty string when no user has the given ID.
            object oUsername = DbSession.Default.From<tbUser>().Select(tbUser._.UserName)
                .Where(tbUser._.ID == uid).ToScalar();
            string username = string.Empty;
            if (oUsername != null)
            {
                username = (string)oUsername;
            }

            return username;
        }

        /// <summary>
        /// select [ID] from [tbUser] where [UserName]==username
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public static int GetUIDByUsername(string username)
        {
            // Returns -1 when no user has the given name; Register relies on the row already being
            // saved.
            object oUid = DbSession.Default.From<tbUser>().Select(tbUser._.ID)
                                      .Where(tbUser._.UserName == username).ToScalar();
            int id = -1;
            if (oUid != null)
            {
                id = (int)oUid;
            }

            return id;
        }

        /// <summary>
        /// Tries the "MemExtend" Login hook first. A LogingInResult is returned as is, true means
        /// success and any other non-null value means failure. Only a null result falls through to
        /// the built-in check. The identifier may be a username, phone, mobile phone or email, and
        /// the password is compared as an MD5 hash, ignoring case.
        /// </summary>
        public static LogingInResult Login(string username, string pin, DateTime time, string ip)
        {
            object oBre = ComUtls.InvokeMethod("MemExtend", "Login", new object[] { username, pin, time, ip });
            if (oBre != null)
            {
                if (oBre is LogingInResult)
                    return (LogingInResult)oBre;

                bool bRet = true;
                return bRet.Equals(oBre) ? LogingInResult.登录成功 : LogingInResult.登录失败;
            }

            tbUser ENT = DbSession.Default.Get<tbUser>(tbUser._.UserName == username
                || tbUser._.Phone == username
                || tbUser._.MPhone == username
                || tbUser._.UserEmail == username);
            if (ENT == null)
                return LogingInResult.用户名错误;

            if (!ENT.Enable)
                return LogingInResult.帐户无效;

            // Both sides are lowercased, so stored hashes in upper or lower hex both match.
            string tPin = Utls.StringUtls.MD5(pin).ToLower();
            if (ENT.UserPassword.ToLower() != tPin)
                return LogingInResult.口令错误;

            // 合并赠送签到积分
            int loginPoint = GlobalConfig.PointLogin;
            if (loginPoint > 0)
            {
                // ENT still holds the previous LastLogin because the update happens below. For
                // example, a last login at 09:00 yesterday and a login at 09:30 today gives 88,200
                // seconds, which is more than 86,400, so points are awarded.
                TimeSpan span = DateTime.Now - ENT.LastLogin;
                if (span.TotalSeconds > 24 * 3600)
                {
                    AwardLoginPoint(ENT.UserName);
                }
            }            

            // The stored login time is the time argument, not DateTime.Now, and the login count is
            // the loaded value plus one.
            DbSession.Default.Update<tbUser>(
                new Field[] { tbUser._.LastIP, tbUser._.LastLogin, tbUser._.UserLogins },
                new object[] { ip,  time,  ENT.UserLogins + 1},
                tbUser._.ID == ENT.ID);

            // ENT was loaded before the point award and the update above. The session therefore
            // gets the pre-award Wealth, and the cookie shows the previous LastLogin and LastIP.
            FillSession(ENT);
            if (IXTEZO.OConfig.Common.CookForSession > 0)
                FillCookie(ENT);

            // 将购物车内容关联到登录会员账号下
            HttpContext context = HttpContext.Current;
            if (context != null)
            {
                // Anonymous cart rows (UserID -1) for this session id move to the member. Any
                // failure here, such as an unavailable session, is swallowed so the login still
                // succeeds.
                try
                {
                    string sessionID = context.Session.SessionID;
                    DbSession.Default.Excute(string.Format(
@"update tbCart set UserID={0} where UserID=-1 and SessionID='{1}'"
                        , ENT.ID, sessionID));
                }
                catch
                {
                }
            }

            return LogingInResult.登录成功;
        }

        /// <summary>
        /// The hook's result is ignored; the local session and cookie are cleared in every case.
        /// </summary>
        public static void LogOut()
        {
            ComUtls.InvokeMethod("MemExtend", "LogOut", new object[] { });

            FlushSession();
            FlushCookie();
        }

        /// <summary>
        /// The entity passed by ref is replaced by the loaded user and then discarded.
        /// </summary>
        public static bool CheckPassport()
        {
            tbUser cENT = new tbUser();
            return CheckPassport(ref cENT);
        }

        /// <summary>
        /// Prefers the session name and falls back to the cookie. The name is not verified, so
        /// callers needing a checked identity use CheckPassport.
        /// </summary>
        public static string GetUsername()
        {
            string username = string.Empty;
            if (!string.IsNullOrEmpty(IXTEZO.OSession.Mem.Username))
                username = IXTEZO.OSession.Mem.Username;
            else if (!string.IsNullOrEmpty(IXTEZO.OCookie.Mem.Username))
                username = IXTEZO.OCookie.Mem.Username;
            return username;
        }

        /// <summary>
        /// 检查会员是否有记住登录的留痕.
        /// </summary>
        /// <param name="ENT"></param>
        /// <returns></returns>
        public static bool CheckPassport(ref tbUser ENT)
        {
            // Confirms the remembered identity. Username, email and mobile phone are each taken
            // from the session, falling back to the cookie. The lookup uses the first non-empty
            // one, in that order. A username starting with "u_00" is cleared, so the lookup falls
            // to email or phone. It returns false with nothing cleared when no identifier exists
            // or the hook returns false.
            bool ret = false;

            string username = string.Empty;
            string email = string.Empty;
            string mphone = string.Empty;

            if (!string.IsNullOrEmpty(IXTEZO.OSession.Mem.Username))
                username = IXTEZO.OSession.Mem.Username;
            else if (!string.IsNullOrEmpty(IXTEZO.OCookie.Mem.Username))
                username = IXTEZO.OCookie.Mem.Username;

            if (!string.IsNullOrEmpty(IXTEZO.OSession.Mem.Email))
                email = IXTEZO.OSession.Mem.Email;
            else if (!string.IsNullOrEmpty(IXTEZO.OCookie.Mem.Email))
                email = IXTEZO.OCookie.Mem.Email;

            if (!string.IsNullOrEmpty(IXTEZO.OSession.Mem.MPhone))
                mphone = IXTEZO.OSession.Mem.MPhone;
            else if (!string.IsNullOrEmpty(IXTEZO.OCookie.Mem.MPhone))
                mphone = IXTEZO.OCookie.Mem.MPhone;

            if (username.StartsWith("u_00")) username = "";
            if (username.Length > 0)
                ENT = DbSession.Default.Get<tbUser>(tbUser._.UserName == username);
            else if (email.Length > 0)
                ENT = DbSession.Default.Get<tbUser>(tbUser._.UserEmail == email);
            else if (mphone.Length > 0)
                ENT = DbSession.Default.Get<tbUser>(tbUser._.MPhone == mphone);
            else
                return false;

            // An identifier pointing to no user wipes both stores so the stale values are not
            // retried on each request.
            if (ENT == null)
            {
                FlushCookie();
                FlushSession();
                return false;
            }
            
            object oRet = ComUtls.InvokeMethod("MemExtend", "CheckPassport", new object[] { ENT });
            if (oRet != null && false.Equals(oRet)) return false;

            // 取得会话字符串
            username = IXTEZO.OSession.Mem.Username;
            if (username.StartsWith("u_00")) username = "";
            if (!string.IsNullOrEmpty(username))
            {
                ret = IXTEZO.OSession.Mem.Pin.ToLower() == ENT.UserPassword.ToLower()
                    && username.ToLower() == ENT.UserName.ToLower();
            }
            else
            {
                // 功能函数 计算会话字符串
                string hashStr = OSecurity.MakeSecurityString(ENT.ID, ENT.UserName, ENT.UserPassword);
                // Only the cookie value is lowercased before being compared with the freshly
                // computed string.
                ret = IXTEZO.OCookie.Mem.SecurityString.ToLower() == hashStr;
            }

            // A success rewrites the session and cookie, keeping them in step with the database; a
            // failure clears both.
            if (ret)
            {
                FillSession(ENT);
                if (IXTEZO.OConfig.Common.CookForSession > 0)
                    FillCookie(ENT);
            }
            else
            {
                FlushCookie();
                FlushSession();
            }
            return ret;
        }
        /// <summary>
        /// The security string is derived from ID, name and stored password hash, so a password
        /// change makes the old cookie fail in CheckPassport.
        /// </summary>
        public static void FillCookie(tbUser ENT)
        {
            OCookie.Mem.Username = ENT.UserName;
            OCookie.Mem.Email = ENT.UserEmail;
            OCookie.Mem.MPhone = ENT.MPhone;

            string hashStr = OSecurity.MakeSecurityString(ENT.ID, ENT.UserName, ENT.UserPassword);
            OCookie.Mem.SecurityString = hashStr;
        }
        public static void FlushCookie()
        {
            OCookie.Mem.SecurityString = string.Empty;
            OCookie.Mem.Username = string.Empty;
            OCookie.Mem.Email = string.Empty;
            OCookie.Mem.MPhone = string.Empty;
        }
        /// <summary>
        /// Pin holds the stored password hash, which CheckPassport compares against the database on
        /// later requests.
        /// </summary>
        public static void FillSession(tbUser ENT)
        {
            OSession.Mem.User = ENT;
            OSession.Mem.ID = ENT.ID;
            OSession.Mem.Pin = ENT.UserPassword;
            OSession.Mem.Username = ENT.UserName;
            OSession.Mem.Email = ENT.UserEmail;
            OSession.Mem.MPhone = ENT.MPhone;
            OSession.Mem.Wealth = ENT.UserWealth;
            OSession.Mem.GroupID = ENT.UserGroupID;

            OCookie.Mem.LastIP = ENT.LastIP;
            // A LastLogin whose date is 1900-1-1 (format yyyy-M-d) is treated as no previous login
            // and shows "首次登录". Any other value is shown as yyyy-MM-dd HH:mm.
            OCookie.Mem.LastDateTime = ENT.LastLogin.ToString("yyyy-M-d") == "1900-1-1" ? "首次登录"
                 : ENT.LastLogin.ToString("yyyy-MM-dd HH:mm");
        }
        /// <summary>
        /// ID, Wealth and GroupID are reset to -1 rather than 0. CheckAuthority then builds its
        /// pattern from -1, which is matched as text like any other id.
        /// </summary>
        public static void FlushSession()
        {
            OSession.Mem.ID = -1;
            OSession.Mem.Pin = null;
            OSession.Mem.Username = null;
            OSession.Mem.Email = null;
            OSession.Mem.MPhone = null;
            OSession.Mem.Wealth = -1;
            OSession.Mem.GroupID = -1;
            OSession.Mem.User = null;
        }
    }
}
