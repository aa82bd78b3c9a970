/*
 * Creates chit cards and their serial numbers through stored procedures, and looks up card data in
 * cached tables. One lookup maps a column prefix to its column ID. The other reads the value
 * prefix from a serial number and maps it to the card's face value.
 */
using System;
using System.Data;
using IXTEZO.Entities;
using BlueCrystal.Data;

namespace IXTEZO.BLL
{
	public abstract class Card
	{
		public static int CreateSingleCard(string columnPrefix,string valuePrefix,
			int columnID,string owner,bool locked,string adminMark)
		{
            int i = DbSession.Default.FromProc("pr_CreateSingleChitCard")
                    .AddInputParameter("@CardPrefix", DbType.String, columnPrefix)
                    .AddInputParameter("@CardValuePrefix", DbType.String, valuePrefix)
                    .AddInputParameter("@CardColumnID", DbType.Int32, columnID)
                    .AddInputParameter("@Owner", DbType.String, owner)
                    .AddInputParameter("@Locked", DbType.Boolean, locked)
                    .AddInputParameter("@AdminRemark", DbType.String, adminMark)
                    .Execute();
			return i;
		}

        public static string GetCardSn(string columnPrefix, string valuePrefix)
        {
            string cardSn = DbSession.Default.FromProc("pr_CreateCardSn")
                    .AddInputParameter("@CardPreID", DbType.String, columnPrefix)
                    .AddInputParameter("@CardValuePreID", DbType.String, valuePrefix)
                    .ToScalar().ToString();
            return cardSn;
        }

        public static int GetCardColumnIDByPrefix(string prefix)
        {
            // Returns -1 when no cached row has this prefix.
            int  columnID = -1;
            DataRow row = Site.GetRow(OCache.CartColumn, tbCardColunm._.Prefix.Name, prefix);
            if (row != null)
            {
                columnID = (int)row["ID"];
            }
            return columnID;
        }

        public static decimal GetCartValueByPrefix(string cardSn)
        {
            decimal cartValue = 0.0M;
            if (string.IsNullOrEmpty(cardSn))
            {
                return 0.0M;
            }
            // The value prefix is the two characters at index 2 and 3, so a serial "AB05..." gives
            // "05". A serial shorter than four characters makes Substring throw
            // ArgumentOutOfRangeException.
            string valuePrefix = cardSn.Substring(2, 2);
            // Single quotes are doubled so the prefix stays a literal inside the DataTable.Select
            // filter expression.
            string whereClip = string.Format("[Prefix]='{0}'", valuePrefix.Replace("'", "''"));
            DataRow[] rows = OCache.CartValue.Select(whereClip);
            // Only the first matching row is used. With no match the value stays 0.
            if (rows.Length>0)
            {
                cartValue = (decimal)rows[0][tbCardValue._.CardValue.Name];
            }
            return cartValue;
        }
	}
}
