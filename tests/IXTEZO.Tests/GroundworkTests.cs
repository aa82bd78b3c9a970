using System;
using System.Data;
using System.Web;
using BlueCrystal.Data;
using IXTEZO.Entities;
using Xunit;

namespace IXTEZO.Tests
{
    public class GroundworkTests
    {
        [Fact]
        public void HostedRequestReadsConfigAndMapsPaths()
        {
            string r = TestSite.Run(() => HttpContext.Current.Server.MapPath("~/Config/Global.config") + "|" + IXTEZO.ComUtls.GetAppWebConfig("SmtpServer"));
            Assert.Equal(TestSite.PathOf("Config/Global.config") + "|127.0.0.1", r);
        }
    }
}
