/*
 * Keeps the fields of a quick-order form in separate browser cookies, one cookie per field. Each
 * static property reads its own cookie through ComUtls.GetCookie and writes it through
 * ComUtls.AddCookie, and every write uses the same lifetime constant. The class has no state
 * besides that constant, so every read goes to the cookie store and no call order is needed.
 * Setting one property leaves the others unchanged. The string getters return an empty string when
 * the cookie read yields null, and Processing turns the stored text into a Boolean.
 */
using System;

namespace IXTEZO.OCookie
{
    /// <summary>
    /// 一键下单Cookie记录
    /// 联系人/手机/公司名称/所在地区/收货地址/固定电话/购买配件备注/物料进度/邮政编码
    /// </summary>
    public abstract class QuickOrderMem
    {
        /// <summary>
        /// 12 * 3600 evaluates to 43200. Every setter in this class passes this one value to
        /// AddCookie, so changing it changes the lifetime passed for all these cookies at once.
        /// </summary>
        private static readonly int CART_EXPIRATION = 12 * 3600;

        /// <summary>
        /// 联系人
        /// </summary>
        public static string Contact
        {
            get
            {
                // Each property maps to a single fixed cookie key. The getter and setter must use
                // the identical string, or the value written is never read back.
                string val = ComUtls.GetCookie("__obvilix__g_Contact");

                // A null result is treated as no stored value. An empty string stored earlier is
                // returned as is, so callers cannot tell it apart from a missing cookie.
                if (val != null)
                {
                    return val;
                }

                // Returning string.Empty rather than null lets callers bind or concatenate the
                // result without a null check.
                return string.Empty;
            }
            set
            {
                // Each assignment calls AddCookie again with the full lifetime constant. Whatever
                // value is given, including null, is passed on with no check here.
                ComUtls.AddCookie("__obvilix__g_Contact", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public static string Phonenumber
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_Phonenumber");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_Phonenumber", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public static string CompanyName
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_CompanyName");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_CompanyName", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 所在地区(父区域)
        /// </summary>
        public static string ParentRegion
        {
            get
            {
                // ParentRegion and ParentRegionVal are stored under different keys, so setting one
                // does not update the other. Code that needs both to match must set both.
                string val = ComUtls.GetCookie("__obvilix__g_ParentRegion");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_ParentRegion", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 所在地区(子区域)
        /// </summary>
        public static string ChildRegion
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_ChildRegion");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_ChildRegion", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 所在地区(父区域)val
        /// </summary>
        public static string ParentRegionVal
        {
            get
            {
                // The key ends in lowercase "val" while the property name ends in "Val". The
                // getter and setter use the same spelling, so they read and write the same cookie.
                string val = ComUtls.GetCookie("__obvilix__g_ParentRegionval");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_ParentRegionval", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 所在地区(子区域)val
        /// </summary>
        public static string ChildRegionVal
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_ChildRegionval");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_ChildRegionval", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 收货地址
        /// </summary>
        public static string Streetaddress
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_Streetaddress");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_Streetaddress", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 座机(区号)
        /// </summary>
        public static string txtTel1
        {
            get
            {
                // txtTel1, txtTel2 and txtTel3 are three separate cookies. Each is read and
                // written on its own, and this class never combines them.
                string val = ComUtls.GetCookie("__obvilix__g_txtTel1");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_txtTel1", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 座机(号码)
        /// </summary>
        public static string txtTel2
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_txtTel2");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_txtTel2", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 座机(分机)
        /// </summary>
        public static string txtTel3
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_txtTel3");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_txtTel3", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 购买配件备注
        /// </summary>
        public static string PurchasingNotes
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_PurchasingNotes");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                // The notes text is passed through unchanged, and this class places no length
                // limit on it.
                ComUtls.AddCookie("__obvilix__g_PurchasingNotes", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public static string Zipcode
        {
            get
            {
                string val = ComUtls.GetCookie("__obvilix__g_Zipcode");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                // The postal code is stored as given, with no format check in this class.
                ComUtls.AddCookie("__obvilix__g_Zipcode", value, QuickOrderMem.CART_EXPIRATION);
            }
        }

        /// <summary>
        /// 物料是否生产中
        /// </summary>
        public static Boolean Processing
        {
            get
            {
                // This key lacks the leading "__" that every other cookie key in this class has;
                // reading or writing under "__obvilix__g_Processing" would miss the stored value.
                string val = ComUtls.GetCookie("obvilix__g_Processing");

                // Only the exact, case-sensitive string "yes" yields true. A missing cookie
                // (null), "no", or any other text yields false, so false is also the result before
                // anything has been written.
                if (val == "yes")
                {
                    return true;
                }

                return false;
            }
            set
            {
                // The flag is stored as the text "yes" or "no", which matches the comparison in
                // the getter, so a written true is read as true.
                ComUtls.AddCookie("obvilix__g_Processing", value ? "yes" : "no", QuickOrderMem.CART_EXPIRATION);
            }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public static string Email
        {
            get
            {
                // Email follows the same pattern as the other string properties: a null cookie
                // read becomes string.Empty.
                string val = ComUtls.GetCookie("__obvilix__g_Email");

                if (val != null)
                {
                    return val;
                }

                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__g_Email", value, QuickOrderMem.CART_EXPIRATION);
            }
        }
    }
}
