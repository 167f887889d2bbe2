/*
 * Holds two string fields, both starting as empty strings, and takes its identity from the
 * inherited Id alone, like the other domain records.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class ComplaintItem : DMNBase, IEquatable<ComplaintItem>
	{
		#region Member Variables
		
		private string _tsxid;
		private string _tsdid;

		#endregion

		#region Constructors

		/// <summary> Default constructor for ComplaintItem. </summary>
		public ComplaintItem()
		{
			_tsxid = string.Empty;
			_tsdid = string.Empty;
		}

		#endregion


		#region Public Methods
		public virtual string Tsxid
		{
			get { return _tsxid; }
			set { _tsxid = value; }
		}
		public virtual string Tsdid
		{
			get { return _tsdid; }
			set { _tsdid = value; }
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// An object of a derived type is rejected here before Id is compared.
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			ComplaintItem castObj = (ComplaintItem)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// The value works out as 34 XOR the hash of Id, since 27 ^ 57 is 34.
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<ComplaintItem> 成员

		public virtual bool Equals(ComplaintItem other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
