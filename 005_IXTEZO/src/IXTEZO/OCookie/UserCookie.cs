/*
 * SurveySubject hands out the request's survey cookie, or a new empty one, with a 999-year expiry
 * set. The cookie reaches the browser only when assigned back through the setter, which adds it to
 * the response.
 */
namespace IXTEZO.OCookie
{
    using System;
    using System.Web;

    public abstract class UserCookie
    {
        protected UserCookie()
        {
        }

        public static HttpCookie SurveySubject
        {
            get
            {
                HttpCookie cookie = HttpContext.Current.Request.Cookies["__obvilix__9jhb823bsx"];
                if (cookie == null)
                {
                    cookie = new HttpCookie("__obvilix__9jhb823bsx");
                    cookie.Value = string.Empty;
                }
                // Expiry is reset on every read because browsers send no expiry back with request
                // cookies.
                cookie.Expires = DateTime.Now.AddYears(0x3e7);
                return cookie;
            }
            set
            {
                HttpContext.Current.Response.Cookies.Add(value);
            }
        }
    }
}
