/*
 * Holds one row of the tbProductColumn table as a mutable entity built on the BlueCrystal.Data
 * Entity base class. Values come in three ways: the constructor sets defaults, SetValues copies
 * non-null columns from an IDataReader, and each property setter passes the matching descriptor
 * from the nested _ class to AddModified before storing the value. Values go out through GetFields
 * and GetValues, which return parallel 50-slot arrays of descriptors and current values, while
 * GetIdentityField, GetPrimaryKeyFields and GetTableName name the ID column and the table. The
 * nested _ class, the properties, the private fields, SetValues and both arrays must stay in step
 * when a column is added or removed.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public partial class tbProductColumn : Entity
	{
		/// <summary>
		/// Gives fourteen string fields an empty string, ParentID, OrderID and Discount zero, four
		/// flags false, and InputTime the current local time. Directory, BrankName, Icon,
		/// ExtendTag, MsgTags, MsgNewsIDs, ADKeyword, Authority, the three Banner strings,
		/// MsgProductIDs, CustomFields01, CustomFields02 and TempPath get no assignment, so they
		/// start as null. All assignments write the private fields directly, so none of them goes
		/// through AddModified.
		/// </summary>
		public tbProductColumn()
		{
			this._Title = "";
			this._ParentID = 0;
			this._TitleKeyword = "";
			this._PageTitle = "";
			this._MetaKeyword = "";
			this._MetaDescription = "";
			this._PhotoName = "";
			this._PhotoPath = "";
			this._DefaultTag = "";
			this._URL = "";
			this._ExpandURL = "";
			this._ShortDesc = "";
			this._Attribute = "";
			this._Discount = (decimal)0m;
			this._OrderID = 0;
			this._isCommend = false;
			this._isBest = false;
			this._isTop = false;
			this._Enable = false;
			// DateTime.Now is local time taken at construction; SetValues replaces it only when
			// the InputTime column is not null, so a loaded row with a null InputTime keeps the
			// construction time.
			this._InputTime = DateTime.Now;
			this._ParsePage = "";
			this._MParsePage = "";
		}
		#region Public Properties
		/// <summary>
		/// Every property follows this pattern: the getter returns the private field, and the
		/// setter calls AddModified with the matching _ descriptor and then stores the value. The
		/// setter does not compare old and new values, so assigning the same value again still
		/// calls AddModified.
		/// </summary>
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The identity column goes through AddModified here like any other column, unlike
				// when SetValues fills it from a reader.
				this.AddModified(_.ID);
				this._ID = value;
			}
		}
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				this.AddModified(_.Title);
				this._Title = value;
			}
		}
		public int ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				this.AddModified(_.ParentID);
				this._ParentID = value;
			}
		}
		public string Directory
		{
			get
			{
				return this._Directory;
			}
			set
			{
				this.AddModified(_.Directory);
				this._Directory = value;
			}
		}
		public string TitleKeyword
		{
			get
			{
				return this._TitleKeyword;
			}
			set
			{
				this.AddModified(_.TitleKeyword);
				this._TitleKeyword = value;
			}
		}
		public string PageTitle
		{
			get
			{
				return this._PageTitle;
			}
			set
			{
				this.AddModified(_.PageTitle);
				this._PageTitle = value;
			}
		}
		public string MetaKeyword
		{
			get
			{
				return this._MetaKeyword;
			}
			set
			{
				this.AddModified(_.MetaKeyword);
				this._MetaKeyword = value;
			}
		}
		public string MetaDescription
		{
			get
			{
				return this._MetaDescription;
			}
			set
			{
				this.AddModified(_.MetaDescription);
				this._MetaDescription = value;
			}
		}
		public string PhotoName
		{
			get
			{
				return this._PhotoName;
			}
			set
			{
				this.AddModified(_.PhotoName);
				this._PhotoName = value;
			}
		}
		public string PhotoPath
		{
			get
			{
				return this._PhotoPath;
			}
			set
			{
				this.AddModified(_.PhotoPath);
				this._PhotoPath = value;
			}
		}
		public string DefaultTag
		{
			get
			{
				return this._DefaultTag;
			}
			set
			{
				this.AddModified(_.DefaultTag);
				this._DefaultTag = value;
			}
		}
		public string URL
		{
			get
			{
				return this._URL;
			}
			set
			{
				this.AddModified(_.URL);
				this._URL = value;
			}
		}
		public string ShortDesc
		{
			get
			{
				return this._ShortDesc;
			}
			set
			{
				this.AddModified(_.ShortDesc);
				this._ShortDesc = value;
			}
		}
		public string Attribute
		{
			get
			{
				return this._Attribute;
			}
			set
			{
				this.AddModified(_.Attribute);
				this._Attribute = value;
			}
		}
		public string BrankName
		{
			get
			{
				return this._BrankName;
			}
			set
			{
				this.AddModified(_.BrankName);
				this._BrankName = value;
			}
		}
		public string Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				this.AddModified(_.Icon);
				this._Icon = value;
			}
		}
		public string ExtendTag
		{
			get
			{
				return this._ExtendTag;
			}
			set
			{
				this.AddModified(_.ExtendTag);
				this._ExtendTag = value;
			}
		}
		public bool isShowSubFolder
		{
			get
			{
				return this._isShowSubFolder;
			}
			set
			{
				this.AddModified(_.isShowSubFolder);
				this._isShowSubFolder = value;
			}
		}
		public bool isShowMsg
		{
			get
			{
				return this._isShowMsg;
			}
			set
			{
				this.AddModified(_.isShowMsg);
				this._isShowMsg = value;
			}
		}
		public string MsgTags
		{
			get
			{
				return this._MsgTags;
			}
			set
			{
				this.AddModified(_.MsgTags);
				this._MsgTags = value;
			}
		}
		public string MsgNewsIDs
		{
			get
			{
				return this._MsgNewsIDs;
			}
			set
			{
				this.AddModified(_.MsgNewsIDs);
				this._MsgNewsIDs = value;
			}
		}
		public bool isShowAD
		{
			get
			{
				return this._isShowAD;
			}
			set
			{
				this.AddModified(_.isShowAD);
				this._isShowAD = value;
			}
		}
		public string ADKeyword
		{
			get
			{
				return this._ADKeyword;
			}
			set
			{
				this.AddModified(_.ADKeyword);
				this._ADKeyword = value;
			}
		}
		public bool isShowCommend
		{
			get
			{
				return this._isShowCommend;
			}
			set
			{
				this.AddModified(_.isShowCommend);
				this._isShowCommend = value;
			}
		}
		public decimal Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				this.AddModified(_.Discount);
				this._Discount = value;
			}
		}
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				this.AddModified(_.OrderID);
				this._OrderID = value;
			}
		}
		public bool isCommend
		{
			get
			{
				return this._isCommend;
			}
			set
			{
				this.AddModified(_.isCommend);
				this._isCommend = value;
			}
		}
		public bool isBest
		{
			get
			{
				return this._isBest;
			}
			set
			{
				this.AddModified(_.isBest);
				this._isBest = value;
			}
		}
		public bool isTop
		{
			get
			{
				return this._isTop;
			}
			set
			{
				this.AddModified(_.isTop);
				this._isTop = value;
			}
		}
		public bool Enable
		{
			get
			{
				return this._Enable;
			}
			set
			{
				this.AddModified(_.Enable);
				this._Enable = value;
			}
		}
		public DateTime InputTime
		{
			get
			{
				return this._InputTime;
			}
			set
			{
				this.AddModified(_.InputTime);
				this._InputTime = value;
			}
		}
		public string ExpandURL
		{
			get
			{
				return this._ExpandURL;
			}
			set
			{
				this.AddModified(_.ExpandURL);
				this._ExpandURL = value;
			}
		}
		public int Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				this.AddModified(_.Height);
				this._Height = value;
			}
		}
		public int Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				this.AddModified(_.Width);
				this._Width = value;
			}
		}
		public int MShowDetail
		{
			get
			{
				return this._MShowDetail;
			}
			set
			{
				this.AddModified(_.MShowDetail);
				this._MShowDetail = value;
			}
		}
		public string ParsePage
		{
			get
			{
				return this._ParsePage;
			}
			set
			{
				this.AddModified(_.ParsePage);
				this._ParsePage = value;
			}
		}
		public string MParsePage
		{
			get
			{
				return this._MParsePage;
			}
			set
			{
				this.AddModified(_.MParsePage);
				this._MParsePage = value;
			}
		}
		public string Authority
		{
			get
			{
				return this._Authority;
			}
			set
			{
				this.AddModified(_.Authority);
				this._Authority = value;
			}
		}
		public bool isFullScreen
		{
			get
			{
				return this._isFullScreen;
			}
			set
			{
				this.AddModified(_.isFullScreen);
				this._isFullScreen = value;
			}
		}
		public string BannerPath
		{
			get
			{
				return this._BannerPath;
			}
			set
			{
				this.AddModified(_.BannerPath);
				this._BannerPath = value;
			}
		}
		public string BannerAlt
		{
			get
			{
				return this._BannerAlt;
			}
			set
			{
				this.AddModified(_.BannerAlt);
				this._BannerAlt = value;
			}
		}
		public string BannerURL
		{
			get
			{
				return this._BannerURL;
			}
			set
			{
				this.AddModified(_.BannerURL);
				this._BannerURL = value;
			}
		}
		public int BannerHeight
		{
			get
			{
				return this._BannerHeight;
			}
			set
			{
				this.AddModified(_.BannerHeight);
				this._BannerHeight = value;
			}
		}
		public int PageSize
		{
			get
			{
				return this._PageSize;
			}
			set
			{
				this.AddModified(_.PageSize);
				this._PageSize = value;
			}
		}
		public string MsgProductIDs
		{
			get
			{
				return this._MsgProductIDs;
			}
			set
			{
				this.AddModified(_.MsgProductIDs);
				this._MsgProductIDs = value;
			}
		}
		public bool isShowDesc
		{
			get
			{
				return this._isShowDesc;
			}
			set
			{
				this.AddModified(_.isShowDesc);
				this._isShowDesc = value;
			}
		}
		public string CustomFields01
		{
			get
			{
				return this._CustomFields01;
			}
			set
			{
				this.AddModified(_.CustomFields01);
				this._CustomFields01 = value;
			}
		}
		public string CustomFields02
		{
			get
			{
				return this._CustomFields02;
			}
			set
			{
				this.AddModified(_.CustomFields02);
				this._CustomFields02 = value;
			}
		}
		public string TempPath
		{
			get
			{
				return this._TempPath;
			}
			set
			{
				this.AddModified(_.TempPath);
				this._TempPath = value;
			}
		}
		public int ModelType
		{
			get
			{
				return this._ModelType;
			}
			set
			{
				this.AddModified(_.ModelType);
				this._ModelType = value;
			}
		}
		#endregion
		#region Private Fields
		/// <summary>
		/// Backing fields; the constructor and SetValues write them directly without AddModified,
		/// while the property setters call AddModified first.
		/// </summary>
		private int _ID;
		private string _Title;
		private int _ParentID;
		private string _Directory;
		private string _TitleKeyword;
		private string _PageTitle;
		private string _MetaKeyword;
		private string _MetaDescription;
		private string _PhotoName;
		private string _PhotoPath;
		private string _DefaultTag;
		private string _URL;
		private string _ShortDesc;
		private string _Attribute;
		private string _BrankName;
		private string _Icon;
		private string _ExtendTag;
		private bool _isShowSubFolder;
		private bool _isShowMsg;
		private string _MsgTags;
		private string _MsgNewsIDs;
		private bool _isShowAD;
		private string _ADKeyword;
		private bool _isShowCommend;
		private decimal _Discount;
		private int _OrderID;
		private bool _isCommend;
		private bool _isBest;
		private bool _isTop;
		private bool _Enable;
		private DateTime _InputTime;
		private string _ExpandURL;
		private int _Height;
		private int _Width;
		private int _MShowDetail;
		private string _ParsePage;
		private string _MParsePage;
		private string _Authority;
		private bool _isFullScreen;
		private string _BannerPath;
		private string _BannerAlt;
		private string _BannerURL;
		private int _BannerHeight;
		private int _PageSize;
		private string _MsgProductIDs;
		private bool _isShowDesc;
		private string _CustomFields01;
		private string _CustomFields02;
		private string _TempPath;
		private int _ModelType;
		#endregion
		#region Entity Members
		/// <summary>
		/// Returns true only when obj is this very instance, so two objects loaded from the same
		/// row, with equal ID and equal values, are still unequal.
		/// </summary>
		public override bool Equals( object obj )
		{
			if( obj == null ) return false;
			// IsAssignableFrom accepts tbProductColumn and any subclass, so this check only
			// rejects unrelated types; the reference comparison below makes the decision.
			if( typeof(tbProductColumn).IsAssignableFrom( obj.GetType() ) == false ) return false;

			return ((object)this == (object)obj);
		}
		/// <summary>
		/// Delegates to the Entity base implementation; it has to stay consistent with Equals,
		/// which compares by reference.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Copies the current row of reader into the backing fields, one column at a time,
		/// converting each with the typed getter of its Field descriptor. A column whose value is
		/// DB null is skipped, so the field keeps what it had before: the constructor default, or a
		/// value from an earlier call when the same instance is reused. For example, a row with a
		/// null Title leaves Title as the empty string from the constructor, but a null Directory
		/// leaves Directory null. The reader must already be positioned on a row.
		/// </summary>
		public override void SetValues( IDataReader reader )
		{
			// Each column is read with the getter for its field's C# type: ID, ParentID, OrderID,
			// Height, Width, MShowDetail, BannerHeight, PageSize and ModelType as Int32, Discount
			// as Decimal, InputTime as DateTime, Enable and the is* flags as Boolean, and the rest
			// as String.
			if( _.ID.IsDBNull( reader ) == false ) this._ID = _.ID.GetInt32( reader );
			if( _.Title.IsDBNull( reader ) == false ) this._Title = _.Title.GetString( reader );
			if( _.ParentID.IsDBNull( reader ) == false ) this._ParentID = _.ParentID.GetInt32( reader );
			if( _.Directory.IsDBNull( reader ) == false ) this._Directory = _.Directory.GetString( reader );
			if( _.TitleKeyword.IsDBNull( reader ) == false ) this._TitleKeyword = _.TitleKeyword.GetString( reader );
			if( _.PageTitle.IsDBNull( reader ) == false ) this._PageTitle = _.PageTitle.GetString( reader );
			if( _.MetaKeyword.IsDBNull( reader ) == false ) this._MetaKeyword = _.MetaKeyword.GetString( reader );
			if( _.MetaDescription.IsDBNull( reader ) == false ) this._MetaDescription = _.MetaDescription.GetString( reader );
			if (_.PhotoName.IsDBNull(reader) == false) this._PhotoName = _.PhotoName.GetString(reader);
			if( _.PhotoPath.IsDBNull( reader ) == false ) this._PhotoPath = _.PhotoPath.GetString( reader );
			if( _.DefaultTag.IsDBNull( reader ) == false ) this._DefaultTag = _.DefaultTag.GetString( reader );
			if( _.URL.IsDBNull( reader ) == false ) this._URL = _.URL.GetString( reader );
			if( _.ShortDesc.IsDBNull( reader ) == false ) this._ShortDesc = _.ShortDesc.GetString( reader );
			if( _.Attribute.IsDBNull( reader ) == false ) this._Attribute = _.Attribute.GetString( reader );
			if( _.BrankName.IsDBNull( reader ) == false ) this._BrankName = _.BrankName.GetString( reader );
			if( _.Icon.IsDBNull( reader ) == false ) this._Icon = _.Icon.GetString( reader );
			if( _.ExtendTag.IsDBNull( reader ) == false ) this._ExtendTag = _.ExtendTag.GetString( reader );
			if( _.isShowSubFolder.IsDBNull( reader ) == false ) this._isShowSubFolder = _.isShowSubFolder.GetBoolean( reader );
			if( _.isShowMsg.IsDBNull( reader ) == false ) this._isShowMsg = _.isShowMsg.GetBoolean( reader );
			if( _.MsgTags.IsDBNull( reader ) == false ) this._MsgTags = _.MsgTags.GetString( reader );
			if( _.MsgNewsIDs.IsDBNull( reader ) == false ) this._MsgNewsIDs = _.MsgNewsIDs.GetString( reader );
			if( _.isShowAD.IsDBNull( reader ) == false ) this._isShowAD = _.isShowAD.GetBoolean( reader );
			if( _.ADKeyword.IsDBNull( reader ) == false ) this._ADKeyword = _.ADKeyword.GetString( reader );
			if( _.isShowCommend.IsDBNull( reader ) == false ) this._isShowCommend = _.isShowCommend.GetBoolean( reader );
			// Discount is the only decimal column; a null value here leaves the 0 set by the
			// constructor.
			if( _.Discount.IsDBNull( reader ) == false ) this._Discount = _.Discount.GetDecimal( reader );
			if( _.OrderID.IsDBNull( reader ) == false ) this._OrderID = _.OrderID.GetInt32( reader );
			if( _.isCommend.IsDBNull( reader ) == false ) this._isCommend = _.isCommend.GetBoolean( reader );
			if (_.isBest.IsDBNull(reader) == false) this._isBest = _.isBest.GetBoolean(reader);
			if (_.isTop.IsDBNull(reader) == false) this._isTop = _.isTop.GetBoolean(reader);
			if( _.Enable.IsDBNull( reader ) == false ) this._Enable = _.Enable.GetBoolean( reader );
			if( _.InputTime.IsDBNull( reader ) == false ) this._InputTime = _.InputTime.GetDateTime( reader );
			if( _.ExpandURL.IsDBNull( reader ) == false ) this._ExpandURL = _.ExpandURL.GetString( reader );
			if( _.Height.IsDBNull( reader ) == false ) this._Height = _.Height.GetInt32( reader );
			if( _.Width.IsDBNull( reader ) == false ) this._Width = _.Width.GetInt32( reader );
			if( _.MShowDetail.IsDBNull( reader ) == false ) this._MShowDetail = _.MShowDetail.GetInt32( reader );
			if( _.ParsePage.IsDBNull( reader ) == false ) this._ParsePage = _.ParsePage.GetString( reader );
			if( _.MParsePage.IsDBNull( reader ) == false ) this._MParsePage = _.MParsePage.GetString( reader );
			if( _.Authority.IsDBNull( reader ) == false ) this._Authority = _.Authority.GetString( reader );
			if( _.isFullScreen.IsDBNull( reader ) == false ) this._isFullScreen = _.isFullScreen.GetBoolean( reader );
			if( _.BannerPath.IsDBNull( reader ) == false ) this._BannerPath = _.BannerPath.GetString( reader );
			if( _.BannerAlt.IsDBNull( reader ) == false ) this._BannerAlt = _.BannerAlt.GetString( reader );
			if( _.BannerURL.IsDBNull( reader ) == false ) this._BannerURL = _.BannerURL.GetString( reader );
			if( _.BannerHeight.IsDBNull( reader ) == false ) this._BannerHeight = _.BannerHeight.GetInt32( reader );
			if (_.PageSize.IsDBNull(reader) == false) this._PageSize = _.PageSize.GetInt32(reader);
			if (_.MsgProductIDs.IsDBNull(reader) == false) this._MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if (_.isShowDesc.IsDBNull(reader) == false) this._isShowDesc = _.isShowDesc.GetBoolean(reader);
			if (_.CustomFields01.IsDBNull(reader) == false) this._CustomFields01 = _.CustomFields01.GetString(reader);
			if (_.CustomFields02.IsDBNull(reader) == false) this._CustomFields02 = _.CustomFields02.GetString(reader);
			if (_.TempPath.IsDBNull(reader) == false) this._TempPath = _.TempPath.GetString(reader);
			if (_.ModelType.IsDBNull(reader) == false) this._ModelType = _.ModelType.GetInt32(reader);
		}
		/// <summary>
		/// Returns a new array of 50 descriptors, one per stored column, in the same order as
		/// GetValues, so slot i of both arrays refers to the same column; for example, slot 24
		/// holds Discount in each. A new column must be appended at the same index in both methods.
		/// </summary>
		public override Field[] GetFields()
		{
			// 50 is the number of descriptors in _ apart from All; if the size and the assignments
			// below disagree, an assignment throws IndexOutOfRangeException or trailing slots stay
			// null.
			Field[] _ret = new Field[50];
			_ret[0] = _.ID;
			_ret[1] = _.Title;
			_ret[2] = _.ParentID;
			_ret[3] = _.Directory;
			_ret[4] = _.TitleKeyword;
			_ret[5] = _.PageTitle;
			_ret[6] = _.MetaKeyword;
			_ret[7] = _.MetaDescription;
			_ret[8] = _.PhotoName;
			_ret[9] = _.PhotoPath;
			_ret[10] = _.DefaultTag;
			_ret[11] = _.URL;
			_ret[12] = _.ShortDesc;
			_ret[13] = _.Attribute;
			_ret[14] = _.BrankName;
			_ret[15] = _.Icon;
			_ret[16] = _.ExtendTag;
			_ret[17] = _.isShowSubFolder;
			_ret[18] = _.isShowMsg;
			_ret[19] = _.MsgTags;
			_ret[20] = _.MsgNewsIDs;
			_ret[21] = _.isShowAD;
			_ret[22] = _.ADKeyword;
			_ret[23] = _.isShowCommend;
			_ret[24] = _.Discount;
			_ret[25] = _.OrderID;
			_ret[26] = _.isCommend;
			_ret[27] = _.isBest;
			_ret[28] = _.isTop;
			_ret[29] = _.Enable;
			_ret[30] = _.InputTime;
			_ret[31] = _.ExpandURL;
			_ret[32] = _.Height;
			_ret[33] = _.Width;
			_ret[34] = _.MShowDetail;
			_ret[35] = _.ParsePage;
			_ret[36] = _.MParsePage;
			_ret[37] = _.Authority;
			_ret[38] = _.isFullScreen;
			_ret[39] = _.BannerPath;
			_ret[40] = _.BannerAlt;
			_ret[41] = _.BannerURL;
			_ret[42] = _.BannerHeight;
			_ret[43] = _.PageSize;
			_ret[44] = _.MsgProductIDs;
			_ret[45] = _.isShowDesc;
			_ret[46] = _.CustomFields01;
			_ret[47] = _.CustomFields02;
			_ret[48] = _.TempPath;
			_ret[49] = _.ModelType;
			return _ret;
		}
		/// <summary>
		/// Snapshots the current field values into a new array, boxing the ints, bools, the decimal
		/// and the DateTime as objects; string fields that were never set come out null. The array
		/// is rebuilt on each call, so changing it does not change the entity.
		/// </summary>
		public override object[] GetValues()
		{
			// Same length and slot order as GetFields: slot 0 is ID and slot 49 is ModelType.
			object[] _ret = new object[50];
			_ret[0] = this._ID;
			_ret[1] = this._Title;
			_ret[2] = this._ParentID;
			_ret[3] = this._Directory;
			_ret[4] = this._TitleKeyword;
			_ret[5] = this._PageTitle;
			_ret[6] = this._MetaKeyword;
			_ret[7] = this._MetaDescription;
			_ret[8] = this._PhotoName;
			_ret[9] = this._PhotoPath;
			_ret[10] = this._DefaultTag;
			_ret[11] = this._URL;
			_ret[12] = this._ShortDesc;
			_ret[13] = this._Attribute;
			_ret[14] = this._BrankName;
			_ret[15] = this._Icon;
			_ret[16] = this._ExtendTag;
			_ret[17] = this._isShowSubFolder;
			_ret[18] = this._isShowMsg;
			_ret[19] = this._MsgTags;
			_ret[20] = this._MsgNewsIDs;
			_ret[21] = this._isShowAD;
			_ret[22] = this._ADKeyword;
			_ret[23] = this._isShowCommend;
			_ret[24] = this._Discount;
			_ret[25] = this._OrderID;
			_ret[26] = this._isCommend;
			_ret[27] = this._isBest;
			_ret[28] = this._isTop;
			_ret[29] = this._Enable;
			_ret[30] = this._InputTime;
			_ret[31] = this._ExpandURL;
			_ret[32] = this._Height;
			_ret[33] = this._Width;
			_ret[34] = this._MShowDetail;
			_ret[35] = this._ParsePage;
			_ret[36] = this._MParsePage;
			_ret[37] = this._Authority;
			_ret[38] = this._isFullScreen;
			_ret[39] = this._BannerPath;
			_ret[40] = this._BannerAlt;
			_ret[41] = this._BannerURL;
			_ret[42] = this._BannerHeight;
			_ret[43] = this._PageSize;
			_ret[44] = this._MsgProductIDs;
			_ret[45] = this._isShowDesc;
			_ret[46] = this._CustomFields01;
			_ret[47] = this._CustomFields02;
			_ret[48] = this._TempPath;
			_ret[49] = this._ModelType;
			return _ret;
		}
		/// <summary>
		/// ID is both the identity field and the only primary-key field below.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		/// <summary>
		/// A one-element array built on each call; the key is the single ID column.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
					_.ID};
		}
		/// <summary>
		/// Returns the table name wrapped in the composite-format placeholders {0} and {1}, not a
		/// finished name; both slots must be filled, for example with string.Format, before the
		/// string can appear in SQL.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbProductColumn{1}";
			}
		#endregion
	}
}
