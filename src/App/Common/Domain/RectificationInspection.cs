/*
 * Holds five string fields and one date for a single record. Each string starts empty and the date
 * starts at the construction time. ZgId is kept as a plain string, not as a reference to another
 * object. Equality and the hash code use only the inherited Id, so records that differ only in
 * their other fields compare equal.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class RectificationInspection : DMNBase, IEquatable<RectificationInspection>
	{
		#region Member Variables
		
		private string _zgId;
		private string _fcr;
		private string _fcqk;
		private DateTime _fcrq;
		private string _fcjg;
		private string _fcType;

		#endregion

		#region Constructors

		/// <summary> Default constructor for RectificationInspection. </summary>
		public RectificationInspection()
		{
			_zgId = string.Empty;
			_fcr = string.Empty;
			_fcqk = string.Empty;
			// Set from DateTime.Now, so an instance that is built but never given a date carries
			// its creation time.
			_fcrq = DateTime.Now;
			_fcjg = string.Empty;
			_fcType = string.Empty;
		}

		#endregion


		#region Public Methods
		public virtual string ZgId
		{
			get { return _zgId; }
			set { _zgId = value; }
		}
		public virtual string Fcr
		{
			get { return _fcr; }
			set { _fcr = value; }
		}
		public virtual string Fcqk
		{
			get { return _fcqk; }
			set { _fcqk = value; }
		}
		public virtual DateTime Fcrq
		{
			get { return _fcrq; }
			set { _fcrq = value; }
		}
		public virtual string Fcjg
		{
			get { return _fcjg; }
			set { _fcjg = value; }
		}
		public virtual string FcType
		{
			get { return _fcType; }
			set { _fcType = value; }
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// Rejects null and any object of another runtime type before Id is compared.
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			RectificationInspection castObj = (RectificationInspection)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<RectificationInspection> 成员

		public virtual bool Equals(RectificationInspection other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
