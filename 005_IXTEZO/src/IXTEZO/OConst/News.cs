/*
 * Query conditions for the news view: enabled rows whose ShowTime has passed, ordered by OrderID
 * ascending, then newest first.
 */
using BlueCrystal.Data;
using IXTEZO.Entities;
using System;

namespace IXTEZO.OConst
{
    public class News
    {
        public static WhereClip WhereEnabled { get { return VW_News._.Enable == true & VW_News._.ShowTime < DateTime.Now; } }
        public static OrderByClip OrderNormal { get { return VW_News._.OrderID.Asc & VW_News._.ShowTime.Desc; } }
    }
}
