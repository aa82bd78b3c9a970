using System;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using IXTEZO.BLL;
using IXTEZO.Entities;
using IXTEZO.OEnum.Common;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>Mail subscription, guest-book, report and error mails (read at the SMTP sink), SMS notices (at the SMS stand-in).</summary>
    public class MailTests
    {
        static string Key(string mail) { return Regex.Match(mail, "key=([0-9a-fA-F]{32})").Groups[1].Value; }

        [Fact]
        public void MailSubscriptionInFourSteps()
        {
            string q = "e=sub" + DateTime.Now.Ticks + "@t.x", e = q.Substring(2);
            Assert.Equal(MailSubscriptionResult.Ok, TestSite.Run(() => Site.MailSubscription(TestSite.Q("e"), "", 0), query: q));
            string key = Key(Assert.Single(TestSite.Mail.Find("BookEmailConfirm.aspx?email=" + e + "&book=1")));
            Assert.Equal(ConfirmMailSubscriptionResult.AuthError, TestSite.Run(() => Site.ConfirmMailSubscription(TestSite.Q("e"), "0123456789abcdef0123456789abcdef"), query: q));
            Assert.Equal(ConfirmMailSubscriptionResult.Ok, TestSite.Run(() => Site.ConfirmMailSubscription(TestSite.Q("e"), TestSite.Q("k")), query: q + "&k=" + key));
            Assert.Equal(MailSubscriptionResult.AlreadyExists, TestSite.Run(() => Site.MailSubscription(TestSite.Q("e"), "", 0), query: q));

            Assert.Equal(CancelMailSubscriptionResult.Ok, TestSite.Run(() => Site.CancelMailSubscription(TestSite.Q("e"), "too many"), query: q));
            Assert.Contains("reason=too+many", Assert.Single(TestSite.Mail.Find("UnBookEmailConfirm.aspx?email=" + e + "&book=0&key=" + key)));
            Assert.Equal(ConfirmCancelMailSubscriptionResult.AuthError, TestSite.Run(() => Site.ConfirmCancelMailSubscription(TestSite.Q("e"), "r", "bad", true), query: q));
            Assert.Equal(ConfirmCancelMailSubscriptionResult.Ok, TestSite.Run(() => Site.ConfirmCancelMailSubscription(TestSite.Q("e"), "too many", TestSite.Q("k"), true), query: q + "&k=" + key));
            Assert.Contains("You no longer receive the mails of", Assert.Single(TestSite.Mail.Find("To: " + e)
                .FindAll(m => m.Contains("You are unsubscribed"))));
            Assert.Equal(CancelMailSubscriptionResult.AlraadyCancel, TestSite.Run(() => Site.CancelMailSubscription(TestSite.Q("e"), ""), query: q));
            Assert.Equal(ConfirmMailSubscriptionResult.IsClose, TestSite.Run(() => Site.ConfirmMailSubscription(TestSite.Q("e"), TestSite.Q("k")), query: q + "&k=" + key));
        }

        [Fact]
        public void FirstConfirmedSubscriptionEarnsPointsOnce()
        {
            string u = "pts" + DateTime.Now.Ticks, q = "u=" + u;
            TestSite.Sql("INSERT INTO tbUser (UserName, UserWealth, CumulativePoint) VALUES (@p0, 5, 5)", u);
            Assert.Equal("Ok|Ok|Ok|Ok", TestSite.Run(() =>
            {
                string r = "";
                foreach (string e in new[] { TestSite.Q("u") + "@a.x", TestSite.Q("u") + "@b.x" })
                    r += Site.MailSubscription(e, TestSite.Q("u"), 0) + "|" + Site.ConfirmMailSubscription(e, OSecurity.GetMailSubscriptionKey(e)) + "|";
                return r.TrimEnd('|').Replace("Successful", "Ok");
            }, query: q));
            Assert.Equal(15015, Convert.ToInt64(TestSite.Sql("SELECT UserWealth * 1000 + CumulativePoint FROM tbUser WHERE UserName=@p0", u)));
            Assert.Equal(1, Convert.ToInt64(TestSite.Sql("SELECT COUNT(*) FROM tbMailSubscriptionLog WHERE Username=@p0", u)));
        }

        [Fact]
        public void UnknownAddressCannotBeConfirmedOrCanceled()
        {
            Assert.Equal(ConfirmMailSubscriptionResult.NoExists, TestSite.Run(() => Site.ConfirmMailSubscription("nobody@t.x", "")));
            Assert.Equal(CancelMailSubscriptionResult.NoExists, TestSite.Run(() => Site.CancelMailSubscription("nobody@t.x", "")));
        }

        [Fact]
        public void GuestBookAndReportMails()
        {
            string m = "gb" + DateTime.Now.Ticks;
            Assert.True(TestSite.Run(() =>
            {
                var lw = new tbLeaveword { Contact = "Ann <b>", Title = TestSite.Q("m"), TelNo = "1", MobileNo = "2", Email = TestSite.Q("m") + "@t.x", Category = "c", Content = "hi", InputTime = DateTime.Now };
                var br = new tbBugReport { BugReportContact = "Bob", Title = TestSite.Q("m"), BugReportWebsiteURL = "http://x/", BugReportUserEmail = "b@t.x", BugReportColumnName = "bug", BugReportShortDesc = "broken", InputTime = DateTime.Now };
                return Help.SendLeavewordMailNotifyToPoster(lw) && Help.SendLeavewordMailNotify(lw) && Site.SendReportsToAdmin(br);
            }, query: "m=" + m));
            Assert.Contains("Dear Ann &lt;b&gt;, we received your message \"" + m, Assert.Single(TestSite.Mail.Find("To: " + m + "@t.x")));
            Assert.Contains("Subject: New message from Ann <b>", Assert.Single(TestSite.Mail.Find("left a message [c] \"" + m)));
            Assert.Contains("To: admin@localhost", Assert.Single(TestSite.Mail.Find("reports [bug] " + m)));
        }

        [Theory]
        [InlineData("mail", true, false)]
        [InlineData("log", false, true)]
        [InlineData("mail_log", true, true)]
        public void ErrorReportByMailLogOrBoth(string type, bool mailed, bool logged)
        {
            string m = "err" + type + DateTime.Now.Ticks;
            TestSite.Run(() =>
            {
                ComUtls.SetCache("__obvilix___ErrorReportType", TestSite.Q("t"));
                try { OError.SendError(new Exception("outer", new Exception(TestSite.Q("m")))); }
                finally { ComUtls.RemoveCache("__obvilix___ErrorReportType"); }
            }, query: "t=" + type + "&m=" + m);
            Assert.Equal(mailed, TestSite.Mail.Find("Message:</b>&nbsp;" + m).Count == 1);
            string log = TestSite.PathOf("App_Data/error.log");
            Assert.Equal(logged, File.Exists(log) && File.ReadAllText(log).Contains("Message: " + m));
        }

        // The SMS stand-in, on the port of site/web.config's defaultProxy (in its own class: the hosted domain loads MailTests too).
        static class Gateway { public static readonly Stubs.Sms.SmsGateway Sms = new Stubs.Sms.SmsGateway(8095); }
        static Stubs.Sms.SmsGateway sms { get { return Gateway.Sms; } }

        [Fact]
        public void SmsNoticeReachesTheServiceInParts()
        {
            sms.Messages.Clear();
            string text = TestSite.Run(() => EC.EcOrderContent((int)IXTEZO.OEnum.Order.OrderState.Delivery) + "|" + EC.EcOrderContent(99));
            Assert.Equal("Your order is on its way.|Your order is waiting for confirmation.", text);
            string content = new string('x', 60) + "订单 A&B+1 #5 已发货。";
            Assert.Equal("11", TestSite.Run(() => EC.EcSMS("13800138000", "shop", "pw", true, TestSite.Q("c"), true), query: "c=" + HttpUtility.UrlEncode(content)));
            Assert.Equal(2, sms.Messages.Count);
            Assert.Equal(content, sms.Messages[0]["content"] + sms.Messages[1]["content"]);
            Assert.Equal(67, sms.Messages[0]["content"].Length);
            Assert.Equal(new[] { "shop", "13800138000", IXTEZO.Utls.StringUtls.MD5Big("pw"), "1" },
                new[] { sms.Messages[0]["username"], sms.Messages[0]["mobile"], sms.Messages[0]["passwd"], sms.Messages[0]["md5"] });
            Assert.Equal("1", TestSite.Run(() => EC.EcSMSBulk("13800138000,13900139000", "shop", "pw", false, "Your order A&B+1 #5 is on its way.", true)));
            Assert.Equal("13800138000,13900139000|Your order A&B+1 #5 is on its way.|pw|0", sms.Messages[2]["mobile"] + "|" + sms.Messages[2]["content"] + "|" + sms.Messages[2]["passwd"] + "|" + sms.Messages[2]["md5"]);
        }

        [Theory]
        [InlineData("12345", true)]
        [InlineData("13800138000", false)]
        public void NoSmsForABadNumberOrWhenDisabled(string mobile, bool enabled)
        {
            sms.Messages.Clear();
            Assert.Equal("", TestSite.Run(() => EC.EcSMS(TestSite.Q("m"), "shop", "pw", false, "hi", TestSite.Q("e") == "True"), query: "m=" + mobile + "&e=" + enabled));
            Assert.Empty(sms.Messages);
        }
    }
}
