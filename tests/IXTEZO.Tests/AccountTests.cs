using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using BlueCrystal.Data;
using IXTEZO.BLL;
using IXTEZO.Entities;
using IXTEZO.OConfig;
using IXTEZO.Utls;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>Member and admin accounts: registration, activation, login, mails, points, admin login and permissions.</summary>
    public class AccountTests
    {
        const string Pw = "pw-g49";

        /// <summary>A fresh enabled member (group 12, no points, last login long ago) named name, with its own cart row and no logs.</summary>
        static void Member(string name, bool enable = true, string phone = "")
        {
            TestSite.Sql("DELETE FROM tbUser WHERE UserName=@p0 OR UserEmail=@p1", name, name + "@example.com");
            foreach (string t in new[] { "tbUserWealthLog", "tbMailSubscriptionLog", "tbUserProfilePointLog", "tbInviteLog" })
                TestSite.Sql("DELETE FROM " + t + " WHERE Username=@p0", name);
            TestSite.Sql("INSERT INTO tbUser (UserName,UserPassword,UserEmail,MPhone,Phone,ChnName,CUserName,Enable,UserGroupID,UserWealth,CumulativePoint,UserLogins,LastLogin,InputTime) " +
                "VALUES (@p0,@p1,@p2,@p3,'','','',@p4,12,0,0,0,'2000-01-01',NOW())", name, StringUtls.MD5(Pw), name + "@example.com", phone, enable);
        }

        static string Code(string mail) { return Regex.Match(mail, @"code=([^""&<\s]+)").Groups[1].Value; }

        [Fact]
        public void RegisterMailsTheAccountAndRefusesATakenName()
        {
            TestSite.Sql("DELETE FROM tbUser WHERE UserName='g49-reg'");
            string r = TestSite.Run(() => (int)Mem.Register(NewUser("g49-reg"), Pw, "", null) + "|" + (int)Mem.Register(NewUser("g49-reg"), Pw, "", null));
            Assert.Equal("0|1", r); // 正常, 用户名重复
            string mail = TestSite.Mail.Last("To: g49-reg@example.com");
            Assert.Contains("Welcome, g49-reg (No. " + TestSite.Sql("SELECT ID FROM tbUser WHERE UserName='g49-reg'") + ", g49-reg@example.com). Your password: " + Pw, mail);
            Assert.Single(TestSite.Mail.Find("To: g49-reg@example.com"));
        }

        static tbUser NewUser(string name)
        {
            return new tbUser
            {
                UserName = name, UserPassword = StringUtls.MD5(Pw), UserEmail = name + "@example.com", CUserName = TestSite.Q("by") ?? "", MPhone = "", Phone = "",
                Enable = !GlobalConfig.NeedActiveMembership, UserGroupID = 12, UserWealth = 0, CumulativePoint = 0, LastLogin = DateTime.Now, InputTime = DateTime.Now
            };
        }

        [Fact]
        public void RegisterWithActivationMailsALinkThatEnablesTheMemberAndRewardsTheInviter()
        {
            Member("g49-inviter");
            TestSite.Sql("DELETE FROM tbUser WHERE UserName='g49-invited'");
            TestSite.Sql("INSERT INTO tbInviteLog (Username,UserEmail,InvitedUsername,InvitedUserEmail,isClose,isActive,Enable,OrderID,InputTime) " +
                "VALUES ('g49-inviter','g49-inviter@example.com','','g49-invited@example.com',0,0,1,50,'2024-05-06 07:08:09')");
            string r = TestSite.Run(() =>
            {
                GlobalConfig.NeedActiveMembership = true;
                try
                {
                    var inv = DbSession.Default.Get<tbInviteLog>(tbInviteLog._.Username == "g49-inviter");
                    return (int)Mem.Register(NewUser("g49-invited"), Pw, "", inv) + "|" + (int)Mem.Login("g49-invited", Pw, DateTime.Now, "1.2.3.4");
                }
                finally { GlobalConfig.NeedActiveMembership = false; }
            }, query: "by=g49-inviter");
            Assert.Equal("2|-3", r); // 正常同时激活, 帐户无效
            string code = Code(TestSite.Mail.Last("To: g49-invited@example.com"));
            Assert.Contains("/Private/ActiveMyPassport.aspx?code=" + code, TestSite.Mail.Last("To: g49-invited@example.com"));

            Func<string, string> activate = c => TestSite.Run(() => Mem.ActivePassport(TestSite.Q("code")) + "|" + (int)Mem.Login("g49-invited", Pw, DateTime.Now, "1.2.3.4"), query: "code=" + c);
            Assert.Equal("False|-3", activate(code.Substring(0, code.Length - 4)));
            Assert.Equal("True|1", activate(code));
            Assert.Equal("True|1", activate(code)); // the reward is given once
            Assert.Equal(10, TestSite.Sql("SELECT UserWealth FROM tbUser WHERE UserName='g49-inviter'"));
            Assert.Equal(1L, TestSite.Sql("SELECT COUNT(*) FROM tbInviteLog WHERE Username='g49-inviter' AND isActive=1 AND isClose=1"));
            Assert.Contains("g49-invited@example.com, whom you invited on 2024-05-06 07:08:09, has joined. You get 10 points", TestSite.Mail.Last("To: g49-inviter@example.com"));
            Assert.Single(TestSite.Mail.Find("To: g49-inviter@example.com"));
        }

        [Theory]
        [InlineData("g49-login")]
        [InlineData("g49-login@example.com")]
        [InlineData("phone")]
        public void LoginByNameMailOrPhoneFillsSessionAndCookiesAndHandsOverTheCart(string id)
        {
            Member("g49-login", phone: "13900049049");
            if (id == "phone") id = "13900049049";
            TestSite.Sql("DELETE FROM tbCart WHERE ProductID=94949");
            TestSite.Sql("INSERT INTO tbCart (SessionID,UserID,ProductID,Quantity,InputTime,OrderID) VALUES ('test',-1,94949,2,NOW(),0)");
            string r = TestSite.Run(() =>
            {
                var result = Mem.Login(TestSite.Q("id"), Pw, new DateTime(2025, 1, 2, 3, 4, 5), "10.9.8.7");
                return (int)result + "|" + OSession.Mem.Username + "|" + OSession.Mem.GroupID + "|" + Mem.CheckPassport() + "|" + OCookie.Mem.Username
                    + "|" + (HttpContext.Current.Response.Cookies["__obvilix__mem_security_string"].Value.Length == 32);
            }, query: "id=" + HttpUtility.UrlEncode(id));
            Assert.Equal("1|g49-login|12|True|g49-login|True", r);
            object uid = TestSite.Sql("SELECT ID FROM tbUser WHERE UserName='g49-login'");
            Assert.Equal(uid, TestSite.Sql("SELECT UserID FROM tbCart WHERE ProductID=94949"));
            Assert.Equal("1|1|10.9.8.7|2025-01-02 03:04:05", TestSite.Sql("SELECT CONCAT_WS('|',UserWealth,UserLogins,LastIP,LastLogin) FROM tbUser WHERE UserName='g49-login'"));
            Assert.Equal(1L, TestSite.Sql("SELECT COUNT(*) FROM tbUserWealthLog WHERE Username='g49-login' AND Point=1 AND UserWealthTo=1"));
        }

        [Fact]
        public void RememberedMemberIsLetInUntilLogOutAndLoginRefusesMistakes()
        {
            Member("g49-back");
            Member("g49-off", false);
            string r = TestSite.Run(() => string.Join("|", (int)Mem.Login("g49-back", Pw, DateTime.Now, "1.1.1.1"), (int)Mem.Login("g49-back", "wrong", DateTime.Now, "1.1.1.1"),
                (int)Mem.Login("g49-nobody", Pw, DateTime.Now, "1.1.1.1"), (int)Mem.Login("g49-off", Pw, DateTime.Now, "1.1.1.1"), (int)Mem.Login("g49-back", Pw, DateTime.Now, "1.1.1.1")));
            Assert.Equal("1|-2|-1|-3|1", r); // 登录成功, 口令错误, 用户名错误, 帐户无效
            Assert.Equal(1, TestSite.Sql("SELECT UserWealth FROM tbUser WHERE UserName='g49-back'")); // once a day

            string secret = TestSite.Run(() => { Mem.Login("g49-back", Pw, DateTime.Now, "1.1.1.1"); return OCookie.Mem.SecurityString; });
            Func<string, string> visit = s => TestSite.Run(() =>
            {
                var u = new tbUser();
                string first = Mem.CheckPassport(ref u) + "," + u.UserName + "," + OSession.Mem.Username;
                Mem.LogOut();
                return first + "|" + Mem.CheckPassport() + "," + OSession.Mem.Username + "," + OCookie.Mem.Username;
            }, cookies: "__obvilix__mem_username=g49-back; __obvilix__mem_security_string=" + s);
            Assert.Equal("True,g49-back,g49-back|False,,", visit(secret));
            Assert.Equal("False,g49-back,|False,,", visit("x" + secret.Substring(1)));
        }

        [Fact]
        public void ResetPasswordAndInvitationMails()
        {
            Member("g49-host");
            TestSite.Sql("DELETE FROM tbInviteLog WHERE Username='g49-host'");
            string r = TestSite.Run(() =>
            {
                Mem.Login("g49-host", Pw, DateTime.Now, "1.1.1.1");
                return Mem.SendResetPasswordMailNotify("g49-host@example.com", "g49-host") + "|"
                    + Mem.SendInitationRegisterMail("g49-f1@example.com;not-a-mail;g49-f2@example.com", "Come and see");
            });
            Assert.Equal("True|2", r);
            Assert.Contains("/User/GetPassword-email-changepws.aspx?code=", TestSite.Mail.Last("To: g49-host@example.com"));
            Assert.Equal(2L, TestSite.Sql("SELECT COUNT(*) FROM tbInviteLog WHERE Username='g49-host' AND UserEmail='g49-host@example.com' AND isActive=0"));
            string mail = TestSite.Mail.Last("To: g49-f2@example.com");
            Assert.Contains("g49-host invites you to join: Come and see", mail);
            Func<string, string> confirm = c => TestSite.Run(() => { var inv = Mem.InviteConfirm(TestSite.Q("code")); return inv == null ? "null" : inv.InvitedUserEmail; }, query: "code=" + c);
            Assert.Equal("g49-f2@example.com", confirm(Code(mail)));
            Assert.Equal("null", confirm(Code(TestSite.Mail.Last("To: g49-f1@example.com")).Substring(4)));
        }

        [Fact]
        public void PointsAreAwardedByTheirRulesAndLogged()
        {
            Member("g49-pts");
            TestSite.Sql("DELETE FROM tbComment WHERE UserName='g49-pts'");
            TestSite.Sql("INSERT INTO tbComment (UserName,Title,PointPosted,Enable,InputTime) VALUES ('g49-pts','g49',0,1,NOW())");
            string r = TestSite.Run(() =>
            {
                int comment = DbSession.Default.Get<tbComment>(tbComment._.UserName == "g49-pts").ID;
                return string.Join(",", Mem.AwardMailSubscription("g49-pts"), Mem.AwardMailSubscription("g49-pts"),
                    Mem.AwardProfileFullnessPoint("g49-pts", 0.5, 5, 50), Mem.AwardProfileFullnessPoint("g49-pts", 1, 10, 100), Mem.AwardProfileFullnessPoint("g49-pts", 1, 10, 100),
                    Mem.AwardPostingProductCommentPoint("g49-pts", comment), Mem.AwardRegisterPoint("g49-pts"),
                    Mem.AwardPoint("g49-pts", 5, OEnum.PointChangingColumn.Manual, "g49 manual"), Mem.AwardPoint("g49-pts", 0, OEnum.PointChangingColumn.Manual, "none"),
                    Mem.AwardPoint("g49-nobody", 5, OEnum.PointChangingColumn.Manual, "none"));
            });
            Assert.Equal("10,0,0,10,0,1,10,1,0,0", r);
            Assert.Equal("36|36", TestSite.Sql("SELECT CONCAT(UserWealth,'|',CumulativePoint) FROM tbUser WHERE UserName='g49-pts'"));
            Assert.Equal(true, TestSite.Sql("SELECT PointPosted FROM tbComment WHERE UserName='g49-pts'"));
            Assert.Equal("5,31,36,3,g49 manual", TestSite.Sql("SELECT CONCAT_WS(',',COUNT(*),MAX(UserWealthForm),MAX(UserWealthTo),MAX(ColumnID*(Point=5)),MAX(IF(Point=5,Remark,NULL))) FROM tbUserWealthLog WHERE Username='g49-pts'"));
        }

        [Fact]
        public void GroupAuthorityOfGuestsAndMembers()
        {
            Member("g49-grp");
            string r = TestSite.Run(() =>
            {
                string guest = Mem.CheckAuthority("") + "," + Mem.CheckAuthority("1,2,5") + "," + Mem.CheckAuthority("3,12");
                Mem.Login("g49-grp", Pw, DateTime.Now, "1.1.1.1");
                return guest + "|" + Mem.CheckAuthority("3,12") + "," + Mem.CheckAuthority("1,2,120");
            });
            Assert.Equal("True,True,False|True,False", r);
        }
        /// <summary>Menu 94901 (enabled, permissions 1-4) and 94902 (disabled); admin 949xx named name, not one of the "system" IDs 1 and 8.</summary>
        static void Admin(int id, string name, string pin, string authority, bool enable = true, bool system = false)
        {
            TestSite.Sql("REPLACE INTO tbSystemMenu (ID,ParentID,Title,URL,Enable,Permission,InsertPermission,UpdatePermission,DelPermission,InputTime) VALUES " +
                "(94901,0,'g49','g49.aspx',1,1,2,3,4,NOW()),(94902,0,'g49 off','g49off.aspx',0,1,2,3,4,NOW())");
            TestSite.Sql("REPLACE INTO tbAdmin (ID,UserName,UserPassword,Authority,isSystem,Enable,UserLogins,LastLogin,LastIP,InputTime) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,0,'2000-01-01','',NOW())",
                id, name, StringUtls.MD5(pin), authority, system, enable);
        }

        [Fact]
        public void AdminLoginHoldsItsPermissionsUntilLogout()
        {
            Admin(94911, "g49-admin", "g49-Secret!", "94901-1,94901-3,94902-1");
            Admin(94912, "g49-admin-off", "g49-Secret!", "", false);
            string r = TestSite.Run(() =>
            {
                string refused = string.Join(",", (int)BLL.Admin.Login("g49-admin", "wrong", DateTime.Now, "1.1.1.1"), (int)BLL.Admin.Login("g49-nobody", "x", DateTime.Now, "1.1.1.1"),
                    (int)BLL.Admin.Login("g49-admin-off", "g49-Secret!", DateTime.Now, "1.1.1.1"), BLL.Admin.CheckPassport());
                int ok = (int)BLL.Admin.Login("g49-admin", "g49-Secret!", new DateTime(2025, 2, 3, 4, 5, 6), "10.0.0.49");
                string held = string.Join(",", BLL.Admin.CheckPermission("94901-1"), BLL.Admin.CheckPermission("94901-4"), BLL.Admin.CheckPermission("94902-1"),
                    BLL.Admin.CheckPermission("94901-4;94901-3"), BLL.Admin.CheckPermission("IXTEZO"), BLL.Admin.CheckPermission(""),
                    IXTEZO.Admin.Tools.AdminTools.CheckPermissions(94901), IXTEZO.Admin.Tools.AdminTools.CheckPermissions(new[] { 5, 94902 }), BLL.Admin.CheckPassport());
                BLL.Admin.Logout();
                return refused + "|" + ok + "|" + held + "|" + BLL.Admin.CheckPassport() + "," + BLL.Admin.CheckPermission("94901-1") + "," + IXTEZO.Admin.Tools.AdminTools.CheckPermissions(94901);
            });
            Assert.Equal("-2,-1,-3,False|1|True,False,False,True,True,False,True,False,True|False,False,False", r);
            Assert.Equal("1|10.0.0.49|2025-02-03 04:05:06", TestSite.Sql("SELECT CONCAT_WS('|',UserLogins,LastIP,LastLogin) FROM tbAdmin WHERE ID=94911"));
        }

        [Fact]
        public void RememberedAdminWithAWeakPasswordIsToldToChangeIt()
        {
            Admin(94913, "g49-weak", "123456", "94901-1");
            string cookies = "__obvilix__admin_username=g49-weak; __obvilix__admin_security_string=" + BLL.OSecurity.MakeSecurityString(94913, "g49-weak", StringUtls.MD5("123456"));
            Func<string, string> visit = path => TestSite.Run(() =>
            {
                var capture = new MemoryStream();
                HttpContext.Current.Response.Filter = capture;
                bool ok = BLL.Admin.CheckPassport();
                HttpContext.Current.Response.Flush();
                return ok + "|" + OSession.Admin.Username + "|" + System.Text.Encoding.UTF8.GetString(capture.ToArray());
            }, path: path, cookies: cookies);
            Assert.Equal("True|g49-weak|<script>alert('为了您的网站的安全，请修改密码！'); window.location = 'iindex.aspx';</script>", visit("/manager/news.aspx"));
            Assert.Equal("True|g49-weak|", visit("/manager/index.aspx"));
            Assert.Equal("False||", TestSite.Run(() => BLL.Admin.CheckPassport() + "|" + OSession.Admin.Username + "|", cookies: cookies.Replace("security_string=", "security_string=x")));
        }

        [Fact]
        public void SystemAdminsGetEveryEnabledMenuAndActionsAreLogged()
        {
            Admin(94914, "g49-sys", "g49-Secret!", "", system: true);
            TestSite.Sql("DELETE FROM tbSystemLog WHERE UserName='g49-sys'");
            TestSite.Run(() =>
            {
                BLL.Admin.UpdatePermission4SystemAdmin();
                BLL.Admin.Login("g49-sys", "g49-Secret!", DateTime.Now, "1.1.1.1");
                BLL.Admin.InsertLog("news", "g49-sys", "g49 edited news 7");
                TestSite.Deep(() => OConfig.Admin.TakeLog = false);
                IXTEZO.Admin.Tools.AdminTools.InsertLog("news", "g49 off", 1, 7);
                TestSite.Deep(() => OConfig.Admin.TakeLog = true);
                IXTEZO.Admin.Tools.AdminTools.InsertLog("news", "g49 no rows", 0, 7);
                IXTEZO.Admin.Tools.AdminTools.InsertLog("news", "g49 saved", 1, 7);
                IXTEZO.Admin.Tools.AdminTools.InsertLog("news", "g49 ids", false, 2, IXTEZO.Web.UI.BasePage.RequestActions.Delete, 0);
            });
            Assert.Contains(",94901-1,94901-2,94901-3,94901-4,", "," + TestSite.Sql("SELECT Authority FROM tbAdmin WHERE ID=94914") + ",");
            Assert.DoesNotContain("94902-", (string)TestSite.Sql("SELECT Authority FROM tbAdmin WHERE ID=94914"));
            Assert.Equal("g49 edited news 7;g49 saved;批量删除 news(IDs:g49 ids)", TestSite.Sql("SELECT GROUP_CONCAT(ShortDesc ORDER BY ID SEPARATOR ';') FROM tbSystemLog WHERE UserName='g49-sys'"));
        }
    }
}
