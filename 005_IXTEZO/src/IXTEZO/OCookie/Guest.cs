/*
 * Gives each visitor a lasting guest id kept in a cookie, creating and saving the id on first
 * read.
 */
namespace IXTEZO.OCookie
{
    using IXTEZO.BLL;
    using IXTEZO.Common;
    using System.Text.RegularExpressions;

    public abstract class Guest
    {
        protected Guest()
        {
        }

        public static string GuestID
        {
            get
            {
                string cookie = ComUtls.GetCookie("__obvilix__admin_GuestID");
                // The regex is not anchored, so any value that contains GUEST followed by digits,
                // such as "xGUEST12y", is kept.
                if (cookie == null || !Regex.Match(cookie, @"GUEST\d+").Success)
                {
                    cookie = Site.GetGuestID();
                    GuestID = cookie;
                }
                return cookie;
            }
            set
            {
                ComUtls.AddCookie("__obvilix__admin_GuestID", value.ToString(), 999999999);
            }
        }
    }
}
