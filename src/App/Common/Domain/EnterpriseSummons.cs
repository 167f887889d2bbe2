/*
 * Holds twelve string fields and one date for a single record. All strings start empty and the
 * date starts at the construction time. State overrides the base member and stores its value in
 * this class's own _state field, so reads and writes through a base-typed reference reach this
 * field. Equality and hashing depend only on the inherited Id.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class EnterpriseSummons : DMNBase, IEquatable<EnterpriseSummons>
	{
		#region Member Variables
		
		private string _ajbh;
		private string _jdy;
		private string _qyid;
		private string _qymc;
		private DateTime _yjrq;
		private string _yjr;
		private string _yjyy;
		private string _qylx;
		private string _qyxz;
		private string _byjr;
		private string _state;
		private string _yjcl;
        /// <summary>
        /// 证据关系id
        /// </summary>
        private string _zgId;

		#endregion

		#region Constructors

		/// <summary> Default constructor for EnterpriseSummons. </summary>
		public EnterpriseSummons()
		{
			_ajbh = string.Empty;
			_jdy = string.Empty;
			_qyid = string.Empty;
			_qymc = string.Empty;
			// _yjrq is set from DateTime.Now, so an instance that is never filled in still reports
			// the moment it was built.
			_yjrq = DateTime.Now;
			_yjr = string.Empty;
			_yjyy = string.Empty;
			_qylx = string.Empty;
			_qyxz = string.Empty;
			_byjr = string.Empty;
			_state = string.Empty;
			_yjcl = string.Empty;
            _zgId = string.Empty;
		}

		#endregion


		#region Public Methods
		/// <summary>
		/// The setter accepts null and any text; nothing ties State to a fixed set of values.
		/// </summary>
		public override string State 
		{
			get{return _state;}
			set{_state = value;}
		}
		public virtual string Yjcl
		{
			get { return _yjcl; }
			set { _yjcl = value; }
		}
		public virtual string Ajbh
		{
			get { return _ajbh; }
			set { _ajbh = value; }
		}
		public virtual string Jdy
		{
			get { return _jdy; }
			set { _jdy = value; }
		}
		public virtual string Qyid
		{
			get { return _qyid; }
			set { _qyid = value; }
		}
		public virtual string Qymc
		{
			get { return _qymc; }
			set { _qymc = value; }
		}
		public virtual DateTime Yjrq
		{
			get { return _yjrq; }
			set { _yjrq = value; }
		}
		public virtual string Yjr
		{
			get { return _yjr; }
			set { _yjr = value; }
		}
		public virtual string Yjyy
		{
			get { return _yjyy; }
			set { _yjyy = value; }
		}
		public virtual string Qylx
		{
			get { return _qylx; }
			set { _qylx = value; }
		}
		public virtual string Qyxz
		{
			get { return _qyxz; }
			set { _qyxz = value; }
		}
		public virtual string Byjr
		{
			get { return _byjr; }
			set { _byjr = value; }
		}

        /// <summary>
        /// 证据关系id
        /// </summary>
        public virtual string ZgID
        {
            get { return _zgId; }
            set { _zgId = value; }
        }

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			EnterpriseSummons castObj = (EnterpriseSummons)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		/// <summary>
		/// Uses the same formula as the other records: 34 XOR the hash of Id.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 57;
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<EnterpriseSummons> 成员

		public virtual bool Equals(EnterpriseSummons other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
