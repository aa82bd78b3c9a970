using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using IXTEZO.Entities;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>The project's own helper classes (ComUtls, IOUtls, ...) as the code that uses them reaches them.</summary>
    public class OwnClassesTests
    {
        [Fact]
        public void AdminCookieIsReadBackInTheSameRequest()
        {
            string r = TestSite.Run(() =>
            {
                string before = OCookie.Admin.Username;
                OCookie.Admin.Username = "cookie-admin-g49";
                OCookie.Admin.LastIP = "10.0.0.9";
                return before + "|" + OCookie.Admin.Username + "|" + OCookie.Admin.LastIP + "|" + OCookie.Admin.SecurityString
                    + "|" + HttpContext.Current.Response.Cookies["__obvilix__admin_username"].Value;
            }, cookies: "__obvilix__admin_security_string=sec42");
            Assert.Equal("|cookie-admin-g49|10.0.0.9|sec42|cookie-admin-g49", r);
        }

        [Fact]
        public void LeavewordMailIsFilledAndSent()
        {
            bool sent = TestSite.Run(() => BLL.Help.SendLeavewordMailNotify(new tbLeaveword
            {
                Contact = "Zhang <g49>", Title = "Quote please", Email = "zhang-g49@example.com", Content = "Ten boxes"
            }));
            Assert.True(sent);
            string mail = TestSite.Mail.Last("New message from Zhang <g49>");
            Assert.Contains("To: admin@localhost", mail);
            Assert.Contains("Zhang &lt;g49&gt; (zhang-g49@example.com, , ) left a message [] \"Quote please\":</p><p>Ten boxes</p>", mail);
            Assert.Contains("<a href=\"http://127.0.0.1:8080\">IXTEZO</a>", mail);
        }

        [Fact]
        public void AdminSettingIsWrittenToTheFileAndReadBack()
        {
            Assert.Equal("20,True|37,True", TestSite.Run(() => SaveAdminSettings()));
            string file = System.IO.File.ReadAllText(TestSite.PathOf("Config/Appsetting.config"));
            Assert.Contains("<add key=\"AdminDefaultPageSize\" value=\"37\" />", file);
        }

        // Two calls deep, as from a page's handler: SetAppWebConfig refuses a write whose 5th frame up is a reflective Invoke.
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string SaveAdminSettings() { return SaveAdminSettings(37); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static string SaveAdminSettings(int size)
        {
            string before = OConfig.Admin.DefaultPageSize + "," + OConfig.Admin.TakeLog;
            OConfig.Admin.DefaultPageSize = size;
            OConfig.Admin.TakeLog = true;
            return before + "|" + OConfig.Admin.DefaultPageSize + "," + OConfig.Admin.TakeLog;
        }
    }
}
