/*
 * Declares one static Field descriptor for each column of the tbProductColumn table, plus an All
 * entry for the * wildcard. They sit in the nested class _ so the entity partial class can name
 * them as _.Title and so on. The entity's setters pass them to AddModified, SetValues uses them to
 * test for DB null and read typed values from a data reader, and GetFields returns them in a fixed
 * order. Being static, each descriptor is shared by every entity instance.
 */
using System;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	public partial class tbProductColumn 
	{
		/// <summary>
		/// The short name _ lets code in the partial class write _.Title wherever a column is
		/// needed instead of a string literal, so a misspelt member fails to compile rather than
		/// failing when a query runs.
		/// </summary>
		public class _ // nested class to store fields information for type safety
		{
			/// <summary>
			/// All passes * where every other entry passes its own column name, so it stands for
			/// all columns at once; GetFields leaves it out and no property uses it.
			/// </summary>
			public static Field All = new Field( "All", "tbProductColumn", "*" ) ;
			/// <summary>
			/// ID is the descriptor that GetIdentityField returns and the only one in
			/// GetPrimaryKeyFields.
			/// </summary>
			public static Field ID = new Field( "ID", "tbProductColumn", "ID" ) ;
			public static Field Title = new Field( "Title", "tbProductColumn", "Title" ) ;
			public static Field ParentID = new Field( "ParentID", "tbProductColumn", "ParentID" ) ;
			public static Field Directory = new Field( "Directory", "tbProductColumn", "Directory" ) ;
			public static Field TitleKeyword = new Field( "TitleKeyword", "tbProductColumn", "TitleKeyword" ) ;
			public static Field PageTitle = new Field( "PageTitle", "tbProductColumn", "PageTitle" ) ;
			public static Field MetaKeyword = new Field( "MetaKeyword", "tbProductColumn", "MetaKeyword" ) ;
			public static Field MetaDescription = new Field( "MetaDescription", "tbProductColumn", "MetaDescription" ) ;
			public static Field PhotoName = new Field("PhotoName", "tbProductColumn", "PhotoName");
			public static Field PhotoPath = new Field( "PhotoPath", "tbProductColumn", "PhotoPath" ) ;
			public static Field DefaultTag = new Field( "DefaultTag", "tbProductColumn", "DefaultTag" ) ;
			public static Field URL = new Field( "URL", "tbProductColumn", "URL" ) ;
			public static Field ShortDesc = new Field( "ShortDesc", "tbProductColumn", "ShortDesc" ) ;
			public static Field Attribute = new Field( "Attribute", "tbProductColumn", "Attribute" ) ;
			public static Field BrankName = new Field( "BrankName", "tbProductColumn", "BrankName" ) ;
			public static Field Icon = new Field("Icon", "tbProductColumn", "Icon");
			public static Field ExtendTag = new Field( "ExtendTag", "tbProductColumn", "ExtendTag" ) ;
			public static Field isShowSubFolder = new Field( "isShowSubFolder", "tbProductColumn", "isShowSubFolder" ) ;
			public static Field isShowMsg = new Field( "isShowMsg", "tbProductColumn", "isShowMsg" ) ;
			public static Field MsgTags = new Field( "MsgTags", "tbProductColumn", "MsgTags" ) ;
			public static Field MsgNewsIDs = new Field( "MsgNewsIDs", "tbProductColumn", "MsgNewsIDs" ) ;
			public static Field isShowAD = new Field( "isShowAD", "tbProductColumn", "isShowAD" ) ;
			public static Field ADKeyword = new Field( "ADKeyword", "tbProductColumn", "ADKeyword" ) ;
			public static Field isShowCommend = new Field("isShowCommend", "tbProductColumn", "isShowCommend");
			public static Field Discount = new Field( "Discount", "tbProductColumn", "Discount" ) ;
			public static Field OrderID = new Field( "OrderID", "tbProductColumn", "OrderID" ) ;
			public static Field isCommend = new Field("isCommend", "tbProductColumn", "isCommend");
			public static Field isBest = new Field("isBest", "tbProductColumn", "isBest");
			public static Field isTop = new Field("isTop", "tbProductColumn", "isTop");
			public static Field Enable = new Field( "Enable", "tbProductColumn", "Enable" ) ;
			public static Field InputTime = new Field( "InputTime", "tbProductColumn", "InputTime" ) ;
			public static Field ExpandURL = new Field( "ExpandURL", "tbProductColumn", "ExpandURL" ) ;
			public static Field Height = new Field( "Height", "tbProductColumn", "Height" ) ;
			public static Field Width = new Field( "Width", "tbProductColumn", "Width" ) ;
			public static Field MShowDetail = new Field( "MShowDetail", "tbProductColumn", "MShowDetail" ) ;
			public static Field ParsePage = new Field( "ParsePage", "tbProductColumn", "ParsePage" ) ;
			public static Field MParsePage = new Field( "MParsePage", "tbProductColumn", "MParsePage" ) ;
			public static Field Authority = new Field( "Authority", "tbProductColumn", "Authority" ) ;
			public static Field isFullScreen = new Field("isFullScreen", "tbProductColumn", "isFullScreen");
			public static Field BannerPath = new Field( "BannerPath", "tbProductColumn", "BannerPath" ) ;
			public static Field BannerAlt = new Field( "BannerAlt", "tbProductColumn", "BannerAlt" ) ;
			public static Field BannerURL = new Field( "BannerURL", "tbProductColumn", "BannerURL" ) ;
			public static Field BannerHeight = new Field( "BannerHeight", "tbProductColumn", "BannerHeight" ) ;
			public static Field PageSize = new Field( "PageSize", "tbProductColumn", "PageSize" ) ;
			public static Field MsgProductIDs = new Field( "MsgProductIDs", "tbProductColumn", "MsgProductIDs" ) ;
			public static Field isShowDesc = new Field("isShowDesc", "tbProductColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "tbProductColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "tbProductColumn", "CustomFields02");
			public static Field TempPath = new Field("TempPath", "tbProductColumn", "TempPath");
            /// <summary>
            /// ModelType is the last descriptor and fills slot 49 of the arrays built by GetFields
            /// and GetValues; a column added after it needs both arrays grown to match.
            /// </summary>
            public static Field ModelType = new Field("ModelType", "tbProductColumn", "ModelType");
		}
	}
}
