/*
 * Keeps one visitor's checkout state in browser cookies instead of server storage, so values carry
 * across the requests and pages of the checkout. Every property reads its own cookie through
 * ComUtls.GetCookie and writes it through ComUtls.AddCookie with the shared CART_EXPIRATION
 * lifetime. The outer class holds totals, the chosen delivery and payment methods, card fields,
 * points and the current step. DirectPayInfo holds a separate set of fields for direct payment,
 * and ShipTo holds consignee and invoice details. Free-text values are URL-encoded on write and
 * decoded on read; numbers, flags, phone numbers and codes are stored as plain text. An absent
 * cookie reads back as an empty string, zero or false, never null.
 */
namespace IXTEZO.OCookie
{
    using IXTEZO.Common;
    using IXTEZO.OEnum;
    using System.Web;

    public abstract class Cart
    {
        /// <summary>
        /// Lifetime passed to every AddCookie call in Cart and its nested classes, so all cart
        /// cookies are renewed with the same span whenever one is set. Nested types can use this
        /// private field because they are declared inside Cart. The unit of the number is whatever
        /// AddCookie applies.
        /// </summary>
        private static readonly int CART_EXPIRATION = 43200;

        protected Cart()
        {
        }

        /// <summary>
        /// Stored exactly as set, without URL-encoding, so characters such as ';' or non-ASCII text
        /// go into the cookie unescaped. An absent cookie reads as an empty string.
        /// </summary>
        public static string CardPassword
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_CardPassword");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_CardPassword", value, CART_EXPIRATION);
            }
        }

        /// <summary>
        /// Same raw storage as CardPassword, under its own key.
        /// </summary>
        public static string CardSn
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_CardSn");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_CardSn", value, CART_EXPIRATION);
            }
        }

        public static IXTEZO.OEnum.CartStep CurrentStep
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_CurrentStep");
                // ParseInt is given 1 as its fallback, so text that does not parse is expected to
                // become step 1 before the range check.
                int num = ComUtls.ParseInt(stringValue, 1);
                IXTEZO.OEnum.CartStep step = IXTEZO.OEnum.CartStep.SetDelivery;
                // Only 1 through 6 are cast to CartStep. A stored "3" becomes (CartStep)3, while
                // "0", "7" or "-2" leave SetDelivery. Adding a seventh enum step needs this bound
                // raised, or that step always reads back as SetDelivery.
                if (num < 7 && num > 0)
                {
                    step = (IXTEZO.OEnum.CartStep) num;
                }
                return step;
            }
            set
            {
                // Stored as the enum's integer value, which is exactly what the getter's range
                // check expects.
                ComUtls.AddCookie("__obvilix__order_detail_CurrentStep", ((int) value).ToString(), CART_EXPIRATION);
            }
        }

        public static decimal DeliveryFee
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_DeliverFee");
                // A missing cookie gives 0 here; text that is present but does not parse falls to
                // ParseDecimal's fallback, also 0. Callers therefore can't tell "no fee stored"
                // from "fee of 0".
                if (stringValue != null)
                {
                    return ComUtls.ParseDecimal(stringValue, (decimal) 0M);
                }
                return 0M;
            }
            set
            {
                // Rounded to two decimals on write: setting 3.456 stores "3.46", and the getter
                // then returns 3.46, not the original value. ToString uses the current culture, so
                // the decimal separator written follows that culture.
                ComUtls.AddCookie("__obvilix__order_detail_DeliverFee", value.ToString("f2"), CART_EXPIRATION);
            }
        }

        public static int DeliveryMethodID
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_DeliveryId");
                // Both the missing-cookie branch and the ParseInt fallback yield 0, so 0 means no
                // usable delivery method id.
                if (stringValue != null)
                {
                    return ComUtls.ParseInt(stringValue, 0);
                }
                return 0;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_DeliveryId", value.ToString(), CART_EXPIRATION);
            }
        }

        public static string DeliveryMethodIcon
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_DeliveryMethodIcon");
                // UrlDecode passes null through unchanged, so the null check below still catches a
                // missing cookie after decoding.
                stringValue = HttpUtility.UrlDecode(stringValue);
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                // Encoding lets spaces, non-ASCII titles and characters such as ';' or '=' survive
                // inside one cookie value. The getter undoes it with UrlDecode, so the two calls
                // must change together or values come back percent-encoded.
                ComUtls.AddCookie("__obvilix__order_detail_DeliveryMethodIcon", HttpUtility.UrlEncode(value), CART_EXPIRATION);
            }
        }

        /// <summary>
        /// Uses the same encode-on-write, decode-on-read pairing as DeliveryMethodIcon, under its
        /// own key.
        /// </summary>
        public static string DeliveryMethodTitle
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_DeliveryMethodTitle");
                stringValue = HttpUtility.UrlDecode(stringValue);
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_DeliveryMethodTitle", HttpUtility.UrlEncode(value), CART_EXPIRATION);
            }
        }

        /// <summary>
        /// Stored raw, unlike the titles, so any ';' or non-ASCII character goes into the cookie
        /// unescaped.
        /// </summary>
        public static string OrderSn
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_OrderSn");
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_OrderSn", value, CART_EXPIRATION);
            }
        }

        public static int PaymentMethodID
        {
            get
            {
                // Kept under the "PayID" key. As with DeliveryMethodID, an absent or unparsable
                // cookie reads as 0.
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_PayID");
                if (stringValue != null)
                {
                    return ComUtls.ParseInt(stringValue, 0);
                }
                return 0;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_PayID", value.ToString(), CART_EXPIRATION);
            }
        }

        /// <summary>
        /// Uses the delivery icon's encoding scheme but its own key, so the delivery choice and the
        /// payment choice never overwrite each other.
        /// </summary>
        public static string PaymentMethodIcon
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_PaymentMethodIcon");
                stringValue = HttpUtility.UrlDecode(stringValue);
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_PaymentMethodIcon", HttpUtility.UrlEncode(value), CART_EXPIRATION);
            }
        }

        public static string PaymentMethodTitle
        {
            get
            {
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_PaymentMethodTitle");
                stringValue = HttpUtility.UrlDecode(stringValue);
                if (stringValue != null)
                {
                    return stringValue;
                }
                return string.Empty;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_PaymentMethodTitle", HttpUtility.UrlEncode(value), CART_EXPIRATION);
            }
        }

        public static decimal ProductAomount
        {
            get
            {
                // Product total, kept like DeliveryFee: written with "f2", so setting 99.999
                // stores "100.00", and read back with 0 for missing or unparsable text.
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_ProductAomount");
                if (stringValue != null)
                {
                    return ComUtls.ParseDecimal(stringValue, (decimal) 0M);
                }
                return 0M;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_ProductAomount", value.ToString("f2"), CART_EXPIRATION);
            }
        }

        public static int ReturnPoint
        {
            get
            {
                // Points are kept under the "Point" key, separate from ConsumePoint. Nothing here
                // checks either value against the other or against ProductAomount.
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Point");
                if (stringValue != null)
                {
                    return ComUtls.ParseInt(stringValue, 0);
                }
                return 0;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_Point", value.ToString(), CART_EXPIRATION);
            }
        }

        public static int ConsumePoint
        {
            get
            {
                // An absent or unparsable cookie gives 0, so a reader sees zero points consumed
                // until the setter has run.
                string stringValue = ComUtls.GetCookie("__obvilix__order_detail_ConsumePoint");
                if (stringValue != null)
                {
                    return ComUtls.ParseInt(stringValue, 0);
                }
                return 0;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__order_detail_ConsumePoint", value.ToString(), CART_EXPIRATION);
            }
        }

        /// <summary>
        /// Static-only nested class for a second, independent payment path. Its cookie keys all
        /// differ from the outer cart's, so setting DirectPayInfo.PaymentMethodID leaves
        /// Cart.PaymentMethodID unchanged, and the reverse holds too. It shares Cart's expiration,
        /// so both sets of cookies last equally long.
        /// </summary>
        public class DirectPayInfo
        {
            public static string Email
            {
                get
                {
                    // The Email key has no "order" segment, unlike the other keys in this class;
                    // code reading the cookie directly must use this exact key.
                    string stringValue = ComUtls.GetCookie("__obvilix__DirectPayInfo_Email");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__DirectPayInfo_Email", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static string PaymentMethodTitle
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_PaymentMethodTitle");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_PaymentMethodTitle", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static string PaymentMethodIcon
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_PaymentMethodIcon");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_PaymentMethodIcon", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static int PaymentMethodID
            {
                get
                {
                    // Has its own "DirectPayInfo_PayID" key; an absent or unparsable value reads
                    // as 0, as in the outer cart.
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_PayID");
                    if (stringValue != null)
                    {
                        return ComUtls.ParseInt(stringValue, 0);
                    }
                    return 0;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_PayID", value.ToString(), Cart.CART_EXPIRATION);
                }
            }

            public static string Payee
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_Payee");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_Payee", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static string Payer
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_Payer");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_Payer", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            /// <summary>
            /// Free text, encoded and decoded like Payer and Payee, so any characters survive the
            /// round trip.
            /// </summary>
            public static string SUse
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_SUse");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_SUse", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static string Tel
            {
                get
                {
                    // Phone numbers in this class and in ShipTo are stored unencoded and come back
                    // exactly as set.
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_Tel");
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_Tel", value, Cart.CART_EXPIRATION);
                }
            }

            public static string Mobile
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_Mobile");
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_Mobile", value, Cart.CART_EXPIRATION);
                }
            }

            public static decimal DMoney
            {
                get
                {
                    // The amount is written with "f2", so it is read back rounded to two decimals.
                    // A missing or unparsable cookie gives 0.
                    string stringValue = ComUtls.GetCookie("__obvilix__order_DirectPayInfo_DMoney");
                    if (stringValue != null)
                    {
                        return ComUtls.ParseDecimal(stringValue, (decimal) 0M);
                    }
                    return 0M;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_DirectPayInfo_DMoney", value.ToString("f2"), Cart.CART_EXPIRATION);
                }
            }
        }

        /// <summary>
        /// Holds shipping and invoice details. Its keys share the "order_detail" prefix with the
        /// outer cart's cookies, so a new property here must not reuse an existing key such as
        /// OrderSn or Tel. Consignee is stored under "Name" and NeedInvoice under "TakeInvoice".
        /// </summary>
        public class ShipTo
        {
            public static string Address
            {
                get
                {
                    // The decoded address is returned as a single string; no splitting into lines
                    // or fields happens here.
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Address");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_Address", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static string Tel
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Tel");
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_Tel", value, Cart.CART_EXPIRATION);
                }
            }

            public static string Mobile
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Mobile");
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_Mobile", value, Cart.CART_EXPIRATION);
                }
            }

            /// <summary>
            /// Encoded here, as in DirectPayInfo.Email, while Mem.Email stores its address raw, so
            /// the same address can sit differently in the two cookies.
            /// </summary>
            public static string Email
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Email");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_Email", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static string Province
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Province");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_Province", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static string City
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_City");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_City", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            /// <summary>
            /// Stored raw like Tel and Mobile, with no format check on the code.
            /// </summary>
            public static string ZipCode
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_ZipCode");
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_ZipCode", value, Cart.CART_EXPIRATION);
                }
            }

            public static string Consignee
            {
                get
                {
                    // Encoded because names may contain spaces or non-ASCII text.
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Name");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_Name", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            public static bool NeedInvoice
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_TakeInvoice");
                    // This is an exact, case-sensitive match: only "yes" is true, so "Yes", "no"
                    // or a missing cookie give false. Unlike the flags in Admin, there is no
                    // ToLower here.
                    return (stringValue == "yes");
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_TakeInvoice", value ? "yes" : "no", Cart.CART_EXPIRATION);
                }
            }

            /// <summary>
            /// Stored independently of NeedInvoice. Setting NeedInvoice to false leaves any earlier
            /// title in place, because neither setter clears the other.
            /// </summary>
            public static string InvoiceTitle
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_Invoice");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_Invoice", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }

            /// <summary>
            /// Encoded free text with the same round-trip rules as InvoiceTitle.
            /// </summary>
            public static string OrderRef
            {
                get
                {
                    string stringValue = ComUtls.GetCookie("__obvilix__order_detail_OrderRef");
                    stringValue = HttpUtility.UrlDecode(stringValue);
                    if (stringValue != null)
                    {
                        return stringValue;
                    }
                    return string.Empty;
                }
                set
                {
                    ComUtls.AddCookie("__obvilix__order_detail_OrderRef", HttpUtility.UrlEncode(value), Cart.CART_EXPIRATION);
                }
            }
        }
    }
}
