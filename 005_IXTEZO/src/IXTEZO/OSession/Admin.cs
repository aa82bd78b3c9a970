/*
 * Keeps the signed-in admin's state in the session through ComUtls.GetSession and
 * ComUtls.SetSession, with one fixed key per property. Typed getters supply a default when the key
 * is absent: false, -1, string.Empty, a new empty list, or null for SystemMneuIDs. Username here
 * is a separate session entry from the cookie-backed Username in OCookie.Admin, so setting one
 * does not update the other.
 */
using System.Collections.Generic;
using IXTEZO.Common;

namespace IXTEZO.OSession
{
    /// <summary>
    /// 管理session
    /// </summary>
    public abstract class Admin
    {
        public static bool IsSuperAdmin
        {
            get
            {
                object obj2 = ComUtls.GetSession("__obvilix__IsSuperAdmin");
                // The (bool) cast unboxes, so a stored value that is not a bool throws
                // InvalidCastException instead of reading as false.
                return ((obj2 != null) && ((bool)obj2));
            }
            set
            {
                ComUtls.SetSession("__obvilix__IsSuperAdmin", value);
            }
        }
        public static int ID
        {
            get
            {
                object obj2 = ComUtls.GetSession("__obvilix__admin_id");
                if (obj2 != null)
                {
                    // -1 means unset. (int)obj2 throws InvalidCastException if the session holds
                    // any other type, such as a long or a string.
                    return (int)obj2;
                }
                return -1;
            }
            set
            {
                ComUtls.SetSession("__obvilix__admin_id", value);
            }
        }

        public static string Username
        {
            get
            {
                object obj2 = ComUtls.GetSession("__obvilix__admin_username");
                if (obj2 != null)
                {
                    return obj2.ToString();
                }
                return string.Empty;
            }
            set
            {
                ComUtls.SetSession("__obvilix__admin_username", value);
            }
        }

        public static string Pin
        {
            get
            {
                object obj2 = ComUtls.GetSession("__obvilix__admin_pin");
                if (obj2 != null)
                {
                    return obj2.ToString();
                }
                return string.Empty;
            }
            set
            {
                ComUtls.SetSession("__obvilix__admin_pin", value);
            }
        }

        public static List<int> PermissionIDs
        {
            get
            {
                object obj2 = ComUtls.GetSession("__obvilix__admin_permission_ids");
                if (obj2 != null)
                {
                    return (List<int>)obj2;
                }
                // The empty list returned when the key is absent is not written back, so adding
                // IDs to it has no lasting effect. Assign the property to store a list.
                return new List<int>();
            }
            set
            {
                ComUtls.SetSession("__obvilix__admin_permission_ids", value);
            }
        }

        public static List<string> PermissionIDS
        {
            get
            {
                object obj2 = ComUtls.GetSession("__obvilix__admin_permission_idss");
                if (obj2 != null)
                {
                    // This key differs from the PermissionIDs key and holds strings, so the two
                    // permission lists are set and read independently.
                    return (List<string>)obj2;
                }
                return new List<string>();
            }
            set
            {
                ComUtls.SetSession("__obvilix__admin_permission_idss", value);
            }
        }

        public static List<int> SystemMneuIDs
        {
            get
            {
                object obj2 = ComUtls.GetSession("__obvilix__admin_system_menu_ids");
                if (obj2 != null)
                {
                    return (List<int>)obj2;
                }
                // Unlike the other list properties, this returns null when unset, so callers must
                // check for null before iterating.
                return null;
            }
            set
            {
                ComUtls.SetSession("__obvilix__admin_system_menu_ids", value);
            }
        }
    }
}
