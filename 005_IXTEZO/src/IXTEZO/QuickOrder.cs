/*
 * Keeps a quick-order cart in one cookie. The constructor parses the request cookie into a list of
 * CartQuickOrder items. Add, Get and Delete change only that in-memory list, so BulidCart must be
 * called to write the list back to the cookie. Items are joined by "||", and each item holds four
 * "$$"-separated fields: product id, quantity, URL-encoded attributes and URL-encoded
 * PRequirements. ProductCount reads the cookie itself, so it doesn't see unsaved changes made on
 * an instance.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Security;
using System.Web.Hosting;
using IXTEZO.Utls;

namespace IXTEZO
{
	/// <summary>
	/// 快速订货类
	/// </summary>
	public class QuickOrder
	{
		#region 常量定义

		/// <summary>
		/// 购物车HttpCookie名
		/// </summary>
		public const string CART_COOKIE_KEY = "__obvilix__quickorder";

		/// <summary>
		/// 购物车有效期 30 天
		/// </summary>
		private const int CART_EXPIRATION = 60 * 24 * 30;

		/// <summary>
		/// 商品分隔符
		/// </summary>
		private const string PRODUCT_SPLITER = "||";

		/// <summary>
		/// 商品参数分割符
		/// </summary>
		private const string PARAMETER_SPLITER = "$$";

		#region 私有变量

		/// <summary>
		/// 购物车缓存
		/// </summary>
		private List<CartQuickOrder> _AllProducts;

		/// <summary>
		/// 购物车里所有的产品Id
		/// </summary>
		private string _productIDs;

		#endregion

        #endregion

		#region 静态属性

        /// <summary>
        /// The getter returns an empty string when there is no cookie. The setter puts the cookie
        /// in both the request and response collections. Null blanks the value and sets a 99-year
        /// expiry. Any other value expires after CART_EXPIRATION minutes, which is 43200, or 30
        /// days.
        /// </summary>
        private static string QuickOrderCookie
        {
            get
            {
                HttpCookie c = HttpContext.Current.Request.Cookies[CART_COOKIE_KEY];
                if (c == null)
                {
                    return string.Empty;
                }
                return c.Value;
            }
            set
            {
                HttpCookie c = HttpContext.Current.Request.Cookies[CART_COOKIE_KEY];
                if (c == null)
                {
                    c = new HttpCookie(CART_COOKIE_KEY);
                    HttpContext.Current.Request.Cookies.Set(c); // read back in this request, as ASP.NET on Windows does
                }
                if (value == null)
                {
                    c.Value = string.Empty;
                    c.Expires = DateTime.Now.AddYears(99);// 永远
                    HttpContext.Current.Response.Cookies.Add(c);
                    return;
                }
                c.Expires = DateTime.Now.AddMinutes(CART_EXPIRATION);
                c.Value = value;
                HttpContext.Current.Response.Cookies.Add(c);
            }
        }

		#endregion

		#region 静态方法

        /// <summary>
        /// 向购物中添加购物车项
        /// </summary>
        /// <param name="quickorder"></param>
        public void Add(CartQuickOrder quickorder)
        {
            // A quantity below 1 removes the line with the same product id and attributes instead
            // of adding one.
            if (quickorder.Quantity < 1)
            {
                Delete(quickorder.ProductId, quickorder.Attributes);
                return;
            }
            // A matching line keeps its place and takes the new quantity, which replaces the old
            // one rather than adding to it. For example, 2 followed by an Add with 5 leaves 5.
            CartQuickOrder existedProduct = Get(quickorder.ProductId, quickorder.Attributes);
            if (existedProduct != null)
            {
                existedProduct.Quantity = quickorder.Quantity;
                return;
            }
            _AllProducts.Add(quickorder);
        }

        /// <summary>
        /// Type 1 replaces the quantity, 2 the attributes and 3 the PRequirements of the first line
        /// for the product, matched by product id only. Other type values change nothing. Nothing
        /// changes if the product is not in the cart.
        /// </summary>
        public void Add(CartQuickOrder quickorder,int type) 
        {
            // As in the other Add overload, a quantity under 1 deletes the line matched by product
            // id and attributes, whatever the type is.
            if (quickorder.Quantity < 1)
            {
                Delete(quickorder.ProductId, quickorder.Attributes);
                return;
            }
            if (type == 1)
            {
                CartQuickOrder existedProduct1 = Get(quickorder.ProductId, quickorder.Attributes,1);
                if (existedProduct1 != null) existedProduct1.Quantity = quickorder.Quantity;
            }
            if (type == 2)
            {
                CartQuickOrder existedProduct2 = Get(quickorder.ProductId, quickorder.Attributes,2);
                if (existedProduct2 != null) existedProduct2.Attributes = quickorder.Attributes;
            }
            if (type == 3)
            {
                // PRequirements goes in the attrs slot here, but this Get overload matches on
                // product id alone.
                CartQuickOrder existedProduct3 = Get(quickorder.ProductId, quickorder.PRequirements,3);
                if (existedProduct3 != null) existedProduct3.PRequirements = quickorder.PRequirements;
            }
        }

        /// <summary>
        /// 向购物中添加购物车项
        /// </summary>
        /// <param name="prodId"></param>
        /// <param name="quantity"></param>
        /// <param name="attrs"></param>
        public void Add(int prodId, int quantity, string attrs, string pIdlist)
        {
            // The new item follows the same rule as Add(CartQuickOrder): it replaces the quantity
            // of an existing line or is appended.
            CartQuickOrder quickorder = new CartQuickOrder(prodId, quantity, attrs, pIdlist);
            Add(quickorder);
        }

        /// <summary>
        /// 得到购物车项
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="attrs"></param>
        /// <returns></returns>
        public CartQuickOrder Get(int productId, string attrs)
        {
            CartQuickOrder quickorder = null;
            // This is a linear search. It returns the first item whose product id and attributes
            // are equal by ordinal string comparison, or null if none match.
            foreach (CartQuickOrder item in _AllProducts)
            {
                if (item.ProductId == productId && item.Attributes == attrs)
                {
                    quickorder = item;
                    break;
                }
            }
            return quickorder;
        }

        /// <summary>
        /// Neither attrs nor type is read. When a product has several lines, the first one in list
        /// order is returned.
        /// </summary>
        public CartQuickOrder Get(int productId, string attrs, int type) 
        {
            CartQuickOrder quickorder = null;
            foreach (CartQuickOrder item in _AllProducts)
            {
                if (item.ProductId == productId)
                {
                    quickorder = item;
                    break;
                }
            }
            return quickorder;
        }

        /// <summary>
        /// 删除购物车项
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="attrs"></param>
        /// <returns></returns>
        public int Delete(int productId, string attrs)
        {
            int oldQuantity = 0;

            string oldValue = QuickOrderCookie;
            CartQuickOrder oldItem = Get(productId, attrs);
            // If no item matched, oldItem is null and List.Remove does nothing.
            _AllProducts.Remove(oldItem);

            return  oldQuantity;
        }

        /// <summary>
        /// 删除所有购物车
        /// </summary>
        public static void EmptyCart()
        {
            // Only the cookie is blanked. QuickOrder instances that already exist keep their
            // lists.
            QuickOrderCookie = null;
        }

        #endregion

        #region 属性

		/// <summary>
        /// 当前购物车包含的购物车项列表
        /// </summary>
        public List<CartQuickOrder> AllProducts
		{
			get { return _AllProducts; }
			set { _AllProducts = value; }
		}

		#endregion

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public QuickOrder()
		{
			string oldCookie = QuickOrderCookie;

			_AllProducts = new List<CartQuickOrder>();
			string[] products = IXTEZO.Utls.StringUtls.Split(oldCookie, PRODUCT_SPLITER);
			// A null result from Split leaves the cart empty.
			if (products == null)
			{
                return;
			}
			foreach (string p in products)
			{
				string[] p1 = IXTEZO.Utls.StringUtls.Split(p, PARAMETER_SPLITER);
				// Entries that do not have exactly four fields are skipped.
				if (p1 != null && p1.Length==4)
				{
					// An id or quantity that cannot be parsed becomes -1, and the check below
					// drops it.
					int prodId = ComUtls.ParseInt(p1[0], -1);
					int quantity = ComUtls.ParseInt(p1[1], -1);
					string attr = HttpUtility.UrlDecode(p1[2]);
					string pIdlist = HttpUtility.UrlDecode(p1[3]);
					// Both the id and the quantity must be at least 1 for the item to be loaded.
					if (prodId >= 1 && quantity >= 1)
					{
						CartQuickOrder quickorder = new CartQuickOrder(prodId, quantity, attr, pIdlist);
						this._AllProducts.Add(quickorder);
					}
				}
			}
		}

        #endregion

		#region 方法

		/// <summary>
		/// 构建购物车
		/// </summary>
		public void BulidCart()
		{
            StringBuilder oldValue = new StringBuilder();

			// For example, id 12, quantity 3, attributes "red" and empty PRequirements give
			// "12$$3$$red$$". A second item is preceded by "||". UrlEncode turns any "$" or "|" in
			// a field into %24 or %7c, so those characters cannot break the split when the cookie
			// is read back.
			for (int i = 0; i < _AllProducts.Count; i++)
			{
				if (i != 0)
				{
					oldValue.Append(PRODUCT_SPLITER);
				}
				oldValue.AppendFormat("{0}{1}{2}{1}{3}{1}{4}",
                                         _AllProducts[i].ProductId,
                                         PARAMETER_SPLITER,
                                         _AllProducts[i].Quantity,
                                         HttpUtility.UrlEncode(_AllProducts[i].Attributes),
                                         HttpUtility.UrlEncode(_AllProducts[i].PRequirements));
			}

			// Writing the cookie renews its 30-day expiry.
			QuickOrderCookie = oldValue.ToString();
		}

		#endregion

		#region 属性

		/// <summary>
		/// 获取购物车里的所有产品数(只是粗略的的产品数，不是产品个数)
		/// </summary>
		public static int ProductCount
		{
			get
			{
				int count = 0;
				// This counts raw entries in the cookie, including ones the constructor would
				// skip. It returns 0 when Split returns null.
				string[] products = IXTEZO.Utls.StringUtls.Split(QuickOrderCookie, PRODUCT_SPLITER);

				if (products != null)
				{
					count = products.Length;
				}

				return count;
			}
		}

		/// <summary>
		/// 购物车里所有的产品Id
		/// </summary>
		public string ProductIDs
		{
			get
			{
				// The list is built once, on the first read, and later changes to AllProducts do
				// not update it. For example, lines for products 3 and 7 give "3,7". A product
				// with two lines appears twice.
				if (_productIDs == null)
				{
					_productIDs = string.Empty;
					bool isFir = false;
					foreach (CartQuickOrder productItem in this.AllProducts)
					{
						if (isFir)
						{
							_productIDs += ",";
						}
						_productIDs += productItem.ProductId;
						isFir = true;
					}
				}
				return _productIDs;
			}
		}

		#endregion
	}
}
