/*
 * A serializable record of eight string fields and one DateTime, built on DMNBase, with each field
 * exposed through an unchecked get/set property. The constructor fills the strings with
 * String.Empty and the date with the current local time. Both Equals overloads and GetHashCode
 * rely only on the inherited id, so the other fields never affect identity.
 */
using System;

namespace App.Common.Domain 
{
    /// <summary>
    /// DMNAj_gcpd entity.<br />
    /// </summary>
    [Serializable]
    public class DMNAj_gcpd : DMNBase, IEquatable<DMNAj_gcpd>
	{
		private string _ajbh;
		private string _jdy;
		private string _qyid;
		private string _qybh;
		private string _gcmc;
		private string _pddj;
		/// <summary>
		/// _pdrq is set to DateTime.Now at construction, so a new record carries its creation time
		/// until the property is assigned.
		/// </summary>
		private System.DateTime _pdrq;
		private string _pdyy;
		private string _sgdw;

		public DMNAj_gcpd()
		{
			this._ajbh = String.Empty;
			this._jdy = String.Empty;
			this._qyid = String.Empty;
			this._qybh = String.Empty;
			this._gcmc = String.Empty;
			this._pddj = String.Empty;
			this._pdrq = System.DateTime.Now;
			this._pdyy = String.Empty;
			this._sgdw = String.Empty;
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
		/// Jdy properties.
		///</summary>
		public virtual string Jdy
		{
			get {return _jdy;}
			set {_jdy = value;}
		}
		
		
				///<summary>
		/// Qyid properties.
		///</summary>
		public virtual string Qyid
		{
			get {return _qyid;}
			set {_qyid = value;}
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
		/// Sgdw properties.
		///</summary>
		public virtual string Sgdw
		{
			get {return _sgdw;}
			set {_sgdw = value;}
		}
		
		
				///<summary>
		/// Gcmc properties.
		///</summary>
		public virtual string Gcmc
		{
			get {return _gcmc;}
			set {_gcmc = value;}
		}
		
		
				///<summary>
		/// Pddj properties.
		///</summary>
		public virtual string Pddj
		{
			get {return _pddj;}
			set {_pddj = value;}
		}
		
		
				///<summary>
		/// Pdrq properties.
		///</summary>
		public virtual System.DateTime Pdrq
		{
			get {return _pdrq;}
			set {_pdrq = value;}
		}
		
		
				///<summary>
		/// Pdyy properties.
		///</summary>
		public virtual string Pdyy
		{
			get {return _pdyy;}
			set {_pdyy = value;}
		}
		
		#endregion

		#region Object overrides
		
		/// <summary>
		/// Requires the exact same runtime type plus a matching id. Records with identical fields
		/// but different ids are not equal.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            DMNAj_gcpd other = (DMNAj_gcpd)obj;
            return other != null && _id == other.Id;
        }
		
		/// <summary>
		/// Hashes only the id so that equal records share a hash. With 27 ^ 57 = 34, an id hash of
		/// 2 gives 32.
		/// </summary>
		public override int GetHashCode()
        {
            int hashCode = 57;

            hashCode = 27 ^ hashCode ^ _id.GetHashCode();  
            return hashCode;
        }
		
		#endregion 

        #region IEquatable<DMNAj_gcpd> Members

        /// <summary>
        /// Has no runtime-type check, so a derived instance with a matching id is equal here,
        /// though Equals(object) rejects it.
        /// </summary>
        public virtual bool Equals(DMNAj_gcpd other)
        {
            if (ReferenceEquals(other, this)) return true;

            return other != null && _id == other.Id;
        }

        #endregion
    }
}
