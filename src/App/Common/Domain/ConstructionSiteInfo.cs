/*
 * Holds four string fields, each starting as an empty string, behind virtual get/set properties
 * with no validation. Equality and the hash code read only the inherited Id, so two instances with
 * different field values but the same Id compare equal.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class ConstructionSiteInfo : DMNBase, IEquatable<ConstructionSiteInfo>
	{
		#region Member Variables
		
		private string _ajid;
		private string _jzgd;
		private string _jzcc;
		private string _ccff;

		#endregion

		#region Constructors

		/// <summary> Default constructor for ConstructionSiteInfo. </summary>
		public ConstructionSiteInfo()
		{
			_ajid = string.Empty;
			_jzgd = string.Empty;
			_jzcc = string.Empty;
			_ccff = string.Empty;
		}

		#endregion


		#region Public Methods
		public virtual string Ajid
		{
			get { return _ajid; }
			set { _ajid = value; }
		}
		public virtual string Jzgd
		{
			get { return _jzgd; }
			set { _jzgd = value; }
		}
		public virtual string Jzcc
		{
			get { return _jzcc; }
			set { _jzcc = value; }
		}
		public virtual string Ccff
		{
			get { return _ccff; }
			set { _ccff = value; }
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// Requires an exact runtime type match, so a subclass instance never equals one of
			// this type through this overload.
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			ConstructionSiteInfo castObj = (ConstructionSiteInfo)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<ConstructionSiteInfo> 成员

		/// <summary>
		/// This typed overload skips the type check and compares only Id.
		/// </summary>
		public virtual bool Equals(ConstructionSiteInfo other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
