/*
 * A serializable record with four string fields and two DateTime fields, each exposed through a
 * plain property, built on DMNBase. State overrides the base member so it reads and writes this
 * class's own _state. Equality and hashing use only the inherited id.
 */
using System;

namespace App.Common.Domain 
{
    /// <summary>
    /// DMNAj_JlJysw entity.<br />
    /// </summary>
    [Serializable]
    public class DMNAj_JlJysw : DMNBase, IEquatable<DMNAj_JlJysw>
	{
		private string _zgId;
		private string _jyr;
		/// <summary>
		/// _jyrq and _shsj start at the local time of construction (DateTime.Now), not
		/// DateTime.MinValue, so a date that is never set reads as the moment the object was
		/// created.
		/// </summary>
		private System.DateTime _jyrq;
		private string _state;
		private System.DateTime _shsj;
		private string _bz;

		public DMNAj_JlJysw()
		{
			this._zgId = String.Empty;
			this._jyr = String.Empty;
			this._jyrq = System.DateTime.Now;
			this._state = String.Empty;
			this._shsj = System.DateTime.Now;
			this._bz = String.Empty;
		}

		#region Public Properties

		
		
		///<summary>
		/// ZgId properties.
		///</summary>
		public virtual string ZgId
		{
			get {return _zgId;}
			set {_zgId = value;}
		}
		
		
				///<summary>
		/// Jyr properties.
		///</summary>
		public virtual string Jyr
		{
			get {return _jyr;}
			set {_jyr = value;}
		}
		
		
				///<summary>
		/// Jyrq properties.
		///</summary>
		public virtual System.DateTime Jyrq
		{
			get {return _jyrq;}
			set {_jyrq = value;}
		}
		
		
				///<summary>
		/// State properties.
		///</summary>
		public override string State
		{
			get {return _state;}
			set {_state = value;}
		}
		
		
				///<summary>
		/// Shsj properties.
		///</summary>
		public virtual System.DateTime Shsj
		{
			get {return _shsj;}
			set {_shsj = value;}
		}
		
		
				///<summary>
		/// Bz properties.
		///</summary>
		public virtual string Bz
		{
			get {return _bz;}
			set {_bz = value;}
		}
		
		#endregion

		#region Object overrides
		
		/// <summary>
		/// Equal only for the same runtime type with a matching id. Other fields are ignored.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            DMNAj_JlJysw other = (DMNAj_JlJysw)obj;
            return other != null && _id == other.Id;
        }
		
		/// <summary>
		/// Depends only on the id, so it stays consistent with Equals. The fixed part is 27 ^ 57 =
		/// 34, so the result is 34 XOR the id's hash.
		/// </summary>
		public override int GetHashCode()
        {
            int hashCode = 57;

            hashCode = 27 ^ hashCode ^ _id.GetHashCode();  
            return hashCode;
        }
		
		#endregion 

        #region IEquatable<DMNAj_JlJysw> Members

        /// <summary>
        /// Skips the runtime-type check that the object overload makes, so a derived instance with
        /// the same id counts as equal here.
        /// </summary>
        public virtual bool Equals(DMNAj_JlJysw other)
        {
            if (ReferenceEquals(other, this)) return true;

            return other != null && _id == other.Id;
        }

        #endregion
    }
}
