/*
 * Builds query conditions for enabled announcements whose ShowTime is before now and EndTime after
 * now, ordered by OrderID then newest ShowTime.
 */
using BlueCrystal.Data;
using IXTEZO.Entities;
using System;

namespace IXTEZO.OConst
{
    public class Announcement
    {
        public static WhereClip WhereEnabled { get { return tbAnnouncement._.Enable == true & tbAnnouncement._.ShowTime < DateTime.Now & tbAnnouncement._.EndTime > DateTime.Now; } }
        public static OrderByClip OrderNormal { get { return tbAnnouncement._.OrderID.Asc & tbAnnouncement._.ShowTime.Desc; } }
    }
}
