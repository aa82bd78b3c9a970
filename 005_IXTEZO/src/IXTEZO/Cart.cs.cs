/*
 * Holds a shopper's cart as an in-memory list of CartProduct and persists it either in a cookie or
 * in the tbCart table; IsCookie picks which one, once per process. The constructor loads the list
 * from the chosen store. Add, Get and Delete change only the list and key each item by product id
 * plus attribute string, so BulidCart must be called afterwards to write the list back. In
 * database mode, BulidCart matches items to loaded rows by row ID and deletes the rows left
 * unmatched. GetCartWhere limits rows to the current session or member and to recent input times.
 * Static helpers read payment and delivery methods from cached tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using IXTEZO.Entities;
using IXTEZO.Utls;
using System.Web;
using BlueCrystal.Data;

namespace IXTEZO
{
    public class Cart
    {

        public const string CART_COOKIE_KEY = "__obvilix__cart";
        /// <summary>
        /// This is the cookie lifetime in minutes, passed to AddMinutes; 43200 minutes is 30 days.
        /// </summary>
        private const int CART_EXPIRATION = 43200;
        /// <summary>
        /// Items are joined with this separator, and each item holds four fields joined by
        /// PARAMETER_SPLITER: product id, quantity, URL-encoded attributes and the product id list.
        /// </summary>
        private const string PRODUCT_SPLITER = "||";
        private const string PARAMETER_SPLITER = "$$";


        /// <summary>
        /// GetCartWhere leaves out database rows whose InputTime is older than this many minutes.
        /// </summary>
        public const int CART_COOKIE_TIME = 30;

        private List<CartProduct> _AllProducts = null;
        /// <summary>
        /// These rows are loaded lazily for the current shopper. BulidCart removes every row it
        /// matches, so whatever is left is deleted.
        /// </summary>
        private List<tbCart> _AllCarts = null;//数据库所有行
        /// <summary>
        /// The id list is built on the first read of ProductIDs from the list as it stands then,
        /// and is kept for the life of this instance.
        /// </summary>
        private string _productIDs = null;

        /// <summary>
        /// The field is static, so the storage choice is shared by all requests in the process and
        /// stays null until the first read.
        /// </summary>
        private static bool? _IsCookie = null;
        public static bool IsCookie
        {
            get
            {
                // Database mode is chosen only when the count probe succeeds. If the probe fails,
                // the table creation is attempted, but _IsCookie stays true either way. The cached
                // value then holds for the rest of the process.
                if (!_IsCookie.HasValue)
                {
                    _IsCookie = true;
                    try
                    {
                        BlueCrystal.Data.DbSession.Default.FromSql("select count(*) from tbCart").ToScalar();
                        _IsCookie = false;
                    }
                    catch (Exception)
                    {
                        string sql = @"CREATE TABLE [dbo].[tbCart](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SessionID] [varchar](100) NULL,
	[UserID] [int] NOT NULL,
	[ProductID] [int] NOT NULL,
	[Quantity] [int] NOT NULL,
	[Attributes] [nvarchar](100) NOT NULL,
	[Others] [nvarchar](500) NOT NULL,
	[ShortDesc] [nvarchar](500) NOT NULL,
	[InputTime] [datetime] NOT NULL,
	[OrderID] [int] NOT NULL,
 CONSTRAINT [PK_tbCart] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]";
                        try
                        {
                            BlueCrystal.Data.DbSession.Default.Excute(sql);
                        }
                        catch (Exception)
                        {
                            _IsCookie = true;
                            Log.Info("请添加表\r\n" + sql + "\r\n");
                        }
                    }

                }
                return _IsCookie.Equals(true);
            }
        }

        /// <summary>
        /// A quantity below 1 removes the matching item instead. An item with the same id and
        /// attributes has its quantity replaced rather than added to, so 2 followed by an add of 3
        /// gives 3. Its PIdList is replaced only when the new one is not empty.
        /// </summary>
        public void Add(CartProduct product)
        {
            if (product.Quantity < 1)
            {
                Delete(product.ProductId, product.Attributes);
                return;
            }
            CartProduct p = Get(product.ProductId, product.Attributes);
            if (p != null)
            {
                p.Quantity = product.Quantity;
                if (!string.IsNullOrEmpty(product.PIdList))
                {
                    p.PIdList = product.PIdList;
                }

                return;
            }

            this._AllProducts.Add(product);
        }

        public void Add(int prodId, int quantity, string attrs, string pIdlist)
        {
            CartProduct c = new CartProduct(prodId, quantity, attrs, pIdlist);
            Add(c);
        }

        /// <summary>
        /// This is a linear search with exact string equality on attributes, so "red" and "Red" are
        /// separate items, and a null attribute matches only null.
        /// </summary>
        public CartProduct Get(int productId, string attrs)
        {
            CartProduct c = null;
            foreach (CartProduct p in _AllProducts)
            {
                if (p.ProductId == productId && p.Attributes == attrs)
                {
                    c = p;
                    break;
                }
            }
            return c;
        }

        /// <summary>
        /// When nothing matches, Remove gets null and the list is unchanged. The result is 0 in
        /// every case.
        /// </summary>
        public int Delete(int productId, string attrs)
        {
            int c = 0;
            CartProduct p = Get(productId, attrs);
            this._AllProducts.Remove(p);
            return c;
        }

        public static void EmptyCart()
        {
            int uid = OSession.Mem.ID;
            if (uid == -1)
            {
                uid = -2;
            }
            // In cookie mode, the setter's null branch writes an empty cookie. Otherwise, all rows
            // selected by GetCartWhere are deleted.
            if (IsCookie) { CartCookie = null; return; }
            DbSession.Default.Excute("delete from tbCart where " + GetCartWhere());
        }

        public List<CartProduct> AllProducts
        {
            get { return _AllProducts; }
            set { _AllProducts = value; }
        }

        public List<tbCart> AllCarts
        {
            get
            {
                if (_AllCarts == null)
                {
                    // Rows are loaded once per Cart instance, with the same scope that EmptyCart
                    // and ProductCount use.
                    _AllCarts = DbSession.Default.FromSql("select * from tbCart where " + GetCartWhere()).ToList<tbCart>() as List<tbCart>;
                }
                return _AllCarts;
            }
        }

        private static string CartCookie
        {
            get
            {
                HttpCookie cookie = HttpContext.Current.Request.Cookies[CART_COOKIE_KEY];
                if (cookie == null)
                {
                    // A missing cookie reads as an empty string, never null.
                    return string.Empty;
                }
                return cookie.Value;
            }
            set
            {
                HttpCookie cookie = HttpContext.Current.Request.Cookies[CART_COOKIE_KEY];
                if (cookie == null)
                {
                    cookie = new HttpCookie(CART_COOKIE_KEY);
                    HttpContext.Current.Request.Cookies.Set(cookie); // read back in this request, as ASP.NET on Windows does
                }
                // Null stores an empty value with a 99-year expiry instead of removing the cookie.
                // Any other value expires CART_EXPIRATION minutes from now.
                if (value == null)
                {
                    cookie.Value = string.Empty;
                    cookie.Expires = DateTime.Now.AddYears(99);
                    HttpContext.Current.Response.Cookies.Add(cookie);
                    return;
                }
                cookie.Expires = DateTime.Now.AddMinutes(CART_EXPIRATION);
                cookie.Value = value;
                HttpContext.Current.Response.Cookies.Add(cookie);
            }
        }
        /// <summary>
        /// The -100 value stays in cookie mode. In database mode it is replaced by the member id,
        /// and -1 is mapped to -2 as in GetCartWhere.
        /// </summary>
        private int UserID = -100;
        public Cart()
        {
            //init cart
            if (IsCookie)
            {
                string cartCookie = CartCookie;
                _AllProducts = new List<CartProduct>();
                string[] arrProduct = StringUtls.Split(cartCookie, PRODUCT_SPLITER);
                if (arrProduct == null) return;
                for (int i = 0; i < arrProduct.Length; i++)
                {
                    string[] prodParam = StringUtls.Split(arrProduct[i], PARAMETER_SPLITER);
                    if (prodParam == null) continue;
                    // Entries with other than four fields are skipped. An id or quantity that
                    // fails to parse becomes -1, and the check below drops it. For example,
                    // "12$$2$$red$$3,4" gives product 12, quantity 2, attributes "red" and list
                    // "3,4".
                    if (prodParam.Length == 4)
                    {
                        int prodId = ComUtls.ParseInt(prodParam[0], -1);
                        int quantity = ComUtls.ParseInt(prodParam[1], -1);
                        string attrs = HttpUtility.UrlDecode(prodParam[2]);
                        string pIdList = HttpUtility.UrlDecode(prodParam[3]);

                        if (prodId >= 1 && quantity >= 1)
                        {
                            CartProduct cp = new CartProduct(prodId, quantity, attrs, pIdList);

                            _AllProducts.Add(cp);
                        }
                    }
                }
            }
            else
            {
                UserID = OSession.Mem.ID;
                if (UserID == -1)
                {
                    UserID = -2;
                }
                _AllProducts = new List<CartProduct>();
                foreach (tbCart cart in AllCarts)
                { 
                    int prodId = cart.ProductID;
                    int quantity = cart.Quantity;
                    string attrs = cart.Attributes;
                    string pIdList = cart.Others;

                    if (prodId >= 1 && quantity >= 1 )
                    {
                        CartProduct product = new CartProduct(prodId, quantity, attrs, pIdList);
                        // The row ID is kept so BulidCart updates this row instead of inserting a
                        // new one.
                        product.ID = cart.ID;
                        _AllProducts.Add(product);
                    }
                }
            }
        }

        public void BulidCart()
        {
            if (IsCookie)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < this._AllProducts.Count; i++)
                {
                    if (i != 0) sb.Append(PRODUCT_SPLITER);
                    // Two items come out as "12$$2$$red$$3,4||40$$1$$$$". Attributes are
                    // URL-encoded to match the decode in the constructor.
                    sb.AppendFormat("{0}{1}{2}{1}{3}{1}{4}", _AllProducts[i].ProductId, PARAMETER_SPLITER, _AllProducts[i].Quantity
                        , HttpUtility.UrlEncode(_AllProducts[i].Attributes), _AllProducts[i].PIdList);
                }
                CartCookie = sb.ToString();
            }
            else
            {
                CartProduct product = null;
                int uid = OSession.Mem.ID;
                string sessionid = HttpContext.Current.Session.SessionID;

                for (int i = 0; i < this._AllProducts.Count; i++)
                {
                    product = this._AllProducts[i]; 
                    tbCart cart;
                    // Items with a non-positive product id or quantity are skipped, so their rows
                    // stay in AllCarts and are deleted below.
                    if (product != null && product.ProductId > 0 && product.Quantity > 0)
                    {
                        //1.是否在数据库中
                        if (product.ID > 0)
                        {
                            // The lookup needs both the row ID and the attributes to match. A row
                            // is written only when quantity, attributes or the id list differ, so
                            // unchanged items cost no update.
                            cart = this.AllCarts.Find(ca => ca.ID == product.ID && ca.Attributes == product.Attributes);

                            if (cart != null)
                            {
                                if (cart.Quantity != product.Quantity || cart.Attributes != product.Attributes || cart.Others != product.PIdList)//数量被修改了
                                {
                                    cart.Attach();
                                    cart.Quantity = product.Quantity;
                                    cart.Attributes = product.Attributes;
                                    cart.Others = product.PIdList;
                                    DbSession.Default.Save(cart);
                                }
                            }
                            // Taking the row out of AllCarts marks it as kept. If no row matched,
                            // Remove(null) does nothing.
                            this.AllCarts.Remove(cart);
                        }
                        else //加入
                        {
                            // Items with ID 0 came from Add in this request, so they are inserted
                            // with the current session id and member id.
                            cart = new tbCart();
                            cart.Attributes = product.Attributes;
                            cart.InputTime = DateTime.Now;
                            cart.OrderID = 50;
                            cart.Others = product.PIdList;
                            cart.ProductID = product.ProductId;
                            cart.Quantity = product.Quantity;
                            cart.SessionID = sessionid;
                            cart.ShortDesc = "";
                            cart.UserID = uid;// 暂时处理成可匿名购物
                            DbSession.Default.Save(cart);
                        }
                    }

                }

                //删除需要被踢走的东西
                StringBuilder sb = new StringBuilder();
                foreach (tbCart cart in this.AllCarts)
                {
                    sb.Append(cart.ID);
                    sb.Append(",");
                }
                if (sb.Length > 0)
                {
                    // The unmatched row ids are joined and the trailing comma is trimmed, so rows
                    // 7 and 9 give "ID IN(7,9)".
                    DbSession.Default.Excute("delete from tbCart where ID IN(" + sb.ToString().TrimEnd(',') + ")");
                }

            }
        }

        public static string GetCartWhere()
        {
            int uid = OSession.Mem.ID;
            if (uid == -1)
            {
                uid = -2;
            }
            // The clause selects rows from the last CART_COOKIE_TIME minutes that belong to this
            // session or this member. For example, member 5 gives "InputTime > '<now minus 30
            // min>' and (SessionID='<session>' or UserID=5)".
            return string.Format("InputTime > '{0}' and (SessionID='{1}' or UserID={2})", DateTime.Now.AddMinutes(-CART_COOKIE_TIME).ToString("yyyy-MM-dd HH:mm:ss"), HttpContext.Current.Session.SessionID, uid);
        }

        public static int ProductCount
        {
            get
            {
                int count = 0;
                // Both branches count cart lines, not total quantity: database rows in one case,
                // cookie item segments in the other.
                if (!IsCookie)
                {
                    count = DbSession.Default.FromSql("select count(*) from tbCart where " + Cart.GetCartWhere()).ToScalar<int>();
                    return count;
                }
                string[] arrProduct = StringUtls.Split(CartCookie, PRODUCT_SPLITER);
                if (arrProduct != null)
                {
                    count = arrProduct.Length;
                }
                return count;
            }
        }

        public string ProductIDs
        {
            get
            {
                if (_productIDs == null)
                {
                    _productIDs = string.Empty;
                    bool isFirst = false;
                    foreach (var item in this.AllProducts)
                    {
                        // The ids come out comma-separated in list order, for example "12,40".
                        if (isFirst) _productIDs += ",";
                        _productIDs += item.ProductId;
                        isFirst = true;
                    }
                }
                return _productIDs;
            }
        }

        /// <summary>
        /// 查询指定条件的支回方式信息
        /// 从缓存中
        /// </summary>
        /// <param name="filter">查询的筛选条件如:PayID='01'</param>
        /// <returns></returns>
        public static IXTEZO.Entities.tbPayMethod GetPayMethod(string filter)
        {
            // The filter text is part of the key, so each filter is cached separately. When no row
            // matches, nothing is cached and null is returned. The direct casts throw on DBNull or
            // on a different column type, while Account uses ToString and turns DBNull into an
            // empty string.
            string key = "__ixtezo_paymethod_obj__" + filter;
            IXTEZO.Entities.tbPayMethod p = ComUtls.GetCache(key) as IXTEZO.Entities.tbPayMethod;
            if (p == null)
            {
                DataRow[] r = OCache.PaymentMethods.Select(filter);
                if (r != null && r.Length > 0)
                {
                    p = new IXTEZO.Entities.tbPayMethod();
                    p.Account = r[0]["Account"].ToString();
                    p.Enable = (bool)r[0]["Enable"];
                    p.Flag = (string)r[0]["Flag"];
                    p.PayID = (string)r[0]["PayID"];
                    p.PayKey = (string)r[0]["PayKey"];
                    p.PhotoPath = (string)r[0]["PhotoPath"];
                    p.Title = (string)r[0]["Title"];
                    p.ID = (int)r[0]["ID"];
                    p.ShortDesc = (string)r[0]["ShortDesc"];
                    ComUtls.AddCache(key, p);
                }
            }
            return p;
        }

        /// <summary>
        /// 查询指定条件的支送货方式信息
        /// 从缓存中
        /// </summary>
        /// <param name="filter">查询的筛选条件如:PayID='01'</param>
        /// <returns></returns>
        public static IXTEZO.Entities.tbDeliveryMethod GetDeliveryMethod(string filter)
        {
            // As in GetPayMethod, each filter is cached under its own key and a missing row
            // returns null. Price is cast directly, while the text columns go through ToString.
            string key = "__ixtezo_deliverymethod_obj__" + filter;
            IXTEZO.Entities.tbDeliveryMethod d = ComUtls.GetCache(key) as IXTEZO.Entities.tbDeliveryMethod;
            if (d == null)
            {
                DataRow[] r = OCache.DeliveryMethods.Select(filter);
                if (r != null && r.Length > 0)
                {
                    d = new IXTEZO.Entities.tbDeliveryMethod();
                    d.PhotoPath = r[0]["PhotoPath"].ToString();
                    d.Price = (decimal)r[0]["Price"];
                    d.PhotoName = r[0]["PhotoName"].ToString();
                    d.ID = (int)r[0]["ID"];
                    d.ShortDesc = r[0]["ShortDesc"].ToString();
                    d.Title = r[0]["Title"].ToString();

                    ComUtls.AddCache(key, d);
                }
            }
            return d;
        }

    }
}
