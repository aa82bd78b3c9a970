using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using BlueCrystal.Data;
using IXTEZO.Entities;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>Cart, quick order, checkout cookies, orders, cards and payment requests.</summary>
    public class ShopTests
    {
        static void Products()
        {
            TestSite.Sql("DELETE FROM tbProduct WHERE ID BETWEEN 910001 AND 910003; DELETE FROM tbProductColumn WHERE ID = 91000");
            TestSite.Sql("INSERT INTO tbProductColumn (ID, Title, ParentID, Enable, OrderID, InputTime) VALUES (91000, 'i10 shop', 0, 1, 0, NOW())");
            TestSite.Sql("INSERT INTO tbProduct (ID, Title, ColumnID, Price, Tag, FirstPage, Enable, ShowTime, InputTime) VALUES " +
               "(910001, 'Lamp', 91000, 12.50, 'i10light,i10desk', '/p/1.html', 1, NOW() - INTERVAL 1 DAY, NOW())," +
               "(910002, 'Desk', 91000, 99, 'i10desk', '/p/2.html', 1, NOW() - INTERVAL 1 DAY, NOW())," +
               "(910003, 'Hidden', 91000, 5, 'i10desk', '/p/3.html', 0, NOW() - INTERVAL 1 DAY, NOW())");
        }

        static string Lines(Cart c) { return string.Join(";", c.AllProducts.Select(p => p.ProductId + "x" + p.Quantity + ":" + p.Attributes + ":" + p.PIdList)); }

        static string Md5(string s) { using (var m = MD5.Create()) return BitConverter.ToString(m.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", ""); }

        /// <summary>Lets the next Cart decide its mode again (it is decided once per process).</summary>
        static void ResetCartMode() { typeof(Cart).GetField("_IsCookie", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null); }

        [Fact]
        public void CartKeepsItsLinesInTbCart()
        {
            string r = TestSite.Run(() =>
            {
                ResetCartMode();
                Cart.EmptyCart();
                var c = new Cart();
                c.Add(910001, 2, "red", "7,8");
                c.Add(910001, 1, "blue", "");
                c.Add(910002, 3, "", "");
                c.BulidCart();
                return Cart.IsCookie + " " + Cart.ProductCount;
            });
            Assert.Equal("False 3", r);
            r = TestSite.Run(() =>
            {
                var c = new Cart();
                string o = Lines(c);
                c.Add(910001, 5, "red", "");
                c.Add(910002, 0, "", "");
                c.BulidCart();
                o += " | " + Lines(new Cart()) + " | " + Cart.ProductCount;
                Cart.EmptyCart();
                return o + " | " + Cart.ProductCount + new Cart().AllProducts.Count;
            });
            Assert.Equal("910001x2:red:7,8;910001x1:blue:;910002x3:: | 910001x5:red:7,8;910001x1:blue: | 2 | 00", r);
        }

        [Fact]
        public void CartUsesTheCookieWhenTbCartIsMissing()
        {
            TestSite.Sql("RENAME TABLE tbCart TO tbCart_i10off");
            try
            {
                string cookie = TestSite.Run(() =>
                {
                    ResetCartMode();
                    var c = new Cart();
                    c.Add(910001, 2, "red 1", "7,8");
                    c.Add(910001, 1, "blue", "");
                    c.Add(910002, 3, "", "");
                    c.Add(910002, 0, "", "");
                    c.BulidCart();
                    // The count in the request that changed the cart reads the new cookie.
                    return Cart.IsCookie + " " + Cart.ProductCount + HttpContext.Current.Response.Cookies[Cart.CART_COOKIE_KEY].Value;
                });
                Assert.Equal("True 2910001$$2$$red+1$$7,8||910001$$1$$blue$$", cookie);
                string r = TestSite.Run(() =>
                {
                    string o = Cart.ProductCount + " " + Lines(new Cart());
                    Cart.EmptyCart();
                    return o + " [" + HttpContext.Current.Response.Cookies[Cart.CART_COOKIE_KEY].Value + "]";
                }, cookies: Cart.CART_COOKIE_KEY + "=" + cookie.Substring(6) + "||x$$1$$$$");
                Assert.Equal("3 910001x2:red 1:7,8;910001x1:blue: []", r);
            }
            finally
            {
                TestSite.Sql("RENAME TABLE tbCart_i10off TO tbCart");
                TestSite.Run(() => ResetCartMode());
            }
        }

        [Fact]
        public void QuickOrderListsItsLinesWithTheProducts()
        {
            Products();
            string cookie = TestSite.Run(() =>
            {
                var q = new QuickOrder();
                q.Add(910001, 2, "red 1", "gift wrap 10+2");
                q.Add(910002, 1, "", "");
                q.Add(910003, 1, "", "");
                q.Add(910001, 1, "blue", "");
                q.Add(new CartQuickOrder(910002, 4, "", ""), 1);
                q.BulidCart();
                OCookie.QuickOrderMem.Contact = "Li Lei";
                return QuickOrder.ProductCount + HttpContext.Current.Response.Cookies[QuickOrder.CART_COOKIE_KEY].Value;
            });
            Assert.Equal("4910001$$2$$red+1$$gift+wrap+10%2b2||910002$$4$$$$||910003$$1$$$$||910001$$1$$blue$$", cookie);
            cookie = cookie.Substring(1);
            string r = TestSite.Run(() =>
            {
                string o = QuickOrder.ProductCount + " " + OCookie.QuickOrderMem.Contact;
                foreach (DataRow row in new CartQuickOrderDetail().ProductDataTable.Rows)
                    o += " | " + row["Title"] + " " + row["Price"] + " x" + row[CartQuickOrderDetail.QUANTITY_COLUMN_TITLE] + " " + row[CartQuickOrderDetail.ATTRIBUTES_TITLE]
                        + "/" + row[CartQuickOrderDetail.REQUIREMENTS_TITLE] + " #" + row[CartQuickOrderDetail.REQUIREMENTS_ORADERID];
                return o;
            }, cookies: QuickOrder.CART_COOKIE_KEY + "=" + cookie + "; __obvilix__g_Contact=Li Lei");
            Assert.Equal("4 Li Lei | Lamp 12.50 x2 red 1/gift wrap 10+2 #1 | Desk 99.00 x4 / #2 | Lamp 12.50 x1 blue/ #4", r);
            Assert.Throws<NullReferenceException>(() => TestSite.Run(() => new CartQuickOrderDetail().ProductDataTable.Rows.Count));
        }

        [Fact]
        public void CheckoutStateRoundTripsThroughCookies()
        {
            string set = TestSite.Run(() =>
            {
                OCookie.Cart.CurrentStep = OEnum.CartStep.PaymentMethod;
                OCookie.Cart.ShipTo.Address = "1 Road & Co";
                OCookie.Cart.ShipTo.NeedInvoice = true;
                OCookie.Cart.DeliveryFee = 8.5m;
                OCookie.Cart.DirectPayInfo.Email = "a+b@x.cn";
                var cs = HttpContext.Current.Response.Cookies;
                return string.Join("; ", cs.AllKeys.Select(k => k + "=" + cs[k].Value));
            });
            Assert.Equal("__obvilix__order_detail_CurrentStep=4; __obvilix__order_detail_Address=1+Road+%26+Co; __obvilix__order_detail_TakeInvoice=yes; "
                + "__obvilix__order_detail_DeliverFee=8.50; __obvilix__DirectPayInfo_Email=a%2bb%40x.cn", set);
            string r = TestSite.Run(() =>
            {
                string o = OCookie.Cart.CurrentStep + "|" + OCookie.Cart.ShipTo.Address + "|" + OCookie.Cart.ShipTo.NeedInvoice + "|" + OCookie.Cart.DeliveryFee + "|" + OCookie.Cart.DirectPayInfo.Email;
                o += "|" + BLL.Order.RedirectToCurrentStep(true) + " " + HttpContext.Current.Response.RedirectLocation;
                BLL.Order.EmptyCartCookie();
                BLL.Order.EmptyDirectPaymentCookie();
                var cs = HttpContext.Current.Response.Cookies;
                return o + "|" + cs.Count + " " + cs.AllKeys.Count(k => cs[k].Value == "" && cs[k].Expires < DateTime.Now) + " " + cs.AllKeys.Contains(Cart.CART_COOKIE_KEY);
            }, path: "/shop/OrderConfirm.aspx", cookies: set);
            Assert.Matches(@"^Step4_FillOtherInfo\|1 Road & Co\|True\|8\.50\|a\+b@x\.cn\|False \S*/Paymethod\.aspx\|36 36 True$", r);
        }

        [Theory]
        [InlineData("4", "/shop/paymethod.aspx", true)]
        [InlineData("3", "/shop/Paymethod.aspx", true)]
        [InlineData("5", "/shop/cart.aspx", false)]
        [InlineData("9", "/shop/Cart.aspx", true)]
        [InlineData("x", "/shop/Address.aspx", false)]
        public void CheckoutStepMatchesItsPage(string step, string path, bool here)
        {
            Assert.Equal(here, TestSite.Run(() => BLL.Order.RedirectToCurrentStep(false), path: path, cookies: "__obvilix__order_detail_CurrentStep=" + step));
        }

        static void Orders()
        {
            TestSite.Sql("DELETE FROM tbOrder WHERE OrderNo LIKE 'I10-%'; DELETE FROM tbOrderDetail WHERE OrderID LIKE 'I10-%'; DELETE FROM tbOrderDirect WHERE OrderNo LIKE 'I10-%'");
            TestSite.Sql("INSERT INTO tbOrder (OrderNo, UserName, OrderState, PayState, DeliveryState, EndingColumn, EndingRemark, ChnName, Address, Phone, MPhone, Email, ActOrderAccount, ZipCode, UserRemark, InputTime) VALUES " +
               "('I10-1', 'i10user', 1, 2, 1, 0, '', 'Wang \"Fang\"', 'Road <1>', '010', '139', 'w@x.cn', 123.40, '100000', 'tag1', NOW() - INTERVAL 1 MINUTE)," +
               "('I10-2', 'i10user', 3, 3, 5, 2, 'i10 all fine', 'Li', 'Road 2', '010', '139', 'l@x.cn', -5, '100000', '', NOW())," +
               "('I10-3', 'i10user', 2, 1, 1, 0, '', 'Li', 'Road 2', '010', '139', 'l@x.cn', 1, '100000', '', NOW())");
            TestSite.Sql("INSERT INTO tbOrderDetail (OrderID, ProductID, ProductName, ProductPrice, Num, ShortDesc, PackageIDs, Enable, InputTime) VALUES " +
               "('I10-1', 910001, 'Lamp', 12.50, 2, 'red 1', '7', 1, NOW()), ('I10-1', 910002, 'Desk', 99, 1, '', '', 1, NOW())");
            TestSite.Sql("INSERT INTO tbOrderDirect (OrderNo, OrderState, PayState, InputTime) VALUES ('I10-D1', 1, 2, NOW())");
        }

        /// <summary>Headers and decoded body of the one mail received that contains text.</summary>
        static string Mail(string text) { return TestSite.Mail.Find(text).Single(); }

        static tbOrder Order(string no) { return DbSession.Default.From<tbOrder>().Where(tbOrder._.OrderNo == no).ToFirst(); }

        [Fact]
        public void OrderMailsReachTheCustomerAndTheShop()
        {
            Products();
            Orders();
            TestSite.Mail.Clear();
            string r = TestSite.Run(() =>
            {
                var d = new DateTime(2024, 1, 2, 3, 4, 5);
                DataTable dt = DbSession.Default.FromSql("SELECT ID, Title, Price AS __closing_price__, 3 AS __quantity__, PageURL FROM VW_Product WHERE ID IN (910001, 910002) ORDER BY ID").ToDataTable();
                return "" + BLL.Order.SendOrderCanceledMailNotify(d, "I10-1", d.AddDays(1), "out of stock", "c@x.cn")
                    + BLL.Order.SendOrderDeliveriedMailNotify(d, "I10-2", d.AddDays(2), "c@x.cn")
                    + BLL.Order.SendOrderPaidMailNotify(d, "I10-3", "i10pay", d.AddDays(3), "c@x.cn")
                    + BLL.Order.SendOrderBuiltMailNotifyToAdmin(Order("I10-1"))
                    + BLL.Order.SendOrderBuiltMailNotify(dt, "c@x.cn", "I10-4", d)
                    + BLL.Order.SendOrderPaidMailNotify(d, "I10-5", "i10pay", d, "");
            });
            Assert.Equal("TrueTrueTrueTrueTrueFalse", r);
            Assert.Contains("Your order I10-1 of 2024-01-02 03:04:05 was canceled on 2024-01-03 03:04:05.</p><p>Reason: out of stock", Mail("Order I10-1 canceled"));
            Assert.Contains("I10-2 of 2024-01-02 03:04:05 was shipped on 2024-01-04 03:04:05", Mail("Order I10-2 shipped"));
            Assert.Contains("I10-3 of 2024-01-02 03:04:05 was paid by i10pay on 2024-01-05 03:04:05", Mail("Order I10-3 paid"));
            string admin = Mail("New order I10-1");
            Assert.Contains("To: admin@localhost", admin);
            Assert.Contains("Wang \"Fang\", Road <1>, 010, 139, w@x.cn", admin);
            Assert.Matches("/p/1.html' target='_blank'>Lamp</a>.*￥12.50.*>2<.*/p/2.html' target='_blank'>Desk</a>.*￥99.00.*>1<", admin);
            Assert.Matches("(?s)To: c@x.cn.*Your order I10-4 of 2024-01-02 03:04:05:.*>Lamp</a>.*￥12.50.*>3<.*>Desk</a>", Mail("Subject: Your order"));
            Assert.Empty(TestSite.Mail.Find("I10-5"));
        }

        [Fact]
        public void OrderHelpersWorkOnOrderRows()
        {
            Products();
            Orders();
            string r = TestSite.Run(() =>
            {
                string o = "" + BLL.Order.CancelOrder("I10-3") + BLL.Order.CancelOrder("I10-none") + BLL.Order.CancelDirectOrder("I10-D1") + Order("I10-3").OrderState;
                o += " " + string.Join(",", BLL.Order.GetEndingRemark(50).Select("OrderNo LIKE 'I10-%'").Select(x => x["OrderNo"] + ":" + x["EndingRemark"]));
                o += " " + string.Join(",", BLL.Order.GetOrderAnnouncement(50).Select("OrderNo LIKE 'I10-%'").Select(x => x["OrderNo"] + ":" + x["OrderState_2"]));
                o += " " + BLL.Order.GetNonPaymentOrders("i10user") + BLL.Order.GetNonPaymentOrders("i10nobody");
                string a = BLL.Order.GetOrderSn("I10SN"), b = BLL.Site.GetDocID("I10SN");
                o += " " + (int.Parse(b.Substring(5)) - int.Parse(a.Substring(5))) + BLL.Site.GetGuestID().StartsWith("GUEST");
                ResetCartMode();
                Cart.EmptyCart();
                BLL.Order.AddOrderProductToCart("I10-1");
                o += " " + Lines(new Cart());
                Cart.EmptyCart();
                DataTable tags = DbSession.Default.FromSql("SELECT ID, Tag FROM VW_Product WHERE ID = 910001").ToDataTable();
                o += " " + string.Join(",", BLL.Order.GetRelevantProducts(tags, "[ID],[Title]").Rows.Cast<DataRow>().Select(x => x["Title"]));
                return o + BLL.Order.GetRelevantProducts(tags.Clone(), "[ID]").Rows.Count;
            });
            Assert.Equal("TrueFalseTrue6 I10-2:i10 all fine I10-2:已发货 20 1True 910002x1::;910001x2:red 1:7 Desk0", r);
        }

        [Theory]
        [InlineData(1, 2, 1, "TFT", "待审核未付款正在审核")]
        [InlineData(1, 1, 2, "TFT", "待审核正在审核正在配送")]
        [InlineData(3, 3, 5, "FTF", "已发货已付款已收货")]
        [InlineData(6, 2, 3, "FFF", "已取消未付款已发货")]
        [InlineData(2, 4, 6, "FTF", "正在配货未知未知")]
        [InlineData(0, 9, 4, "FTF", "unknownunknown配送途中")]
        public void OrderStatesGiveTitlesAndActions(int order, int pay, int delivery, string actions, string titles)
        {
            var t = new DataTable();
            foreach (string c in new[] { "OrderState", "PayState", "DeliveryState" }) t.Columns.Add(c, typeof(int));
            DataRow row = t.Rows.Add(order, pay, delivery);
            Assert.Equal(actions, string.Concat(new[] { OrderTools.CheckIsPayment(row), OrderTools.CheckIsDelivery(row), OrderTools.CheckIsCancel(row) }.Select(b => b ? "T" : "F")));
            Assert.Equal(titles, BLL.Order.GetOrderStateTitleByID(order) + BLL.Order.GetPaymentStateTitleByID(pay) + BLL.Order.GetDeliveryStateTitleByID(delivery));
        }

        static void PayMethods()
        {
            TestSite.Sql("DELETE FROM tbPayMethod WHERE Title LIKE 'i10 %'; DELETE FROM tbDeliveryMethod WHERE Title LIKE 'i10 %'");
            TestSite.Sql("INSERT INTO tbPayMethod (Title, PhotoName, PhotoPath, ShortDesc, Flag, Account, PayKey, PayID, OrderID, Enable, InputTime) VALUES " +
               "('i10 alipay', '', '', '', 'alipay', 'acc1', 'alikey9$', '2088i10|seller@x.cn', -9, 1, NOW())," +
               "('i10 99bill', '', '', '', '99bill', 'acc2', 'k2', 'p2', -9, 1, NOW())," +
               "('i10 bank', 'b.gif', '/img/', 'desc', 'chinabank', 'mid910', 'bankkey9$$', '', -9, 1, NOW())," +
               "('i10 wx', '', '', 'short', 'weixinpay', 'mch910', 'wxkey910$$secret0123456789', 'wxappid910', -9, 1, NOW())," +
               "('i10 off', '', '', '', 'i10off', 'acc5', 'k5', 'p5', -9, 0, NOW())");
            TestSite.Sql("INSERT INTO tbDeliveryMethod (Title, Price, PhotoName, PhotoPath, ShortDesc, OrderID, Enable, InputTime) VALUES ('i10 ems', 15.5, 'e.gif', '/img/', 'fast', 0, 1, NOW())");
        }

        [Fact]
        public void CardsAndPaymentMethodsAreLookedUp()
        {
            PayMethods();
            TestSite.Sql("DELETE FROM tbCardColunm WHERE Prefix IN ('Q7', 'Q8'); DELETE FROM tbCardValue WHERE Prefix IN ('93', '94')");
            TestSite.Sql("INSERT INTO tbCardColunm (Title, Prefix, Enable, OrderID, InputTime) VALUES ('i10 gold', 'Q7', 1, 0, NOW()), ('i10 off', 'Q8', 0, 0, NOW())");
            TestSite.Sql("INSERT INTO tbCardValue (Prefix, CardValue, Enable, OrderID, InputTime) VALUES ('93', 50, 1, 0, NOW()), ('94', 100, 1, 0, NOW())");
            string r = TestSite.Run(() =>
            {
                OCache.CartColumn = null; OCache.CartValue = null; OCache.PaymentMethods = null; OCache.DeliveryMethods = null;
                int col = BLL.Card.GetCardColumnIDByPrefix("Q7");
                string sn = BLL.Card.GetCardSn("Q7", "93");
                BLL.Card.CreateSingleCard("Q7", "94", col, "i10owner", true, "i10 remark");
                object card = DbSession.Default.FromSql("SELECT CONCAT_WS(' ', SN, ColumnID = " + col + ", `Lock`) FROM tbCard WHERE Owner = 'i10owner' ORDER BY ID DESC").ToScalar();
                string o = sn + " " + card + " " + BLL.Card.GetCardColumnIDByPrefix("Q8") + " " + BLL.Card.GetCartValueByPrefix(sn) + " " + BLL.Card.GetCartValueByPrefix(card.ToString())
                    + " " + BLL.Card.GetCartValueByPrefix("Q799") + BLL.Card.GetCartValueByPrefix("");
                tbPayMethod p = Cart.GetPayMethod("[Flag]='alipay' AND [Title] LIKE 'i10 %'");
                tbDeliveryMethod d = Cart.GetDeliveryMethod("[Title]='i10 ems'");
                tbPayMethod b = BLL.Order.GetPaymentMethodByFlag("chinabank");
                return o + " " + p.PayID + p.PayKey + (Cart.GetPayMethod("[Flag]='i10off'") == null) + " " + d.Price + d.PhotoName
                    + " " + BLL.Order.GetAlipayPaymentMethod().Title + "," + BLL.Order.Get99BillPaymentMethod().Title + "," + BLL.Order.GetPaymentMethodByID(b.ID).Account + (BLL.Order.GetPaymentMethodByID(-5) == null);
            });
            Assert.Matches(@"^Q793\d{8} Q794\d{8} 1 1 -1 50.00 100.00 0.00.0 2088i10\|seller@x.cnalikey9\$True 15.50e.gif i10 alipay,i10 99bill,mid910True$", r);
            Assert.Throws<ArgumentOutOfRangeException>(() => TestSite.Run(() => BLL.Card.GetCartValueByPrefix("Q7")));
        }

        static string Field(string form, string name) { return HttpUtility.HtmlDecode(Regex.Match(form, "name=[\"']" + name + "[\"'] value=[\"']([^\"']*)").Groups[1].Value); }

        [Fact]
        public void ChinaBankAndAlipayRequestsAreSigned()
        {
            PayMethods();
            Orders();
            string[] r = TestSite.Run(() =>
            {
                OCache.PaymentMethods = null;
                tbPayMethod bank = BLL.Order.GetPaymentMethodByFlag("chinabank"), ali = BLL.Order.GetAlipayPaymentMethod();
                return new[] { new RenmeZa.API.ChinaBank(null, bank, Order("I10-1"), false).GetForm(), new RenmeZa.API.ChinaBank(null, bank, Order("I10-2"), false).GetForm(),
                    Alibaba.Alipay.GetAlipayUrl(ali, Order("I10-1"), false), Alibaba.Alipay.GetAlipayForm(ali, Order("I10-1"), true) };
            });
            foreach (string form in r.Take(2))
            {
                Assert.Equal(Md5(Field(form, "v_amount") + "CNY" + Field(form, "v_oid") + "mid910" + Field(form, "v_url") + "bankkey9"), Field(form, "v_md5info"));
                Assert.EndsWith("/API/Receive.aspx", Field(form, "v_url"));
            }
            Assert.Equal("123.40 Wang \"Fang\" Road <1> 0.00", Field(r[0], "v_amount") + " " + Field(r[0], "v_rcvname") + " " + Field(r[0], "v_rcvaddr") + " " + Field(r[1], "v_amount"));

            var url = HttpUtility.ParseQueryString(new Uri(r[2]).Query);
            Assert.StartsWith("https://mapi.alipay.com/gateway.do?", r[2]);
            var form2 = Regex.Matches(r[3], "name='([^']*)' value='([^']*)'").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            foreach (var p in new[] { url.AllKeys.ToDictionary(k => k, k => url[k]), form2 })
            {
                string signed = string.Join("&", p.Keys.Where(k => k != "sign" && k != "sign_type").OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + p[k]));
                Assert.Equal(Md5(signed + "alikey9").ToLower(), p["sign"]);
                Assert.Equal("2088i10 seller@x.cn 123.40 MD5", p["partner"] + " " + p["seller_id"] + " " + p["total_fee"] + " " + p["sign_type"]);
                Assert.Matches("^AT\\d+I10-1$", p["out_trade_no"]);
            }
            Assert.Equal("create_direct_pay_by_user /API/AliNotity.aspx", url["service"] + " " + new Uri(url["notify_url"]).AbsolutePath);
            Assert.Equal("alipay.wap.create.direct.pay.by.user /Mobile/API/AliNotity.aspx Y", form2["service"] + " " + new Uri(form2["notify_url"]).AbsolutePath + " " + form2["app_pay"]);
        }

        [Fact]
        public void WxPayJsApiParametersComeFromTheGateway()
        {
            PayMethods();
            Orders();
            string key = TestSite.Run(() => { OCache.PaymentMethods = null; return WxPayAPI.WxPayConfig.KEY; });
            string gateway = Regex.Match(System.IO.File.ReadAllText(TestSite.PathOf("Config/Appsetting.config")), "key=\"WxPayGateway\" value=\"([^\"]*)\"").Groups[1].Value;
            string[] r;
            using (new WxPayAPI.WxPayGatewayStandIn(gateway, key))
                r = TestSite.Run(() =>
                {
                    var pay = new WxPayAPI.JsApiPay(new System.Web.UI.Page()) { Openid = "oUser910" };
                    pay.GetUnifiedOrderResult(Order("I10-1"));
                    string e = "";
                    try { new WxPayAPI.JsApiPay(new System.Web.UI.Page()).GetUnifiedOrderResult(Order("I10-1")); } catch (WxPayAPI.WxPayException ex) { e = ex.Message; }
                    return new[] { pay.GetJsApiParameters(), WxPayAPI.WxPayConfig.APPID, e };
                });
            var js = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(r[0]);
            Assert.Equal(r[1] + " MD5", js["appId"] + " " + js["signType"]);
            Assert.Matches("^prepay_id=wx[0-9a-f]{24}$", js["package"]);
            Assert.Equal(Md5(string.Join("&", js.Keys.Where(k => k != "paySign").OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + js[k])) + "&key=" + key), js["paySign"]);
            Assert.Equal("UnifiedOrder response error!", r[2]);
        }
    }
}
