/*
 * A serializable record of nineteen string fields, each exposed through a plain get/set property
 * with no checks, whose identity comes only from the _id and Id members inherited from
 * DMNUserBase. The constructor sets every field to an empty string, and State overrides the base
 * member so it reads and writes this class's own _state field. Equals(object),
 * Equals(DMNAJ_AQJDSB_JLDW) and GetHashCode all compare or hash the id and ignore every other
 * field. Two records with different contents but the same id therefore count as equal and fall
 * into the same hash bucket.
 */
using System;

namespace App.Common.Domain 
{ 
    /// <summary>
    /// AJ_AQJDSB_JLDW entity.<br />
    /// </summary>
    [Serializable]
    public class DMNAJ_AQJDSB_JLDW : DMNUserBase, IEquatable<DMNAJ_AQJDSB_JLDW>
	{
		/// <summary>
		/// Every backing field starts as String.Empty, but the setters store whatever they are
		/// given, including null, so only a newly built instance is sure to return non-null
		/// strings.
		/// </summary>
		private string _ajbh;
		private string _qybh;
		private string _dwlx;
		private string _dwqc;
		private string _frdbxm;
		private string _dwdz;
		private string _lxdh;
		private string _zzdj;
		private string _zsh;
		private string _xmzjid;
		private string _xmzjxm;
		private string _xmzjsgzh;
		private string _xmzjlxdh;
		private string _zjdbxm;
		private string _zjdbsgzh;
		private string _zjdblxdh;
		private string _zyjls;
		private string _zyjly;
		/// <summary>
		/// _state backs the State override, so code that works through the base type reads and
		/// writes this field.
		/// </summary>
		private string _state;

		public DMNAJ_AQJDSB_JLDW()
		{
			this._ajbh = String.Empty;
			this._qybh = String.Empty;
			this._dwlx = String.Empty;
			this._dwqc = String.Empty;
			this._frdbxm = String.Empty;
			this._dwdz = String.Empty;
			this._lxdh = String.Empty;
			this._zzdj = String.Empty;
			this._zsh = String.Empty;
			this._xmzjid = String.Empty;
			this._xmzjxm = String.Empty;
			this._xmzjsgzh = String.Empty;
			this._xmzjlxdh = String.Empty;
			this._zjdbxm = String.Empty;
			this._zjdbsgzh = String.Empty;
			this._zjdblxdh = String.Empty;
			this._zyjls = String.Empty;
			this._zyjly = String.Empty;
			this._state = String.Empty;
   		}

		#region Public Properties

		
		
		///<summary>
		/// Ajbh properties.
		///</summary>
		public virtual string Ajbh
		{
			get {return _ajbh;}
			set {_ajbh = value;}
		}
		
		
				///<summary>
		/// Qybh properties.
		///</summary>
		public virtual string Qybh
		{
			get {return _qybh;}
			set {_qybh = value;}
		}
		
		
				///<summary>
		/// Dwlx properties.
		///</summary>
		public virtual string Dwlx
		{
			get {return _dwlx;}
			set {_dwlx = value;}
		}
		
		
				///<summary>
		/// Dwqc properties.
		///</summary>
		public virtual string Dwqc
		{
			get {return _dwqc;}
			set {_dwqc = value;}
		}
		
		
				///<summary>
		/// Frdbxm properties.
		///</summary>
		public virtual string Frdbxm
		{
			get {return _frdbxm;}
			set {_frdbxm = value;}
		}
		
		
				///<summary>
		/// Dwdz properties.
		///</summary>
		public virtual string Dwdz
		{
			get {return _dwdz;}
			set {_dwdz = value;}
		}
		
		
				///<summary>
		/// Lxdh properties.
		///</summary>
		public virtual string Lxdh
		{
			get {return _lxdh;}
			set {_lxdh = value;}
		}
		
		
				///<summary>
		/// Zzdj properties.
		///</summary>
		public virtual string Zzdj
		{
			get {return _zzdj;}
			set {_zzdj = value;}
		}
		
		
				///<summary>
		/// Zsh properties.
		///</summary>
		public virtual string Zsh
		{
			get {return _zsh;}
			set {_zsh = value;}
		}
		
		
				///<summary>
		/// Xmzjid properties.
		///</summary>
		public virtual string Xmzjid
		{
			get {return _xmzjid;}
			set {_xmzjid = value;}
		}
		
		
				///<summary>
		/// Xmzjxm properties.
		///</summary>
		public virtual string Xmzjxm
		{
			get {return _xmzjxm;}
			set {_xmzjxm = value;}
		}
		
		
				///<summary>
		/// Xmzjsgzh properties.
		///</summary>
		public virtual string Xmzjsgzh
		{
			get {return _xmzjsgzh;}
			set {_xmzjsgzh = value;}
		}
		
		
				///<summary>
		/// Xmzjlxdh properties.
		///</summary>
		public virtual string Xmzjlxdh
		{
			get {return _xmzjlxdh;}
			set {_xmzjlxdh = value;}
		}
		
		
				///<summary>
		/// Zjdbxm properties.
		///</summary>
		public virtual string Zjdbxm
		{
			get {return _zjdbxm;}
			set {_zjdbxm = value;}
		}
		
		
				///<summary>
		/// Zjdbsgzh properties.
		///</summary>
		public virtual string Zjdbsgzh
		{
			get {return _zjdbsgzh;}
			set {_zjdbsgzh = value;}
		}
		
		
				///<summary>
		/// Zjdblxdh properties.
		///</summary>
		public virtual string Zjdblxdh
		{
			get {return _zjdblxdh;}
			set {_zjdblxdh = value;}
		}
		
		
				///<summary>
		/// Zyjls properties.
		///</summary>
		public virtual string Zyjls
		{
			get {return _zyjls;}
			set {_zyjls = value;}
		}
		
		
				///<summary>
		/// Zyjly properties.
		///</summary>
		public virtual string Zyjly
		{
			get {return _zyjly;}
			set {_zyjly = value;}
		}
		
		
				///<summary>
		/// State properties.
		///</summary>
		public override string State
		{
			get {return _state;}
			set {_state = value;}
		}
		
		#endregion

		#region Object overrides
		
		/// <summary>
		/// True only when obj has exactly this runtime type and the same id. The field values play
		/// no part.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;

            // Because this is an exact GetType comparison, an instance of a derived class never
            // equals this one through this overload, even when the ids match.
            if (obj == null || GetType() != obj.GetType())
                return false;

            DMNAJ_AQJDSB_JLDW other = (DMNAJ_AQJDSB_JLDW)obj;
            return other != null && _id == other.Id;
        }
		
		/// <summary>
		/// Hashes the id alone, so records that are equal under Equals share a hash. 27 ^ 57 is 34,
		/// so the result is 34 XOR the id's hash: an id hash of 1 gives 35.
		/// </summary>
		public override int GetHashCode()
        {
            int hashCode = 57;

            hashCode = 27 ^ hashCode ^ _id.GetHashCode();  
            return hashCode;
        }
		
		#endregion 

        #region IEquatable<DMNAJ_AQJDSB_JLDW> Members

        /// <summary>
        /// Unlike the object overload, this one has no runtime-type check. A derived instance with
        /// the same id compares equal here, while Equals(object) returns false for it.
        /// </summary>
        public virtual bool Equals(DMNAJ_AQJDSB_JLDW other)
        {
            if (ReferenceEquals(other, this)) return true;

            return other != null && _id == other.Id;
        }

        #endregion
    }
}
