/*
 * Maps one row of the VW_News data source onto a serializable object with 65 typed columns, built
 * on the BlueCrystal.Data Entity base class. The nested class _ holds one static Field descriptor
 * per column. Property setters hand those descriptors to AddModified, while SetValues fills the
 * backing fields straight from an IDataReader without calling AddModified. GetFields and GetValues
 * return parallel arrays in the same column order, so element i of one always belongs to element i
 * of the other. The entity reports itself read-only on every call, and Equals reduces to a
 * comparison of the two references.
 */
using System;
using System.Text;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    /// The Serializable attribute lets the standard runtime serializers copy an instance's fields.
    /// The static descriptors in the nested class _ belong to the type, not to an instance, so they
    /// are not part of a serialized instance.
    /// </summary>
    [System.SerializableAttribute()]
    public class VW_News : Entity
    {
        /// <summary>
        /// The backing fields hold the column values. An instance that was never loaded, or whose
        /// column was NULL in the row it was loaded from, keeps the type default: 0 for Int32,
        /// false for Boolean, null for String and DateTime.MinValue for DateTime. After loading, a
        /// genuine 0, false or minimum date therefore looks the same as a NULL column.
        /// </summary>
        private System.Int32 _ID;
        private System.String _Title;
        private System.Int32 _ColumnID;
        private System.String _Authord;
        private System.String _Editor;
        private System.String _Reffer;
        private System.String _URL;
        private System.String _OpenMethod;
        private System.String _Tag;
        private System.Int32 _Delay;
        private System.Int32 _Hits;
        private System.Int32 _CmdNum;
        private System.String _TitleKeyword;
        private System.String _PageTitle;
        private System.String _MetaKeyword;
        private System.String _MetaDescription;
        private System.String _PhotoName;
        private System.String _PhotoPath;
        private System.String _FirstPage;
        private System.String _OtherPages;
        private System.Boolean _KeywordContain;
        private System.Int32 _KeywordRepeat;
        private System.Int32 _KeywordMax;
        private System.String _ShortDesc;
        private System.String _Content;
        private System.Boolean _isCommend;
        private System.Boolean _isBest;
        private System.Boolean _isTop;
        private System.Int32 _Stars;
        private System.String _Authority;
        private System.Boolean _Enable;
        private System.DateTime _ShowTime;
        private System.DateTime _InputTime;
        private System.Int32 _OrderID;
        private System.String _MTitle;
        private System.String _MobilePath;
        private System.String _MobilePage;
        private System.String _MContent;
        private System.String _PageModel;
        private System.String _ShortTitle;
        private System.String _AuthorURL;
        private System.String _EditorURL;
        private System.String _RefferURL;
        private System.Int32 _DetaiPageType;
        private System.String _DetaiPageURL;
        private System.Boolean _isToMobile;
        private System.Boolean _isFullScreen;
        private System.String _BannerPath;
        private System.String _BannerAlt;
        private System.String _BannerURL;
        private System.Int32 _BannerHeight;
        private System.String _MsgProductIDs;
        private System.String _MsgNewsIDs;
        private System.Int32 _ModelType;
        private System.Boolean _isDelete;
        private System.String _CustomFields01;
        private System.String _CustomFields02;
        private System.DateTime _DeleteTime;
        private System.String _ColumnName;
        private System.String _ColumnReName;
        private System.String _sid;
        private System.String _PageURL;
        private System.String _MPageURL;
        private System.Int32 _Width;
        private System.Int32 _Height;

        /// <summary>
        /// Every property in this class follows the same pattern. The getter returns the backing
        /// field unchanged. The setter first passes the matching static descriptor from _ to
        /// AddModified and then stores the value. No setter validates, trims or range-checks its
        /// input.
        /// </summary>
        public System.Int32 ID
        {
            get { return _ID; }
            set
            {
                // AddModified runs before the store and does not compare the old and new values.
                // Assigning ID the value it already holds (for example 5 on an instance loaded
                // with 5) still passes _.ID to AddModified. If AddModified throws, _ID keeps its
                // old value, because the assignment below has not run yet.
                this.AddModified(_.ID);
                _ID = value;
            }
        }

        public System.String Title
        {
            get { return _Title; }
            set
            {
                this.AddModified(_.Title);
                _Title = value;
            }
        }

        public System.Int32 ColumnID
        {
            get { return _ColumnID; }
            set
            {
                this.AddModified(_.ColumnID);
                _ColumnID = value;
            }
        }

        public System.String Authord
        {
            get { return _Authord; }
            set
            {
                this.AddModified(_.Authord);
                _Authord = value;
            }
        }

        public System.String Editor
        {
            get { return _Editor; }
            set
            {
                this.AddModified(_.Editor);
                _Editor = value;
            }
        }

        public System.String Reffer
        {
            get { return _Reffer; }
            set
            {
                this.AddModified(_.Reffer);
                _Reffer = value;
            }
        }

        public System.String URL
        {
            get { return _URL; }
            set
            {
                this.AddModified(_.URL);
                _URL = value;
            }
        }

        public System.String OpenMethod
        {
            get { return _OpenMethod; }
            set
            {
                this.AddModified(_.OpenMethod);
                _OpenMethod = value;
            }
        }

        public System.String Tag
        {
            get { return _Tag; }
            set
            {
                this.AddModified(_.Tag);
                _Tag = value;
            }
        }

        public System.Int32 Delay
        {
            get { return _Delay; }
            set
            {
                this.AddModified(_.Delay);
                _Delay = value;
            }
        }

        public System.Int32 Hits
        {
            get { return _Hits; }
            set
            {
                this.AddModified(_.Hits);
                _Hits = value;
            }
        }

        public System.Int32 CmdNum
        {
            get { return _CmdNum; }
            set
            {
                this.AddModified(_.CmdNum);
                _CmdNum = value;
            }
        }

        public System.String TitleKeyword
        {
            get { return _TitleKeyword; }
            set
            {
                this.AddModified(_.TitleKeyword);
                _TitleKeyword = value;
            }
        }

        public System.String PageTitle
        {
            get { return _PageTitle; }
            set
            {
                this.AddModified(_.PageTitle);
                _PageTitle = value;
            }
        }

        public System.String MetaKeyword
        {
            get { return _MetaKeyword; }
            set
            {
                this.AddModified(_.MetaKeyword);
                _MetaKeyword = value;
            }
        }

        public System.String MetaDescription
        {
            get { return _MetaDescription; }
            set
            {
                this.AddModified(_.MetaDescription);
                _MetaDescription = value;
            }
        }

        public System.String PhotoName
        {
            get { return _PhotoName; }
            set
            {
                this.AddModified(_.PhotoName);
                _PhotoName = value;
            }
        }

        public System.String PhotoPath
        {
            get { return _PhotoPath; }
            set
            {
                this.AddModified(_.PhotoPath);
                _PhotoPath = value;
            }
        }

        public System.String FirstPage
        {
            get { return _FirstPage; }
            set
            {
                this.AddModified(_.FirstPage);
                _FirstPage = value;
            }
        }

        public System.String OtherPages
        {
            get { return _OtherPages; }
            set
            {
                this.AddModified(_.OtherPages);
                _OtherPages = value;
            }
        }

        /// <summary>
        /// The Boolean column cannot represent NULL. A NULL KeywordContain in the loaded row leaves
        /// false on a fresh instance, so NULL and false cannot be told apart through this property.
        /// </summary>
        public System.Boolean KeywordContain
        {
            get { return _KeywordContain; }
            set
            {
                this.AddModified(_.KeywordContain);
                _KeywordContain = value;
            }
        }

        public System.Int32 KeywordRepeat
        {
            get { return _KeywordRepeat; }
            set
            {
                this.AddModified(_.KeywordRepeat);
                _KeywordRepeat = value;
            }
        }

        public System.Int32 KeywordMax
        {
            get { return _KeywordMax; }
            set
            {
                this.AddModified(_.KeywordMax);
                _KeywordMax = value;
            }
        }

        public System.String ShortDesc
        {
            get { return _ShortDesc; }
            set
            {
                this.AddModified(_.ShortDesc);
                _ShortDesc = value;
            }
        }

        public System.String Content
        {
            get { return _Content; }
            set
            {
                this.AddModified(_.Content);
                _Content = value;
            }
        }

        public System.Boolean isCommend
        {
            get { return _isCommend; }
            set
            {
                this.AddModified(_.isCommend);
                _isCommend = value;
            }
        }

        public System.Boolean isBest
        {
            get { return _isBest; }
            set
            {
                this.AddModified(_.isBest);
                _isBest = value;
            }
        }

        public System.Boolean isTop
        {
            get { return _isTop; }
            set
            {
                this.AddModified(_.isTop);
                _isTop = value;
            }
        }

        /// <summary>
        /// Any Int32 is accepted here, including negative values and Int32.MaxValue. Nothing in
        /// this class limits Stars to a range.
        /// </summary>
        public System.Int32 Stars
        {
            get { return _Stars; }
            set
            {
                this.AddModified(_.Stars);
                _Stars = value;
            }
        }

        public System.String Authority
        {
            get { return _Authority; }
            set
            {
                this.AddModified(_.Authority);
                _Authority = value;
            }
        }

        public System.Boolean Enable
        {
            get { return _Enable; }
            set
            {
                this.AddModified(_.Enable);
                _Enable = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so this property has no NULL state. A row whose ShowTime is
        /// NULL leaves the field at whatever it held before, which is DateTime.MinValue on a fresh
        /// instance.
        /// </summary>
        public System.DateTime ShowTime
        {
            get { return _ShowTime; }
            set
            {
                this.AddModified(_.ShowTime);
                _ShowTime = value;
            }
        }

        public System.DateTime InputTime
        {
            get { return _InputTime; }
            set
            {
                this.AddModified(_.InputTime);
                _InputTime = value;
            }
        }

        public System.Int32 OrderID
        {
            get { return _OrderID; }
            set
            {
                this.AddModified(_.OrderID);
                _OrderID = value;
            }
        }

        public System.String MTitle
        {
            get { return _MTitle; }
            set
            {
                this.AddModified(_.MTitle);
                _MTitle = value;
            }
        }

        public System.String MobilePath
        {
            get { return _MobilePath; }
            set
            {
                this.AddModified(_.MobilePath);
                _MobilePath = value;
            }
        }

        public System.String MobilePage
        {
            get { return _MobilePage; }
            set
            {
                this.AddModified(_.MobilePage);
                _MobilePage = value;
            }
        }

        public System.String MContent
        {
            get { return _MContent; }
            set
            {
                this.AddModified(_.MContent);
                _MContent = value;
            }
        }

        public System.String PageModel
        {
            get { return _PageModel; }
            set
            {
                this.AddModified(_.PageModel);
                _PageModel = value;
            }
        }

        public System.String ShortTitle
        {
            get { return _ShortTitle; }
            set
            {
                this.AddModified(_.ShortTitle);
                _ShortTitle = value;
            }
        }

        public System.String AuthorURL
        {
            get { return _AuthorURL; }
            set
            {
                this.AddModified(_.AuthorURL);
                _AuthorURL = value;
            }
        }

        public System.String EditorURL
        {
            get { return _EditorURL; }
            set
            {
                this.AddModified(_.EditorURL);
                _EditorURL = value;
            }
        }

        public System.String RefferURL
        {
            get { return _RefferURL; }
            set
            {
                this.AddModified(_.RefferURL);
                _RefferURL = value;
            }
        }

        public System.Int32 DetaiPageType
        {
            get { return _DetaiPageType; }
            set
            {
                this.AddModified(_.DetaiPageType);
                _DetaiPageType = value;
            }
        }

        public System.String DetaiPageURL
        {
            get { return _DetaiPageURL; }
            set
            {
                this.AddModified(_.DetaiPageURL);
                _DetaiPageURL = value;
            }
        }

        public System.Boolean isToMobile
        {
            get { return _isToMobile; }
            set
            {
                this.AddModified(_.isToMobile);
                _isToMobile = value;
            }
        }

        public System.Boolean isFullScreen
        {
            get { return _isFullScreen; }
            set
            {
                this.AddModified(_.isFullScreen);
                _isFullScreen = value;
            }
        }

        public System.String BannerPath
        {
            get { return _BannerPath; }
            set
            {
                this.AddModified(_.BannerPath);
                _BannerPath = value;
            }
        }

        public System.String BannerAlt
        {
            get { return _BannerAlt; }
            set
            {
                this.AddModified(_.BannerAlt);
                _BannerAlt = value;
            }
        }

        public System.String BannerURL
        {
            get { return _BannerURL; }
            set
            {
                this.AddModified(_.BannerURL);
                _BannerURL = value;
            }
        }

        public System.Int32 BannerHeight
        {
            get { return _BannerHeight; }
            set
            {
                this.AddModified(_.BannerHeight);
                _BannerHeight = value;
            }
        }

        /// <summary>
        /// The value is held as one opaque String. Nothing in this class splits, parses or checks
        /// its contents.
        /// </summary>
        public System.String MsgProductIDs
        {
            get { return _MsgProductIDs; }
            set
            {
                this.AddModified(_.MsgProductIDs);
                _MsgProductIDs = value;
            }
        }

        public System.String MsgNewsIDs
        {
            get { return _MsgNewsIDs; }
            set
            {
                this.AddModified(_.MsgNewsIDs);
                _MsgNewsIDs = value;
            }
        }

        public System.Int32 ModelType
        {
            get { return _ModelType; }
            set
            {
                this.AddModified(_.ModelType);
                _ModelType = value;
            }
        }

        public System.Boolean isDelete
        {
            get { return _isDelete; }
            set
            {
                this.AddModified(_.isDelete);
                _isDelete = value;
            }
        }

        public System.String CustomFields01
        {
            get { return _CustomFields01; }
            set
            {
                this.AddModified(_.CustomFields01);
                _CustomFields01 = value;
            }
        }

        public System.String CustomFields02
        {
            get { return _CustomFields02; }
            set
            {
                this.AddModified(_.CustomFields02);
                _CustomFields02 = value;
            }
        }

        public System.DateTime DeleteTime
        {
            get { return _DeleteTime; }
            set
            {
                this.AddModified(_.DeleteTime);
                _DeleteTime = value;
            }
        }

        public System.String ColumnName
        {
            get { return _ColumnName; }
            set
            {
                this.AddModified(_.ColumnName);
                _ColumnName = value;
            }
        }

        public System.String ColumnReName
        {
            get { return _ColumnReName; }
            set
            {
                this.AddModified(_.ColumnReName);
                _ColumnReName = value;
            }
        }

        /// <summary>
        /// The lowercase name is spelled identically in the backing field _sid, in this property,
        /// in the descriptor _.sid and in that descriptor's column text. A rename must touch all of
        /// these places, plus the entries in GetFields, GetValues and SetValues.
        /// </summary>
        public System.String sid
        {
            get { return _sid; }
            set
            {
                this.AddModified(_.sid);
                _sid = value;
            }
        }

        public System.String PageURL
        {
            get { return _PageURL; }
            set
            {
                this.AddModified(_.PageURL);
                _PageURL = value;
            }
        }

        public System.String MPageURL
        {
            get { return _MPageURL; }
            set
            {
                this.AddModified(_.MPageURL);
                _MPageURL = value;
            }
        }

        public System.Int32 Width
        {
            get { return _Width; }
            set
            {
                this.AddModified(_.Width);
                _Width = value;
            }
        }

        public System.Int32 Height
        {
            get { return _Height; }
            set
            {
                this.AddModified(_.Height);
                _Height = value;
            }
        }

        /// <summary>
        /// Rejects null, then rejects any object whose runtime type is neither VW_News nor derived
        /// from it. It then defers to the reference comparison below, so no column values are
        /// compared.
        /// </summary>
        public override Boolean Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // IsAssignableFrom on the runtime type accepts VW_News itself and any subclass of it.
            // A different Entity subclass is rejected here even when it carries the same ID.
            if (!typeof(VW_News).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            // obj is typed as Object. Unless Entity declares an == operator that accepts an Object
            // operand, this is a reference comparison. In that case two separate instances loaded
            // from the same row, with equal ID and equal values, compare unequal, and only the
            // very same instance returns true.
            return this == obj;
        }

        /// <summary>
        /// Builds a fresh array of 65 descriptors on each call, so a caller that changes the array
        /// does not affect later calls. The order must stay identical to GetValues: for example,
        /// element 31 here is _.ShowTime, and element 31 of GetValues is _ShowTime. Adding a column
        /// means adding a backing field, a property, a descriptor in _, a SetValues line, and
        /// entries at the same position in both this array and GetValues.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[] { 
				    _.ID,
				    _.Title,
				    _.ColumnID,
				    _.Authord,
				    _.Editor,
				    _.Reffer,
				    _.URL,
				    _.OpenMethod,
				    _.Tag,
				    _.Delay,
				    _.Hits,
				    _.CmdNum,
				    _.TitleKeyword,
				    _.PageTitle,
				    _.MetaKeyword,
				    _.MetaDescription,
				    _.PhotoName,
				    _.PhotoPath,
				    _.FirstPage,
				    _.OtherPages,
				    _.KeywordContain,
				    _.KeywordRepeat,
				    _.KeywordMax,
				    _.ShortDesc,
				    _.Content,
				    _.isCommend,
				    _.isBest,
				    _.isTop,
				    _.Stars,
				    _.Authority,
				    _.Enable,
				    _.ShowTime,
				    _.InputTime,
				    _.OrderID,
				    _.MTitle,
				    _.MobilePath,
				    _.MobilePage,
				    _.MContent,
				    _.PageModel,
				    _.ShortTitle,
				    _.AuthorURL,
				    _.EditorURL,
				    _.RefferURL,
				    _.DetaiPageType,
				    _.DetaiPageURL,
				    _.isToMobile,
				    _.isFullScreen,
				    _.BannerPath,
				    _.BannerAlt,
				    _.BannerURL,
				    _.BannerHeight,
				    _.MsgProductIDs,
				    _.MsgNewsIDs,
				    _.ModelType,
				    _.isDelete,
				    _.CustomFields01,
				    _.CustomFields02,
				    _.DeleteTime,
				    _.ColumnName,
				    _.ColumnReName,
				    _.sid,
				    _.PageURL,
				    _.MPageURL,
				    _.Width,
				    _.Height };
        }

        /// <summary>
        /// Equals is overridden, so GetHashCode is overridden alongside it. This override computes
        /// nothing from the column values and returns whatever Entity's implementation returns.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns the constant true for every instance. The result does not depend on which
        /// setters ran or on what SetValues loaded.
        /// </summary>
        public override bool GetReadOnly()
        {
            return true;
        }

        /// <summary>
        /// The three literals concatenate to the single constant "{0}VW_News{1}", and the two
        /// composite-format placeholders are left unfilled here. Passed to String.Format with the
        /// arguments "A" and "B", it gives "AVW_NewsB". Passed with fewer than two arguments,
        /// String.Format throws FormatException.
        /// </summary>
        public override String GetTableName()
        {
            return "{0}" + "VW_News" + "{1}";
        }

        /// <summary>
        /// Builds a fresh object array on each call, in exactly the column order of GetFields.
        /// Int32, Boolean and DateTime fields are boxed, and a null string field appears as null,
        /// not DBNull.Value. The values come from the backing fields, so they reflect both setter
        /// assignments and values loaded by SetValues.
        /// </summary>
        public override Object[] GetValues()
        {
            return new object[] {
			    _ID,
			    _Title,
			    _ColumnID,
			    _Authord,
			    _Editor,
			    _Reffer,
			    _URL,
			    _OpenMethod,
			    _Tag,
			    _Delay,
			    _Hits,
			    _CmdNum,
			    _TitleKeyword,
			    _PageTitle,
			    _MetaKeyword,
			    _MetaDescription,
			    _PhotoName,
			    _PhotoPath,
			    _FirstPage,
			    _OtherPages,
			    _KeywordContain,
			    _KeywordRepeat,
			    _KeywordMax,
			    _ShortDesc,
			    _Content,
			    _isCommend,
			    _isBest,
			    _isTop,
			    _Stars,
			    _Authority,
			    _Enable,
			    _ShowTime,
			    _InputTime,
			    _OrderID,
			    _MTitle,
			    _MobilePath,
			    _MobilePage,
			    _MContent,
			    _PageModel,
			    _ShortTitle,
			    _AuthorURL,
			    _EditorURL,
			    _RefferURL,
			    _DetaiPageType,
			    _DetaiPageURL,
			    _isToMobile,
			    _isFullScreen,
			    _BannerPath,
			    _BannerAlt,
			    _BannerURL,
			    _BannerHeight,
			    _MsgProductIDs,
			    _MsgNewsIDs,
			    _ModelType,
			    _isDelete,
			    _CustomFields01,
			    _CustomFields02,
			    _DeleteTime,
			    _ColumnName,
			    _ColumnReName,
			    _sid,
			    _PageURL,
			    _MPageURL,
			    _Width,
			    _Height };
        }

        /// <summary>
        /// The reader must already be positioned on a record, in line with IDataReader usage. For
        /// each column the descriptor is asked whether the current record holds NULL. Only when it
        /// does not is the typed value read into the backing field. The setters are bypassed here,
        /// so loading a row never calls AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            // A NULL column leaves the field untouched instead of clearing it. If one instance is
            // reused across rows, with Title "A" in the first row and NULL in the second, Title
            // still returns "A" after the second call.
            if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
            if (!_.Authord.IsDBNull(reader)) _Authord = _.Authord.GetString(reader);
            if (!_.Editor.IsDBNull(reader)) _Editor = _.Editor.GetString(reader);
            if (!_.Reffer.IsDBNull(reader)) _Reffer = _.Reffer.GetString(reader);
            if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
            if (!_.OpenMethod.IsDBNull(reader)) _OpenMethod = _.OpenMethod.GetString(reader);
            if (!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);
            if (!_.Delay.IsDBNull(reader)) _Delay = _.Delay.GetInt32(reader);
            if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
            if (!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);
            if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
            if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
            if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
            if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
            if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
            if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
            if (!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);
            if (!_.OtherPages.IsDBNull(reader)) _OtherPages = _.OtherPages.GetString(reader);
            // Boolean columns go through GetBoolean. A NULL here leaves false on a fresh instance,
            // or the previous row's value on a reused one.
            if (!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);
            if (!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
            if (!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);
            if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
            if (!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
            if (!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
            if (!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
            if (!_.Stars.IsDBNull(reader)) _Stars = _.Stars.GetInt32(reader);
            if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
            if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            // ShowTime and InputTime stay at DateTime.MinValue on a fresh instance when NULL. A
            // DateTime.MinValue check then matches both a NULL column and a stored minimum value.
            if (!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);
            if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
            if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if (!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);
            if (!_.MobilePath.IsDBNull(reader)) _MobilePath = _.MobilePath.GetString(reader);
            if (!_.MobilePage.IsDBNull(reader)) _MobilePage = _.MobilePage.GetString(reader);
            if (!_.MContent.IsDBNull(reader)) _MContent = _.MContent.GetString(reader);
            if (!_.PageModel.IsDBNull(reader)) _PageModel = _.PageModel.GetString(reader);
            if (!_.ShortTitle.IsDBNull(reader)) _ShortTitle = _.ShortTitle.GetString(reader);
            if (!_.AuthorURL.IsDBNull(reader)) _AuthorURL = _.AuthorURL.GetString(reader);
            if (!_.EditorURL.IsDBNull(reader)) _EditorURL = _.EditorURL.GetString(reader);
            if (!_.RefferURL.IsDBNull(reader)) _RefferURL = _.RefferURL.GetString(reader);
            if (!_.DetaiPageType.IsDBNull(reader)) _DetaiPageType = _.DetaiPageType.GetInt32(reader);
            if (!_.DetaiPageURL.IsDBNull(reader)) _DetaiPageURL = _.DetaiPageURL.GetString(reader);
            if (!_.isToMobile.IsDBNull(reader)) _isToMobile = _.isToMobile.GetBoolean(reader);
            if (!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
            if (!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
            if (!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
            if (!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
            if (!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
            if (!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
            if (!_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
            if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
            if (!_.isDelete.IsDBNull(reader)) _isDelete = _.isDelete.GetBoolean(reader);
            if (!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
            if (!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
            // The same NULL rule applies. Reusing an instance can carry a DeleteTime from an
            // earlier row into a row whose DeleteTime is NULL.
            if (!_.DeleteTime.IsDBNull(reader)) _DeleteTime = _.DeleteTime.GetDateTime(reader);
            if (!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
            if (!_.ColumnReName.IsDBNull(reader)) _ColumnReName = _.ColumnReName.GetString(reader);
            if (!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
            if (!_.PageURL.IsDBNull(reader)) _PageURL = _.PageURL.GetString(reader);
            if (!_.MPageURL.IsDBNull(reader)) _MPageURL = _.MPageURL.GetString(reader);
            // Width and Height read as Int32. When NULL they remain 0 on a fresh instance, the
            // same value a stored zero would give.
            if (!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
            if (!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
        }

        /// <summary>
        /// Holds one static Field descriptor per column, shared by every VW_News instance. Static
        /// initializers run before the class is first used, so the setters, GetFields and SetValues
        /// all see the same descriptor objects by reference.
        /// </summary>
        public class _
        {
            /// <summary>
            /// Each descriptor is built from three strings. The first and third are the same column
            /// name. The second is the literal "VW_News", the same text that GetTableName wraps in
            /// placeholders.
            /// </summary>
            public static Field ID = new Field("ID", "VW_News", "ID");
            public static Field Title = new Field("Title", "VW_News", "Title");
            public static Field ColumnID = new Field("ColumnID", "VW_News", "ColumnID");
            public static Field Authord = new Field("Authord", "VW_News", "Authord");
            public static Field Editor = new Field("Editor", "VW_News", "Editor");
            public static Field Reffer = new Field("Reffer", "VW_News", "Reffer");
            public static Field URL = new Field("URL", "VW_News", "URL");
            public static Field OpenMethod = new Field("OpenMethod", "VW_News", "OpenMethod");
            public static Field Tag = new Field("Tag", "VW_News", "Tag");
            public static Field Delay = new Field("Delay", "VW_News", "Delay");
            public static Field Hits = new Field("Hits", "VW_News", "Hits");
            public static Field CmdNum = new Field("CmdNum", "VW_News", "CmdNum");
            public static Field TitleKeyword = new Field("TitleKeyword", "VW_News", "TitleKeyword");
            public static Field PageTitle = new Field("PageTitle", "VW_News", "PageTitle");
            public static Field MetaKeyword = new Field("MetaKeyword", "VW_News", "MetaKeyword");
            public static Field MetaDescription = new Field("MetaDescription", "VW_News", "MetaDescription");
            public static Field PhotoName = new Field("PhotoName", "VW_News", "PhotoName");
            public static Field PhotoPath = new Field("PhotoPath", "VW_News", "PhotoPath");
            public static Field FirstPage = new Field("FirstPage", "VW_News", "FirstPage");
            public static Field OtherPages = new Field("OtherPages", "VW_News", "OtherPages");
            public static Field KeywordContain = new Field("KeywordContain", "VW_News", "KeywordContain");
            public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_News", "KeywordRepeat");
            public static Field KeywordMax = new Field("KeywordMax", "VW_News", "KeywordMax");
            public static Field ShortDesc = new Field("ShortDesc", "VW_News", "ShortDesc");
            public static Field Content = new Field("Content", "VW_News", "Content");
            public static Field isCommend = new Field("isCommend", "VW_News", "isCommend");
            public static Field isBest = new Field("isBest", "VW_News", "isBest");
            public static Field isTop = new Field("isTop", "VW_News", "isTop");
            public static Field Stars = new Field("Stars", "VW_News", "Stars");
            public static Field Authority = new Field("Authority", "VW_News", "Authority");
            public static Field Enable = new Field("Enable", "VW_News", "Enable");
            public static Field ShowTime = new Field("ShowTime", "VW_News", "ShowTime");
            public static Field InputTime = new Field("InputTime", "VW_News", "InputTime");
            public static Field OrderID = new Field("OrderID", "VW_News", "OrderID");
            public static Field MTitle = new Field("MTitle", "VW_News", "MTitle");
            public static Field MobilePath = new Field("MobilePath", "VW_News", "MobilePath");
            public static Field MobilePage = new Field("MobilePage", "VW_News", "MobilePage");
            public static Field MContent = new Field("MContent", "VW_News", "MContent");
            public static Field PageModel = new Field("PageModel", "VW_News", "PageModel");
            public static Field ShortTitle = new Field("ShortTitle", "VW_News", "ShortTitle");
            public static Field AuthorURL = new Field("AuthorURL", "VW_News", "AuthorURL");
            public static Field EditorURL = new Field("EditorURL", "VW_News", "EditorURL");
            public static Field RefferURL = new Field("RefferURL", "VW_News", "RefferURL");
            public static Field DetaiPageType = new Field("DetaiPageType", "VW_News", "DetaiPageType");
            public static Field DetaiPageURL = new Field("DetaiPageURL", "VW_News", "DetaiPageURL");
            public static Field isToMobile = new Field("isToMobile", "VW_News", "isToMobile");
            public static Field isFullScreen = new Field("isFullScreen", "VW_News", "isFullScreen");
            public static Field BannerPath = new Field("BannerPath", "VW_News", "BannerPath");
            public static Field BannerAlt = new Field("BannerAlt", "VW_News", "BannerAlt");
            public static Field BannerURL = new Field("BannerURL", "VW_News", "BannerURL");
            public static Field BannerHeight = new Field("BannerHeight", "VW_News", "BannerHeight");
            public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_News", "MsgProductIDs");
            public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_News", "MsgNewsIDs");
            public static Field ModelType = new Field("ModelType", "VW_News", "ModelType");
            public static Field isDelete = new Field("isDelete", "VW_News", "isDelete");
            public static Field CustomFields01 = new Field("CustomFields01", "VW_News", "CustomFields01");
            public static Field CustomFields02 = new Field("CustomFields02", "VW_News", "CustomFields02");
            public static Field DeleteTime = new Field("DeleteTime", "VW_News", "DeleteTime");
            public static Field ColumnName = new Field("ColumnName", "VW_News", "ColumnName");
            public static Field ColumnReName = new Field("ColumnReName", "VW_News", "ColumnReName");
            public static Field sid = new Field("sid", "VW_News", "sid");
            public static Field PageURL = new Field("PageURL", "VW_News", "PageURL");
            public static Field MPageURL = new Field("MPageURL", "VW_News", "MPageURL");
            public static Field Width = new Field("Width", "VW_News", "Width");
            /// <summary>
            /// The descriptors are declared in the same order as GetFields lists them. GetFields
            /// names each descriptor explicitly, so declaration order alone does not decide array
            /// positions, and moving a line here does not reorder GetFields.
            /// </summary>
            public static Field Height = new Field("Height", "VW_News", "Height");
        }
    }
}
