/*
 * Holds one record of five strings, a date and four doubles, with identity taken only from the
 * inherited Id. Every string starts empty, the date starts at the construction time and the
 * doubles start at zero, so no string starts null. Equals and GetHashCode both read Id alone, so
 * two instances with equal Id count as the same record whatever else they hold.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class AssessmentRecord : DMNBase, IEquatable<AssessmentRecord>
	{
		#region Member Variables
		
		private string _ajbh;
		private string _gcxxjd;
		private string _kcrw;
		private string _xmjlid;
		private DateTime _khrq;
		private Double _qyljkf;
		private Double _xmjlljkf;
		private Double _qysjkf;
		private Double _xmjlsjkf;
        private string _jcid;

		#endregion

		#region Constructors

		/// <summary> Default constructor for AssessmentRecord. </summary>
		public AssessmentRecord()
		{
			_ajbh = string.Empty;
			_gcxxjd = string.Empty;
			_kcrw = string.Empty;
			_xmjlid = string.Empty;
			_khrq = DateTime.Now;
			_qyljkf = 0.0;
			_xmjlljkf = 0.0;
			_qysjkf = 0.0;
			_xmjlsjkf = 0.0;
			_jcid = string.Empty;
		}

		#endregion


		#region Public Methods
		public virtual string Ajbh
		{
			get { return _ajbh; }
			set { _ajbh = value; }
		}
		public virtual string Gcxxjd
		{
			get { return _gcxxjd; }
			set { _gcxxjd = value; }
		}
		public virtual string Kcrw
		{
			get { return _kcrw; }
			set { _kcrw = value; }
		}
		public virtual string Xmjlid
		{
			get { return _xmjlid; }
			set { _xmjlid = value; }
		}
		public virtual DateTime Khrq
		{
			get { return _khrq; }
			set { _khrq = value; }
		}
		public virtual Double Qyljkf
		{
			get { return _qyljkf; }
			set { _qyljkf = value; }
		}
		public virtual Double Xmjlljkf
		{
			get { return _xmjlljkf; }
			set { _xmjlljkf = value; }
		}
		public virtual Double Qysjkf
		{
			get { return _qysjkf; }
			set { _qysjkf = value; }
		}
		public virtual Double Xmjlsjkf
		{
			get { return _xmjlsjkf; }
			set { _xmjlsjkf = value; }
		}
        public virtual string Jcid
        {
            get { return _jcid; }
            set { _jcid = value; }
        }

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			AssessmentRecord castObj = (AssessmentRecord)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// Since 27 ^ 57 is 34, the hash is 34 XOR the hash of Id. Changing Id while the object
			// is a dictionary key or set member means later lookups no longer find it.
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<AssessmentRecord> 成员

		/// <summary>
		/// Skips the runtime type check done in Equals(object), so a subclass instance with the
		/// same Id matches.
		/// </summary>
		public virtual bool Equals(AssessmentRecord other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
