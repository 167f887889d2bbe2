/*
 * Holds a record of twenty-three string fields, two dates, an integer and a boolean behind virtual
 * get/set properties. The constructor sets every string to empty, both dates to the construction
 * time, the integer to 0 and the boolean to false. State is the only property with logic: its
 * getter turns a stored null into "0" and keeps it. Equality and hashing use only the inherited
 * Id, as in the other records.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class RectificationNotice2 : DMNBase, IEquatable<RectificationNotice2>
	{
		#region Member Variables
		
		private string _jcid;
		private string _ajbh;
		private string _gcxxjd;
		private string _gdmc;
		private string _tglx;
		private DateTime _zgqx;
		private string _qfr;
		private DateTime _qfrq;
		private string _xmjlid;
		private string _xmjldh;
		private string _aqy;
		private string _aqydh;
		private string _jl;
		private string _jldh;
		private string _tbbh;
		private string _kblx;
		private string _kbbt;
		private string _zjy;
		private string _jsdw;
		private string _sgdw;
		private string _state;
		private string _sfxw;
		private string _tgxm;
		private int _tzZjz;
		private string _jldw;
		private string _yzdb;
		private bool _sfjycf;

		#endregion

		#region Constructors

		/// <summary> Default constructor for RectificationNotice2. </summary>
		public RectificationNotice2()
		{
			_jcid = string.Empty;
			_ajbh = string.Empty;
			_gcxxjd = string.Empty;
			_gdmc = string.Empty;
			_tglx = string.Empty;
			// _zgqx and _qfrq each read DateTime.Now separately, so the two defaults can differ by
			// a tick; code must not rely on them being equal on a fresh instance.
			_zgqx = DateTime.Now;
			_qfr = string.Empty;
			_qfrq = DateTime.Now;
			_xmjlid = string.Empty;
			_xmjldh = string.Empty;
			_aqy = string.Empty;
			_aqydh = string.Empty;
			_jl = string.Empty;
			_jldh = string.Empty;
			_tbbh = string.Empty;
			_kblx = string.Empty;
			_kbbt = string.Empty;
			_zjy = string.Empty;
			_jsdw = string.Empty;
			_sgdw = string.Empty;
			_state = string.Empty;
			_sfxw = string.Empty;
			_tgxm = string.Empty;
			// The integer starts at 0 and Sfjycf starts at false; neither has a separate unset
			// value.
			_tzZjz = 0;
			_jldw = string.Empty;
			_yzdb = string.Empty;
            _sfjycf = false;
		}

		#endregion


		#region Public Methods
		public virtual string Jcid
		{
			get { return _jcid; }
			set { _jcid = value; }
		}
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
		public virtual string Gdmc
		{
			get { return _gdmc; }
			set { _gdmc = value; }
		}
		public virtual string Tglx
		{
			get { return _tglx; }
			set { _tglx = value; }
		}
		public virtual DateTime Zgqx
		{
			get { return _zgqx; }
			set { _zgqx = value; }
		}
		public virtual string Qfr
		{
			get { return _qfr; }
			set { _qfr = value; }
		}
		public virtual DateTime Qfrq
		{
			get { return _qfrq; }
			set { _qfrq = value; }
		}
		public virtual string Xmjlid
		{
			get { return _xmjlid; }
			set { _xmjlid = value; }
		}
		public virtual string Xmjldh
		{
			get { return _xmjldh; }
			set { _xmjldh = value; }
		}
		public virtual string Aqy
		{
			get { return _aqy; }
			set { _aqy = value; }
		}
		public virtual string Aqydh
		{
			get { return _aqydh; }
			set { _aqydh = value; }
		}
		public virtual string Jl
		{
			get { return _jl; }
			set { _jl = value; }
		}
		public virtual string Jldh
		{
			get { return _jldh; }
			set { _jldh = value; }
		}
        public virtual string Yzdb
        {
            get { return _yzdb; }
            set { _yzdb = value; }
        }
		public virtual string Tbbh
		{
			get { return _tbbh; }
			set { _tbbh = value; }
		}
		public virtual string Kblx
		{
			get { return _kblx; }
			set { _kblx = value; }
		}
		public virtual string Kbbt
		{
			get { return _kbbt; }
			set { _kbbt = value; }
		}
		public virtual string Zjy
		{
			get { return _zjy; }
			set { _zjy = value; }
		}
		public virtual string Jsdw
		{
			get { return _jsdw; }
			set { _jsdw = value; }
		}
		public virtual string Sgdw
		{
			get { return _sgdw; }
			set { _sgdw = value; }
		}
        public virtual string Jldw
        {
            get { return _jldw; }
            set { _jldw = value; }
        }
		/// <summary>
		/// The constructor sets _state to an empty string, so "0" appears only after State is
		/// assigned null. For example, after State = null, a read returns "0" and stores it, and
		/// every later read returns "0" until a new value is set. An empty string is returned as
		/// empty, not turned into "0".
		/// </summary>
		public override string State
		{
			get { if(_state==null) _state = "0";return _state; }
			set { _state = value; }
		}
		public virtual string Sfxw
		{
			get { return _sfxw; }
			set { _sfxw = value; }
		}
		public virtual string Tgxm
		{
			get { return _tgxm; }
			set { _tgxm = value; }
		}
		/// <summary>
		/// Accepts any int, including a negative one.
		/// </summary>
		public virtual int TzZjz
		{
			get { return _tzZjz; }
			set { _tzZjz = value; }
		}

        public virtual bool Sfjycf
        {
            get { return _sfjycf; }
            set { _sfjycf = value; }
        }

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// Requires the exact runtime type, so an instance of a subclass never equals a
			// RectificationNotice2 through this overload.
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			RectificationNotice2 castObj = (RectificationNotice2)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// The hash is 34 XOR the hash of Id (27 ^ 57 = 34), matching Equals, which also reads
			// only Id.
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<RectificationNotice2> 成员

		/// <summary>
		/// No type check is made here: any non-null RectificationNotice2 or subclass with the same
		/// Id matches.
		/// </summary>
		public virtual bool Equals(RectificationNotice2 other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
