/*
 * Filters for open surveys, one on tbSurvey and one on VW_Survey, with the same conditions:
 * enabled, ShowTime before now and EndTime after now.
 */
using BlueCrystal.Data;
using IXTEZO.Entities;
using System;

namespace IXTEZO.OConst
{
    public class Survey
    {
        public static WhereClip WhereEnabled { get { return tbSurvey._.Enable == true & tbSurvey._.ShowTime < DateTime.Now & tbSurvey._.EndTime > DateTime.Now; } }
        public static WhereClip ViewWhereEnabled { get { return VW_Survey._.Enable == true & VW_Survey._.ShowTime < DateTime.Now & VW_Survey._.EndTime > DateTime.Now; } }
    }
}
