/*
 * Static helpers for the order side of the shop. They fill mail templates and send order
 * notifications, turn payment, delivery and order state ids into Chinese titles, and read payment
 * methods from a cached table. They also query order and product data, cancel orders, and manage
 * the checkout cookies and step redirects. The customer mails share one path: a subject from
 * GlobalConfig.MailNotify with the order number put in, a tag dictionary of site domain, site name
 * and order fields, ComUtls.ReplaceTag on an OTemplates body, then ComUtls.SendMail, whose boolean
 * result is returned. The checkout and cookie methods go through HttpContext.Current, so they need
 * a live web request.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Collections.Generic;
using System.Web;
using IXTEZO.OConfig;

using BlueCrystal.Data;

using IXTEZO.OEnum;
using IXTEZO.Entities;
using IXTEZO.RenmeZa;

namespace IXTEZO.BLL
{
    /// <summary>
    /// 订单操作类
    /// </summary>
    public abstract class Order
    {
        #region Order_subject
        /// <summary>
        /// 发送取消订单邮件通知
        /// </summary>
        /// <param name="orderInputTime">订单下单时间</param>
        /// <param name="orderNo">订单号</param>
        /// <param name="canceledTime">取消时间</param>
        /// <param name="reason">取消原因</param>
        /// <param name="to">接收者的email地址</param>
        /// <returns></returns>
        public static bool SendOrderCanceledMailNotify(DateTime orderInputTime, string orderNo, DateTime canceledTime, string reason, string to)
        {
            //取标题
            string subject= GlobalConfig.MailNotify.OrderCanceled.Replace("{$order_sn$}", orderNo);

            // The domain goes into the tag dictionary below as site_domain, so links in the mail
            // body point at the site serving the current request.
            string site_domain = Mem.GetCurSiteDomain();

            //获取模板，并替换相关标签
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("site_domain", site_domain);
            dict.Add("site_name", GlobalConfig.SiteName);

            // Dates pass through ComUtls.FormatDateTime, so the three customer notifications
            // render times in the same format.
            dict.Add("order_input_time", ComUtls.FormatDateTime(orderInputTime));
            dict.Add("order_sn", orderNo);
            dict.Add("canceled_time", ComUtls.FormatDateTime(canceledTime));
            dict.Add("reason", reason);

            // Keys are passed bare; how a tag is marked inside the template is left to ReplaceTag.
            string body = ComUtls.ReplaceTag(OTemplates.OrderCanceledNotify, dict);

            //发送邮件
            bool b = ComUtls.SendMail(to, subject, body, true, 3);

            // The caller gets SendMail's result as is; this method does not retry.
            return b;
        }            

        /// <summary>
        /// 发送已发货邮件通知
        /// </summary>
        /// <param name="orderInputTime">订单下单时间</param>
        /// <param name="orderNo">订单单号</param>
        /// <param name="deliveriedTime">发货时间</param>
        /// <param name="to">接收者的email地址</param>
        /// <returns></returns>
        public static bool SendOrderDeliveriedMailNotify(DateTime orderInputTime, string orderNo, DateTime deliveriedTime, string to)
        {
            //取标题
            string subject = GlobalConfig.MailNotify.OrderDeliveried.Replace("{$order_sn$}", orderNo);

            string site_domain = Mem.GetCurSiteDomain();

            //获取模板，并替换相关标签
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("site_domain", site_domain);
            dict.Add("site_name", GlobalConfig.SiteName);

            dict.Add("order_input_time", ComUtls.FormatDateTime(orderInputTime));
            dict.Add("order_sn", orderNo);
            // The key "deliveied_time" must match the tag spelling used in OrderDeliveriedNotify,
            // or that tag stays unreplaced in the mail.
            dict.Add("deliveied_time", ComUtls.FormatDateTime(deliveriedTime));

            string body = ComUtls.ReplaceTag(OTemplates.OrderDeliveriedNotify, dict );//获取模板，并替换相关标签

            //发送邮件
            bool b = ComUtls.SendMail(to, subject, body, true, 3);

            return b;
        }

        /// <summary>
        /// 发送已付款邮件通知
        /// </summary>
        /// <param name="orderInputTime">订单下单时间</param>
        /// <param name="orderNo">订单编号</param>
        /// <param name="paymentTitle">用户选择的支付方式名</param>
        /// <param name="paidTime">付款时间</param>
        /// <param name="to">接收者的email地址</param>
        /// <returns></returns>
        public static bool SendOrderPaidMailNotify(DateTime orderInputTime, string orderNo, string paymentTitle, DateTime paidTime, string to)
        {
            //取标题
            string subject = GlobalConfig.MailNotify.OrderPaidSubject.Replace("{$order_sn$}", orderNo);

            string site_domain = Mem.GetCurSiteDomain();

            //获取模板，并替换相关标签
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("site_domain", site_domain);
            dict.Add("site_name", GlobalConfig.SiteName);

            dict.Add("order_input_time", ComUtls.FormatDateTime(orderInputTime));
            dict.Add("order_sn", orderNo);
            // paymentTitle is the display name of the chosen payment method and is inserted as
            // given.
            dict.Add("payment_title", paymentTitle);
            dict.Add("paid_time", ComUtls.FormatDateTime(paidTime));

            string body = ComUtls.ReplaceTag(OTemplates.OrderPaidNotify, dict);

            //发送邮件
            bool b = ComUtls.SendMail(to, subject, body, true, 3);

            return b;
        }

        /// <summary>
        /// 根据订单付款状态ID获取状态名称
        /// </summary>
        /// <param name="paymentStateId"></param>
        /// <returns></returns>
        public static string GetPaymentStateTitleByID(int paymentStateId)
        {
            string stateName = string.Empty;

            // The int is cast to PaymentState without a range check, so any value outside the four
            // named members falls to the default "unknown"; the empty-string start value is always
            // overwritten.
            switch ((PaymentState)paymentStateId)
            {
                case PaymentState.Paid:
                    stateName = "已付款";
                    break;
                case PaymentState.Unpaid:
                    stateName = "未付款";
                    break;
                case PaymentState.Unknown:
                    stateName = "未知";
                    break;
                case PaymentState.Checking:
                    stateName = "正在审核";
                    break;
                default:
                    stateName = "unknown";
                    break;

            }

            return stateName;
        }

        /// <summary>
        /// 根据订单配送ID获取状态名称
        /// </summary>
        /// <param name="deliveryStateId"></param>
        /// <returns></returns>
        public static string GetDeliveryStateTitleByID(int deliveryStateId)
        {
            string stateName = string.Empty;

            // Same pattern as the payment lookup, over six DeliveryState members; any other id
            // yields "unknown".
            switch ((DeliveryState)deliveryStateId)
            {
                case DeliveryState.Shipped:
                    stateName = "已发货";
                    break;
                case DeliveryState.Received:
                    stateName = "已收货";
                    break;
                case DeliveryState.Unknown:
                    stateName = "未知";
                    break;
                case DeliveryState.Checking:
                    stateName = "正在审核";
                    break;
                case DeliveryState.Delivering:
                    stateName = "正在配送";
                    break;

                case DeliveryState.InTransit:
                    stateName = "配送途中";
                    break;
                default:
                    stateName = "unknown";
                    break;

            }

            return stateName;
        }


        /// <summary>
        /// 根据订单状态ID获取状态名称
        /// </summary>
        /// <param name="orderStateId"></param>
        /// <returns></returns>
        public static string GetOrderStateTitleByID(int orderStateId)
        {
            string stateName = string.Empty;

            // GetOrderAnnouncement repeats this same mapping inline, so a new or renamed state has
            // to be changed in both places.
            switch ((OrderState)orderStateId)
            {
                case OrderState.Shipped:
                    stateName = "已发货";
                    break;
                case OrderState.Canceled:
                    stateName = "已取消";
                    break;
                case OrderState.Invalid:
                    stateName = "废弃订单";
                    break;
                case OrderState.Pending:
                    stateName = "待审核";
                    break;
                case OrderState.Preparing:
                    stateName = "正在配货";
                    break;
                case OrderState.Finished:
                    stateName = "订单结束";
                    break;
                default:
                    stateName = "unknown";
                    break;

            }

            return stateName;
        }



        /// <summary>
        /// 获取99bill支付方式
        /// </summary>
        /// <returns></returns>
        public static tbPayMethod Get99BillPaymentMethod()
        {
            // Returns null when no cached payment method carries the flag "99bill".
            tbPayMethod payMethod = GetPaymentMethodByFlag("99bill");

            return payMethod;
        }

        /// <summary>
        /// 获取alipay支付方式
        /// </summary>
        /// <returns></returns>
        public static tbPayMethod GetAlipayPaymentMethod()
        {
            // Returns null when no cached payment method carries the flag "alipay".
            tbPayMethod payMethod = GetPaymentMethodByFlag("alipay");

            return payMethod;
        }

        /// <summary>
        ///根据支付方式ID获取支付方式详细信息
        /// </summary>
        /// <param name="paymentMethodId"></param>
        /// <returns></returns>
        public static tbPayMethod GetPaymentMethodByID(int paymentMethodId)
        {
            tbPayMethod payMethod = null;

            // Site.GetRow searches the cached PaymentMethods table on the ID column, with the id
            // passed as a string.
            DataRow ro = Site.GetRow(OCache.PaymentMethods, tbPayMethod._.ID.Name, paymentMethodId.ToString());

            // A missing row gives null, so callers must check before using the result.
            if (ro == null)
                return payMethod;

            payMethod = new tbPayMethod();
            // Each field is unboxed with a direct cast, so a DBNull or a differently typed column
            // throws InvalidCastException; GetPaymentMethodByFlag has an identical copy of this
            // mapping that must stay in step.
            payMethod.Account = (string)ro[tbPayMethod._.Account.Name];
            payMethod.Enable = (bool)ro[tbPayMethod._.Enable.Name];
            payMethod.Flag = (string)ro[tbPayMethod._.Flag.Name];
            payMethod.ID = (int)ro[tbPayMethod._.ID.Name];
            payMethod.InputTime = (DateTime)ro[tbPayMethod._.InputTime.Name];
            payMethod.OrderID = (int)ro[tbPayMethod._.OrderID.Name];
            payMethod.PayID = (string)ro[tbPayMethod._.PayID.Name];
            payMethod.PayKey = (string)ro[tbPayMethod._.PayKey.Name];
            payMethod.PhotoName = (string)ro[tbPayMethod._.PhotoName.Name];
            payMethod.PhotoPath = (string)ro[tbPayMethod._.PhotoPath.Name];
            payMethod.ShortDesc = (string)ro[tbPayMethod._.ShortDesc.Name];
            payMethod.Title = (string)ro[tbPayMethod._.Title.Name];

            return payMethod;
        }

        /// <summary>
        /// 获取支付方式
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static tbPayMethod GetPaymentMethodByFlag(string flag)
        {
            tbPayMethod payMethod = null;

            // Same lookup as GetPaymentMethodByID but keyed on the Flag column; the first matching
            // row found by Site.GetRow is used.
            DataRow ro = Site.GetRow(OCache.PaymentMethods, tbPayMethod._.Flag.Name, flag);

            if (ro == null)
                return payMethod;

            payMethod = new tbPayMethod();
            payMethod.Account = (string)ro[tbPayMethod._.Account.Name];
            payMethod.Enable = (bool)ro[tbPayMethod._.Enable.Name];
            payMethod.Flag = (string)ro[tbPayMethod._.Flag.Name];
            payMethod.ID = (int)ro[tbPayMethod._.ID.Name];
            payMethod.InputTime = (DateTime)ro[tbPayMethod._.InputTime.Name];
            payMethod.OrderID = (int)ro[tbPayMethod._.OrderID.Name];
            payMethod.PayID = (string)ro[tbPayMethod._.PayID.Name];
            payMethod.PayKey = (string)ro[tbPayMethod._.PayKey.Name];
            payMethod.PhotoName = (string)ro[tbPayMethod._.PhotoName.Name];
            payMethod.PhotoPath = (string)ro[tbPayMethod._.PhotoPath.Name];
            payMethod.ShortDesc = (string)ro[tbPayMethod._.ShortDesc.Name];
            payMethod.Title = (string)ro[tbPayMethod._.Title.Name];

            return payMethod;
        }

        /// <summary>
        /// 发送下单提醒邮件到管理员
        /// </summary>
        /// <param name="norder"></param>
        /// <returns></returns>
        public static bool SendOrderBuiltMailNotifyToAdmin(tbOrder norder)
        {
            bool b = false;
            // The admin subject uses the placeholder {$order_no$}, not the {$order_sn$} used in
            // the customer subjects.
            string subject = GlobalConfig.MailNotify.OrderBuiltMailSubjectToAdmin.Replace("{$order_no$}", norder.OrderNo);

            // The detail OrderID column is compared with the order number string, with single
            // quotes doubled and null treated as empty; TOP 99 caps the lines listed, and the LEFT
            // JOIN keeps detail rows whose product row is gone, leaving their PageURL as DBNull.
            string sql = string.Format("SELECT TOP 99 a.[ProductName], a.[Num], a.[ProductPrice], b.[PageURL] FROM [tbOrderDetail] a LEFT JOIN [VW_Product] b ON a.[ProductID]=b.[ID] WHERE a.[OrderID]='{0}' ", (norder.OrderNo ?? string.Empty).Replace("'", "''"));
            DataTable dt = DbSession.Default.FromSql(sql).ToDataTable();


            // The site domain is prefixed to {$page_url$}, so PageURL has to be a path relative to
            // the site root.
            string template = "<tr><td style='border-bottom:dashed 1px gray'><a href='" + Mem.GetCurSiteDomain() + "{$page_url$}' target='_blank'>{$title$}</a></td><td style='border-bottom:dashed 1px gray;text-align:center'>￥{$price$}</td><td style='border-bottom:dashed 1px gray;text-align:center'>{$quantity$}</td></tr>";


            StringBuilder builder = new StringBuilder();
            // Header row of the product table; each detail row appends one filled copy of the
            // template.
            builder.Append(@"<table style='width:500px;border:solid 1px gray;border-collapse:collapse;'>
                        <tr style='background:#D4D0C8'>
                        <th>商品名</th>
                        <th style='width:80px'>购买价</th>
                        <th style='width:50px'>数量</th></tr>");

            string prdName;
            decimal floPrice;
            int intQuantity;
            string strPageUrl;

            foreach (DataRow ro in dt.Rows)
            {
                prdName = ro["ProductName"].ToString();
                // Price and quantity are unboxed directly, so they must be non-null decimal and
                // int columns.
                floPrice = (decimal)ro["ProductPrice"];
                intQuantity = (int)ro["Num"];
                // ToString on a DBNull gives an empty string, so a missing product links to the
                // bare domain.
                strPageUrl = ro[VW_Product._.PageURL.Name].ToString();


                // Example: price 12.5 and quantity 2 render as "￥12.50" and "2", since the price
                // is formatted with two decimals.
                builder.Append(template.Replace("{$page_url$}", strPageUrl).Replace("{$title$}", prdName).Replace("{$price$}", floPrice.ToString("f2")).Replace("{$quantity$}", intQuantity.ToString()));

            }

            // With no detail rows the mail still carries the header-only table.
            builder.Append("</table>");

            //获取模板，并替换相关标签
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("site_domain", Mem.GetCurSiteDomain());
            dict.Add("site_name", GlobalConfig.SiteName);

            dict.Add("time", ComUtls.FormatDateTime(norder.InputTime));
            dict.Add("order_no", norder.OrderNo);
            // The consignee shown to the admin is taken from ChnName.
            dict.Add("consignee", norder.ChnName);

            dict.Add("address", norder.Address);
            dict.Add("tel", norder.Phone);
            dict.Add("mobile", norder.MPhone);
            dict.Add("email", norder.Email);
            dict.Add("product_list", builder.ToString());


            string body = ComUtls.ReplaceTag(OTemplates.OrderBuiltNotifyToAdmin, dict);

            // The mail goes to the configured order-receiving address, not to the customer.
            b = ComUtls.SendMail(GlobalConfig.ReceivingOrderBuiltMailAddress, subject, body, true, 5);

            return b;
        }

        /// <summary>
        /// 把订单商品重新购物车
        /// </summary>
        /// <param name="orderNo">订单单号</param>
        public static void AddOrderProductToCart(string orderNo)
        {
            // OrderID on detail rows is matched against the order number, as in the admin mail
            // query.
            WhereClip wc = tbOrderDetail._.OrderID == orderNo;

            // ToDataTable(99) caps the lines read at 99, and they come back by ascending Num,
            // which is the order they are added to the cart.
            DataTable dt = DbSession.Default.From<tbOrderDetail>()
                 .Where(wc).OrderBy(tbOrderDetail._.Num.Asc)
                 .Select(tbOrderDetail._.ProductID, tbOrderDetail._.Num, tbOrderDetail._.ShortDesc, tbOrderDetail._.PackageIDs).ToDataTable(99);

            Cart myCart = new Cart();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow ro = dt.Rows[i];
                int prdid = (int)ro[tbOrderDetail._.ProductID.Name]; //ProductID字段就是Product主键ID,int类型，照搬过去
                int num = (int)ro[tbOrderDetail._.Num.Name];
                // ShortDesc and PackageIDs are cast directly, so a null in either column throws.
                string desc = (string)ro[tbOrderDetail._.ShortDesc.Name];
                string pkgIds = (string)ro[tbOrderDetail._.PackageIDs.Name];
                CartProduct prd = new CartProduct(prdid, num, desc, pkgIds);

                // Each detail becomes a CartProduct with its quantity, description and package
                // ids; BulidCart runs once after the loop to save them all.
                myCart.Add(prd);
            }

            //保存购物车
            myCart.BulidCart();

        }

        /// <summary>
        /// 首页订单结单表显示
        /// </summary>
        /// <param name="top"></param>
        /// <returns></returns>
        public static DataTable GetEndingRemark(int top)
        {
            // EndingColumn is matched against these values as strings.
            string[] ending = new string[] {"1", "2", "3"};

            // Keeps orders whose DeliveryState equals 5 and whose EndingColumn is one of the
            // listed values; the numbers are compared as they stand.
            WhereClip wc = tbOrder._.DeliveryState == 5 && tbOrder._.EndingColumn.In(ending);

            // Only ID, OrderNo and EndingRemark are selected, newest InputTime first, limited to
            // top rows.
            DataTable dt = DbSession.Default.From<tbOrder>().Select(tbOrder._.ID, tbOrder._.OrderNo, tbOrder._.EndingRemark).Where(wc).OrderBy(tbOrder._.InputTime.Desc).ToDataTable(top);


            return dt;
        }

        /// <summary>
        /// 首页订单公告获取
        /// </summary>
        /// <param name="top"></param>
        /// <returns></returns>
        public static DataTable GetOrderAnnouncement(int top)
        {
            // Name of the extra column that receives each row's state title.
            string resKey = "OrderState_2";
            // Selects orders whose raw OrderState value is 2 or 3.
            WhereClip wc = tbOrder._.OrderState == 3 || tbOrder._.OrderState == 2;

            DataTable dt = DbSession.Default.From<tbOrder>().Select(tbOrder._.ID, tbOrder._.OrderNo, tbOrder._.OrderState).Where(wc).OrderBy(tbOrder._.InputTime.Desc).ToDataTable(top);

            // The column is added after the query and filled row by row below, so the result
            // carries the numeric state and its title side by side.
            dt.Columns.Add(new DataColumn(resKey, typeof(string)));
            foreach (DataRow row in dt.Rows)
            {
                // The state is unboxed directly and must be a non-null int.
                int orderState = (int)row[tbOrder._.OrderState.Name];
                OrderState orderState2 = (OrderState)orderState;
                string title;
                switch (orderState2)
                {
                    case OrderState.Shipped:
                        title = "已发货";
                        break;
                    case OrderState.Canceled:
                        title = "已取消";
                        break;
                    case OrderState.Invalid:
                        title = "废弃订单";
                        break;
                    case OrderState.Pending:
                        title = "待审核";
                        break;
                    case OrderState.Preparing:
                        title = "正在配货";
                        break;
                    case OrderState.Finished:
                        title = "订单结束";
                        break;
                    default:
                        title = "unknown";
                        break;

                }
                // Each row gets the same title that GetOrderStateTitleByID would return for that
                // state.
                row[resKey] = title;
            }

            return dt;
        }

        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <returns></returns>
        public static bool CancelOrder(string orderNo)
        {
            //更新订单状态，并令订单作废
            WhereClip wc = tbOrder._.OrderNo == orderNo;
            // Every row with this order number is set to Canceled, whatever its current state; the
            // result is true when at least one row changed, false for an unknown number.
            int i = DbSession.Default.Update<tbOrder>(new Field[] { tbOrder._.OrderState }, new object[] { (int)OrderState.Canceled }, wc);

            return i > 0;
        }

        /// <summary>
        /// 取消即时订单订单
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public static bool CancelDirectOrder(string orderNo)
        {
            WhereClip wc = tbOrderDirect._.OrderNo == orderNo;
            // Same update as CancelOrder, applied to the direct-order table.
            int i = DbSession.Default.Update<tbOrderDirect>(new Field[] { tbOrderDirect._.OrderState }, new object[] { (int)OrderState.Canceled }, wc);

            return i > 0;
        }


        /// <summary>
        /// 第无视顺序的跳到记录在Cookies里面的Url
        /// </summary>
        /// <param name="toStoredStep">判断是否始终跳到记录在Cookies里面的Url</param>
        public static bool RedirectToCurrentStep(bool toStoredStep)
        {
            bool bRes = false;

            // AbsolutePath excludes the query string, so query parameters never affect the page
            // match below.
            string curPath = HttpContext.Current.Request.Url.AbsolutePath;
            string targetPath = string.Empty; //跳转到的目标页面了

            // The stored step comes from OCookie.Cart.CurrentStep; any step not listed uses the
            // cart page.
            switch (OCookie.Cart.CurrentStep)
            {
                case CartStep.Address:
                    targetPath = "Address.aspx";
                    // The pattern is anchored at the end and case-insensitive, so
                    // "/shop/address.aspx" matches "Address.aspx$"; the dot is a regex wildcard
                    // and matches any character.
                    bRes = Regex.Match(curPath, targetPath + "$", RegexOptions.IgnoreCase).Success; //判断当前页面是否是Cookies里存的页面
                    break;
                case CartStep.PaymentMethod:
                    targetPath = "Paymethod.aspx";
                    bRes = Regex.Match(curPath, targetPath + "$", RegexOptions.IgnoreCase).Success; //判断当前页面是否是Cookies里存的页面
                    break;
                case CartStep.DeliveryMethod:
                    // The delivery-method step uses the same page as the payment-method step.
                    targetPath = "Paymethod.aspx";
                    bRes = Regex.Match(curPath, targetPath + "$", RegexOptions.IgnoreCase).Success;
                    break;
                case CartStep.OrderConfirm:
                    targetPath = "OrderConfirm.aspx";
                    bRes = Regex.Match(curPath, targetPath + "$", RegexOptions.IgnoreCase).Success;
                    break;
                case CartStep.PaymentNotify:
                    targetPath = "PaymentNotify.aspx";
                    bRes = Regex.Match(curPath, targetPath + "$", RegexOptions.IgnoreCase).Success;
                    break;
                default:
                    targetPath = "cart.aspx"; //默认的话那就是第1步了
                    bRes = Regex.Match(curPath, targetPath + "$", RegexOptions.IgnoreCase).Success;
                    break;
            }

            // A redirect happens only when it is requested and the current page is not the stored
            // step; otherwise the match result is returned.
            if (toStoredStep && !bRes)
            {
                // The target is relative, so it resolves against the current page's directory, and
                // endResponse true stops the page, so the return below is not reached.
                HttpContext.Current.Response.Redirect(targetPath, true); //是始终跳转模式就无情的跳过去吧，相对当前目录路径
            }

            return bRes;
        }

        /// <summary>
        /// 删除即时订单Cookie
        /// </summary>
        public static void EmptyDirectPaymentCookie()
        {
            // Removes the direct-payment cookies by fixed name; each name must match exactly the
            // one used when it was set, including the Email cookie, which lacks the "order_" part.
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_Payee");
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_Payer");
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_SUse");
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_Tel");
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_Mobile");

            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_DMoney");
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_PaymentMethodTitle");
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_PaymentMethodIcon");
            ComUtls.RemoveCookie("__obvilix__order_DirectPayInfo_PayID");

            ComUtls.RemoveCookie("__obvilix__DirectPayInfo_Email");


        }

        /// <summary>
        /// 删除Cookie
        /// </summary>
        public static void EmptyCartCookie()
        {
            // Clears the stored checkout step along with every order-detail cookie and, at the
            // end, the cart cookie itself.
            ComUtls.RemoveCookie("__obvilix__order_detail_CurrentStep");

            ComUtls.RemoveCookie("__obvilix__order_detail_OrderSn"); //订单编号
            ComUtls.RemoveCookie("__obvilix__order_detail_ProductAomount"); //商品总价
            ComUtls.RemoveCookie("__obvilix__order_detail_Point");
            ComUtls.RemoveCookie("__obvilix__order_detail_ConsumePoint");

            ComUtls.RemoveCookie("__obvilix__order_detail_PaymentMethodTitle");
            ComUtls.RemoveCookie("__obvilix__order_detail_PaymentMethodIcon");
            ComUtls.RemoveCookie("__obvilix__order_detail_PayID");
            ComUtls.RemoveCookie("__obvilix__order_detail_DeliveryId");
            ComUtls.RemoveCookie("__obvilix__order_detail_DeliveryMethodTitle");
            ComUtls.RemoveCookie("__obvilix__order_detail_DeliveryMethodIcon");

            ComUtls.RemoveCookie("__obvilix__order_detail_DeliverFee");
            ComUtls.RemoveCookie("__obvilix__order_detail_Address");

            ComUtls.RemoveCookie("__obvilix__order_detail_Tel");
            ComUtls.RemoveCookie("__obvilix__order_detail_Mobile");
            ComUtls.RemoveCookie("__obvilix__order_detail_Email");
            ComUtls.RemoveCookie("__obvilix__order_detail_Province");
            ComUtls.RemoveCookie("__obvilix__order_detail_City");

            ComUtls.RemoveCookie("__obvilix__order_detail_ZipCode");
            ComUtls.RemoveCookie("__obvilix__order_detail_Name");
            ComUtls.RemoveCookie("__obvilix__order_detail_TakeInvoice");
            ComUtls.RemoveCookie("__obvilix__order_detail_Invoice");
            ComUtls.RemoveCookie("__obvilix__order_detail_OrderRef");

            ComUtls.RemoveCookie("__obvilix__order_detail_CardSn");
            ComUtls.RemoveCookie("__obvilix__order_detail_CardPassword");

            // 删除Cookie里面的数据
            ComUtls.RemoveCookie("__obvilix__cart");

        }


        /// <summary>
        /// 下单通知邮件
        /// </summary>
        /// <param name="dt">
        /// DataTable字段说明:
        ///     ID,Title,__closing_price__,__quantity__,PageURL
        /// </param>
        /// <returns></returns>
        public static bool SendOrderBuiltMailNotify(DataTable dt, string email, string orderSn, DateTime time)
        {
            bool bRes = false;
            // Same row template as the admin mail, so both mails show products the same way.
            string template = "<tr><td style='border-bottom:dashed 1px gray'><a href='" + Mem.GetCurSiteDomain() + "{$page_url$}' target='_blank'>{$title$}</a></td><td style='border-bottom:dashed 1px gray;text-align:center'>￥{$price$}</td><td style='border-bottom:dashed 1px gray;text-align:center'>{$quantity$}</td></tr>";

            StringBuilder builder = new StringBuilder();
            builder.Append(@"<table style='width:500px;border:solid 1px gray;border-collapse:collapse;'>
                        <tr style='background:#D4D0C8'>
                        <th>商品名</th>
                        <th style='width:80px'>购买价</th>
                        <th style='width:50px'>数量</th></tr>");

            int prdId;
            string prdName;
            decimal floPrice;
            int intQuantity;
            string strPageUrl;

            foreach (DataRow ro in dt.Rows)
            {
                prdId = (int)ro["ID"];
                prdName = ro["Title"].ToString();
                // The price and quantity columns are the caller's __closing_price__ and
                // __quantity__ and must be decimal and int.
                floPrice = (decimal)ro["__closing_price__"];
                intQuantity = (int)ro["__quantity__"];
                // PageURL is read by the VW_Product column name, so the caller's table must carry
                // that column too.
                strPageUrl = ro[VW_Product._.PageURL.Name].ToString();

                builder.Append(template.Replace("{$page_url$}", strPageUrl).Replace("{$title$}", prdName).Replace("{$price$}", floPrice.ToString("f2")).Replace("{$quantity$}", intQuantity.ToString()));

            }

            builder.Append("</table>");

            // Placeholders here are replaced with plain string.Replace in single-brace form such
            // as {site_domain}, not through ReplaceTag, so OrderBuiltNotify must use that tag
            // form.
            string body = OTemplates.OrderBuiltNotify.Replace("{site_domain}", Mem.GetCurSiteDomain()).Replace("{site_name}", GlobalConfig.SiteName)
                .Replace("{time}", ComUtls.FormatDateTime(time)).Replace("{order_sn}", orderSn).Replace("{product_list}", builder.ToString());

            // This subject is used as configured, with no order number put into it.
            string subject = GlobalConfig.MailNotify.OrderBuiltSubject;

            // Sent to the email parameter given by the caller.
            bRes = ComUtls.SendMail(email, subject, body, true, 5);

            return bRes;
        }

        /// <summary>
        /// 获得订单单号
        /// </summary>
        /// <param name="orderPrefix">前缀类别</param>
        /// <returns></returns>
        public static string GetOrderSn(string orderPrefix)
        {
            //根据前缀从表里面获取
            string orderSn = DbSession.Default.FromProc("sp_GetDocID").AddInputParameter("@PreName", DbType.String, orderPrefix).ToScalar().ToString();

            // The number is the scalar returned by sp_GetDocID for the prefix passed as @PreName;
            // ToString is called on it directly, so the procedure must return a value.
            return orderSn;
        }

        #region 给定拥有[TAG]列的表的一个DataTable，获得相关的产品表
        /// <summary>
        /// 获取相关产品
        /// </summary>
        /// <param name="DT"></param>
        /// <param name="queryFields">查询字段</param>
        /// <returns></returns>
        public static DataTable GetRelevantProducts(DataTable DT, string queryFields)
        {
            DataTable dt = null;

            List<string> tagList = new List<string>();
            List<int> alreadyIDs = new List<int>();

            // For each input row, the comma-separated Tag value is split and the row's ID is kept;
            // DT must carry a Tag column and an int ID column.
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                string[] arrTag = DT.Rows[i][VW_Product._.Tag.Name].ToString().Split(',');
                int Id = (int)DT.Rows[i]["ID"];

                alreadyIDs.Add(Id);

                foreach (string s in arrTag)
                {
                    //对单个tag操作
                    if (s.Length == 0) continue;
                    // Empty pieces are skipped and tags are deduplicated with List.Contains, which
                    // is case-sensitive, so "a,,b" and "b" together give a and b.
                    if (!tagList.Contains(s))
                    {
                        tagList.Add(s);
                    }

                }
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < tagList.Count; i++)
            {
                if (i != 0) sb.Append(" OR ");
                // Each tag becomes a substring LIKE on the Tag column, joined with OR, with single
                // quotes doubled.
                sb.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Product._.Tag.Name, tagList[i].Replace("'", "''"));

            }

            StringBuilder sb_NoAlready = new StringBuilder();

            for (int i = 0; i < alreadyIDs.Count; i++)
            {
                if (i != 0) sb_NoAlready.Append(" AND ");
                // Every input ID is excluded, so the result never repeats a product already in DT.
                sb_NoAlready.AppendFormat(" [ID] <> {0} ", alreadyIDs[i]);
            }

            // With no tags, an empty DataTable with no columns is returned and no query runs.
            if (sb.Length == 0)
            {
                dt = new DataTable();
            }
            else
            {
                // Example: rows (ID 4, "a,b") and (ID 7, "b") give WHERE [Enable]=1 AND ([Tag]
                // LIKE '%a%' OR [Tag] LIKE '%b%') AND [ID] <> 4 AND [ID] <> 7, up to 10 rows,
                // newest ShowTime first; the ID clause is never empty here because tags only come
                // from rows whose IDs were recorded.
                string sqlStr = string.Format("SELECT TOP 10 {0} FROM [VW_Product] WHERE [Enable]=1 AND ({1}) AND {3} ORDER BY [{2}] DESC", queryFields, sb.ToString(), VW_Product._.ShowTime.Name, sb_NoAlready.ToString());

                dt = DbSession.Default.FromSql(sqlStr).ToDataTable();
            }

            return dt;

        }

        /// <summary>
        /// 获取未支付的订单数
        /// </summary>
        /// <param name="username">查询的用户名</param>
        /// <returns></returns>
        public static int GetNonPaymentOrders(string username)
        {
            int count = 0;

            // Counts this user's orders whose PayState is anything other than 3.
            WhereClip wc = tbOrder._.PayState != 3 && tbOrder._.UserName == username;


            count = DbSession.Default.Count<tbOrder>(wc);

            return count;

        }

        #endregion

        #endregion

    }
}
