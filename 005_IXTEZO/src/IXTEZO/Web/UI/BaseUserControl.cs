/*
 * Base classes for user controls that read query-string and form parameters with defaults. On
 * first access they also cache common request values such as action, oid and tag in per-instance
 * fields. The two-argument readers strip single quotes from values that are present, while the
 * one-argument readers return values unchanged. SiteBaseUserControl adds the configured skin path,
 * cached the same way.
 */
using System;
using System.Web.UI;
using System.Text.RegularExpressions;
using IXTEZO.Utls;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// BaseUserControl 的摘要说明
    /// </summary>
    public abstract class BaseUserControl : UserControl
    {
        /// <summary>
        /// 获得参数，如果参数不存在，则返回空
        /// </summary>
        /// <param name="paraName">参数名</param>
        /// <returns>返回参数值</returns>
        protected string QS(string paraName)
        {
            // A missing parameter gives string.Empty; a value that is present, even an empty one,
            // is returned untouched, quotes included.
            string ret = Request.QueryString[paraName];

            if (ret != null)
            {
                return ret;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获得参数，如果参数不存在，则返回指定的默认参数值
        /// </summary>
        /// <param name="paraName">参数名</param>
        /// <param name="defaultVal">参数不存在时默认返回的值</param>
        /// <returns>返回参数值</returns>
        protected string QS(string paraName, string defaultVal)
        {
            string ret = Request.QueryString[paraName];

            // Single quotes are stripped only from a supplied value, so a=O'Neil gives ONeil,
            // while defaultVal comes back exactly as it was passed.
            if (ret != null)
            {
                //处理
                return ret.Replace("'", "");
            }
            else
            {
                return defaultVal;
            }
        }

        /// <summary>
        /// 获得参数，如果参数不存在，则返回指定的默认参数值
        /// </summary>
        /// <param name="paraName">参数名</param>
        /// <param name="defaultVal">参数不存在时默认返回的值</param>
        /// <returns>返回参数值</returns>
        protected string RF(string paraName, string defaultVal)
        {
            string ret = Request.Form[paraName];

            if (ret != null)
            {
                //处理
                return ret.Replace("'", "");
            }
            else
            {
                // Unlike QS, the default is stripped of quotes too, so a null defaultVal throws
                // NullReferenceException when the field is absent.
                return defaultVal.Replace("'", "");
            }
        }

        /// <summary>
        /// 获得参数，如果参数不存在，则返回空
        /// </summary>
        /// <param name="paraName">参数名</param>
        /// <returns>返回参数值</returns>
        protected string RF(string paraName)
        {
            string ret = Request.Form[paraName];

            if (ret != null)
            {
                return ret;
            }
            else
            {
                return string.Empty;
            }
        }

        string _oaction = null;

        /// <summary>
        /// 获得Action参数
        /// </summary>
        protected string OAction
        {
            get
            {
                if (_oaction == null)
                {
                    // The value is cached in lower case, so ?action=Edit and ?action=edit both
                    // give "edit"; an absent parameter gives an empty string.
                    _oaction = QS("action").ToLower();
                }

                return _oaction;
            }
        }

        private int? _oid = null;

        /// <summary>
        /// 获得oid参数
        /// </summary>
        public int OID
        {
            get
            {
                if (!_oid.HasValue)
                {
                    // Passes -1 as the fallback to ComUtls.ParseInt; the result stays cached until
                    // the setter replaces it.
                    _oid = ComUtls.ParseInt(QS("oid"), -1);
                }

                return _oid.Value;
            }
            set
            {
                _oid = value;
            }
        }

        string _otag = null;

        /// <summary>
        /// 获得TAG参数
        /// </summary>
        protected string OTag
        {
            get
            {
                if (_otag == null)
                {
                    // Only values made entirely of word characters (letters, digits, underscore)
                    // are kept, so "news-1" or an empty parameter becomes string.Empty. The setter
                    // stores its value without this check.
                    _otag = QS("tag");

                    //防止SQL注入
                    if (!Regex.Match(_otag, "^\\w+$").Success)
                    {
                        _otag = string.Empty;
                    }
                }

                return _otag;
            }
            set
            {
                _otag = value;
            }
        }

        /// <summary>
        /// 获得客户端IP
        /// </summary>
        public string IP
        {
            get
            {
                return ComUtls.HostAddress;
            }
        }

        /// <summary>
        /// 获得页面Title
        /// </summary>
        protected string PageTitle
        {
            get
            {
                // Goes through Parent.Page, so the control must already sit inside a parent when
                // this runs.
                return Parent.Page.Title;
            }
            set
            {
                Parent.Page.Title = value;
            }
        }
    }

    /// <summary>
    /// 管理后台使用的业务控件基类
    /// </summary>
    public abstract class SiteBaseUserControl : BaseUserControl
    {
        private string _SkinPath = null;
        /// <summary>
        /// 风格路径
        /// </summary>
        protected string SkinPath
        {
            get
            {
                if (_SkinPath == null)
                {
                    // Read from configuration once per control instance and then reused.
                    _SkinPath = IXTEZO.OConfig.Common.Skin;
                }
                return _SkinPath;
            }
        }
    }
}
