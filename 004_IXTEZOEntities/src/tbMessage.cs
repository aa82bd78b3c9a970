/*
 * Maps a row of the tbMessage table, ten columns keyed and identified by id, to an object. Setters
 * record the column with AddModified before storing, while the constructor and SetValues write the
 * fields directly and mark nothing. The nested class _ supplies the Field descriptors that the
 * setters, SetValues and the schema methods share, and GetFields and GetValues return them and the
 * current values in the same order. Equality holds only for the same instance.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbMessage Entity
	/// </summary>
	[Serializable]
	public class tbMessage : Entity
	{
		/// <summary>
		/// The four strings start empty; flag, delR, delS and sizes start at 0; sendtime is the
		/// local construction time, and id is left at 0.
		/// </summary>
		public tbMessage()
		{
			_sender = "";
			_incept = "";
			_title = "";
			_content = "";
			_flag = 0;
			_delR = 0;
			_delS = 0;
			_sizes = 0;
			_sendtime = System.DateTime.Now;
		}

		#region Private Members
		protected int _id;
		protected string _sender;
		protected string _incept;
		protected string _title;
		protected string _content;
		protected int _flag;
		protected int _delR;
		protected int _delS;
		protected int _sizes;
		protected System.DateTime _sendtime;

		#endregion

		#region Public Properties

		public int id
		{
			set
			{
				// Each setter records its column first, unconditionally.
				this.AddModified(_.id);
				this._id = value;
			}
			get{ return _id; }
		}

		public string sender
		{
			set
			{
				this.AddModified(_.sender);
				this._sender = value;
			}
			get{ return _sender; }
		}

		public string incept
		{
			set
			{
				this.AddModified(_.incept);
				this._incept = value;
			}
			get{ return _incept; }
		}

		public string title
		{
			set
			{
				this.AddModified(_.title);
				this._title = value;
			}
			get{ return _title; }
		}

		public string content
		{
			set
			{
				this.AddModified(_.content);
				this._content = value;
			}
			get{ return _content; }
		}

		public int flag
		{
			set
			{
				this.AddModified(_.flag);
				this._flag = value;
			}
			get{ return _flag; }
		}

		public int delR
		{
			set
			{
				this.AddModified(_.delR);
				this._delR = value;
			}
			get{ return _delR; }
		}

		public int delS
		{
			set
			{
				this.AddModified(_.delS);
				this._delS = value;
			}
			get{ return _delS; }
		}

		public int sizes
		{
			set
			{
				this.AddModified(_.sizes);
				this._sizes = value;
			}
			get{ return _sizes; }
		}

		public System.DateTime sendtime
		{
			set
			{
				this.AddModified(_.sendtime);
				this._sendtime = value;
			}
			get{ return _sendtime; }
		}
		#endregion

		#region Table & Columns Info

		#region Schema Info
		/// <summary>
		/// Returns a pattern with {0} and {1} placeholders around tbMessage.
		/// </summary>
		public override string GetTableName() { return "{0}tbMessage{1}"; }
		public override Field GetIdentityField() { return _.id; }
		public override Field[] GetPrimaryKeyFields() { return new Field[] { _.id }; }
		/// <summary>
		/// Order must match GetValues: for example, position 6 is delR and position 7 is delS in
		/// both, so swapping in one array alone would pair values with the wrong columns.
		/// </summary>
		public override Field[] GetFields() { return new Field[] { _.id, _.sender, _.incept, _.title, _.content, _.flag, _.delR, _.delS, _.sizes, _.sendtime }; }
		public override object[] GetValues() { return new object[] { _id, _sender, _incept, _title, _content, _flag, _delR, _delS, _sizes, _sendtime }; }
		public override void SetValues(IDataReader reader)
		{
			// Only non-NULL columns are copied, so a NULL sendtime keeps the construction time.
			if (!_.id.IsDBNull(reader)) _id = _.id.GetInt32(reader);
			if (!_.sender.IsDBNull(reader)) _sender = _.sender.GetString(reader);
			if (!_.incept.IsDBNull(reader)) _incept = _.incept.GetString(reader);
			if (!_.title.IsDBNull(reader)) _title = _.title.GetString(reader);
			if (!_.content.IsDBNull(reader)) _content = _.content.GetString(reader);
			if (!_.flag.IsDBNull(reader)) _flag = _.flag.GetInt32(reader);
			if (!_.delR.IsDBNull(reader)) _delR = _.delR.GetInt32(reader);
			if (!_.delS.IsDBNull(reader)) _delS = _.delS.GetInt32(reader);
			if (!_.sizes.IsDBNull(reader)) _sizes = _.sizes.GetInt32(reader);
			if (!_.sendtime.IsDBNull(reader)) _sendtime = _.sendtime.GetDateTime(reader);
		}
		#endregion
		#region _Field Structure
		/// <summary>
		/// Static descriptors shared across instances; each repeats the column name around the
		/// table name, and All uses '*'.
		/// </summary>
		public class _ // tbMessage
		{
			public static Field All = new Field("All", "tbMessage", "*");

			public static Field id = new Field("id", "tbMessage", "id");

			public static Field sender = new Field("sender", "tbMessage", "sender");

			public static Field incept = new Field("incept", "tbMessage", "incept");

			public static Field title = new Field("title", "tbMessage", "title");

			public static Field content = new Field("content", "tbMessage", "content");

			public static Field flag = new Field("flag", "tbMessage", "flag");

			public static Field delR = new Field("delR", "tbMessage", "delR");

			public static Field delS = new Field("delS", "tbMessage", "delS");

			public static Field sizes = new Field("sizes", "tbMessage", "sizes");

			public static Field sendtime = new Field("sendtime", "tbMessage", "sendtime");

		}
		#endregion
		#endregion
		#region Private Methods

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (!typeof (tbMessage).IsAssignableFrom (obj.GetType()))
			{
				return false;
			}

			// Only the same instance is equal, since == compares references; two messages with the
			// same id are unequal.
			if (this == obj) 
			{
				return true;
			}

			return false;
		}
		#endregion	

	}
}
