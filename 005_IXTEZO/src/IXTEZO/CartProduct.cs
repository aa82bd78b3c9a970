/*
 * Holds one shopping-cart line: a product id, a quantity, a service-attribute string, a bundled
 * product id list string, and a row ID. It only stores values and contains no logic.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using IXTEZO.Common;
namespace IXTEZO
{
    /// <summary>
    /// 购物车中的商品数据
    /// </summary>
    public class CartProduct
    {
        private int _productId;
        /// <summary>
        /// 产品编号
        /// </summary>
        public int ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// Defaults to -1. Neither constructor assigns it, so every new line carries -1 until ID is
        /// set explicitly.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// 行编号
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _quantity;
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        /// <summary>
        /// Stored exactly as given. This class does not parse or check the string.
        /// </summary>
        private string _attrs;
        /// <summary>
        /// 服务项
        /// </summary>
        public string Attributes
        {
            get { return _attrs; }
            set { _attrs = value; }
        }
        private string _pIdlist;
        /// <summary>
        /// 产品捆绑ID列表串
        /// </summary>
        public string PIdList
        {
            get { return _pIdlist; }
            set { _pIdlist = value; }
        }
        /// <summary>
        /// 默认构造
        /// </summary>
        public CartProduct()
        {
        }
        /// <summary>
        /// 全参数构造
        /// </summary>
        public CartProduct(int productId, int quantity, string attrs, string pIdlist)
        {
            // Sets every field except _ID, which stays -1. The quantity is not range-checked, so
            // zero or negative values are kept as passed.
            _attrs = attrs;
            _productId = productId;
            _quantity = quantity;
            _pIdlist = pIdlist;
        }
    }
}
