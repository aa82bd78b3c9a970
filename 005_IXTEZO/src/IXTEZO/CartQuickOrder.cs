/*
 * Holds one quick-order line: the product id, the quantity, the chosen attribute combination and
 * the buyer's extra requirements. These are plain get/set properties with no validation.
 */
namespace IXTEZO
{
    /// <summary>
    /// 快速下单订单
    /// </summary>
    public class CartQuickOrder
    {
        #region ============变量声明===================================================
        /// <summary>
        /// An instance made with the parameterless constructor starts with 0 for both numbers and
        /// null for both strings.
        /// </summary>
        private int _productId;
        private int _quantity;
        private string _parr;
        private string _pRequirements;
        #endregion

        #region ============属性定义===================================================
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// 购买数量
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        /// <summary>
        /// 属性组合
        /// </summary>
        public string Attributes
        {
            // Attributes reads and writes _parr, the same value the four-argument constructor
            // receives as parr.
            get { return _parr; }
            set { _parr = value; }
        }
        /// <summary>
        /// 购买时的附加要求
        /// </summary>
        public string PRequirements
        {
            get { return _pRequirements; }
            set { _pRequirements = value; }
        }
        #endregion

        #region ============构造函数===================================================
        /// <summary>
        /// 初始化 CartQuickOrder 类的新实例
        /// </summary>
        public CartQuickOrder()
        {

        }

        /// <summary>
        /// 初始化 CartQuickOrder 类的新实例
        /// </summary>
        /// <param name="productId">产品ID</param>
        /// <param name="quantity">购买数量</param>
        /// <param name="parr">属性组合</param>
        /// <param name="prequirements">购买时的附加要求</param>
        public CartQuickOrder(int productId, int quantity, string parr, string prequirements)
        {
            // Values are stored exactly as given: quantity has no range check and null strings are
            // kept.
            _productId = productId;
            _quantity = quantity;
            _parr = parr;
            _pRequirements = prequirements;
        }
        #endregion
    }
}
