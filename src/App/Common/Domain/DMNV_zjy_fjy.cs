/*
 * DMNBase record whose equality and hashing are keyed on its own Dqid field rather than the
 * inherited Id. Two rows with the same Dqid are equal whatever their Szdq, Zjy, Fjy or Sort hold.
 */
using System;
using System.Xml.Serialization;

namespace App.Common.Domain
{
    [Serializable]
	public class DMNV_zjy_fjy : DMNBase, IEquatable<DMNV_zjy_fjy>	{
		private string _dqid;
		private string _szdq;
		private string _zjy;
		private string _fjy;
		private int _sort;

		public DMNV_zjy_fjy (){
			_dqid = string.Empty;
			_szdq = string.Empty;
			_zjy = string.Empty;
			_fjy = string.Empty;
			_sort = 0;
		}
		public virtual string Dqid {
			get { return _dqid; }
			set { _dqid = value; }
		}
		public virtual string Szdq {
			get { return _szdq; }
			set { _szdq = value; }
		}
		public virtual string Zjy {
			get { return _zjy; }
			set { _zjy = value; }
		}
		public virtual string Fjy {
			get { return _fjy; }
			set { _fjy = value; }
		}
		public virtual int Sort {
			get { return _sort; }
			set { _sort = value; }
		}
		/// <summary>
		/// Requires the same runtime type, then compares the two Dqid strings by value.
		/// </summary>
		public override bool Equals(object obj){
			if (this == obj) return true;
			if (obj == null || obj.GetType() != GetType()) return false;
			DMNV_zjy_fjy castObj = (DMNV_zjy_fjy) obj;
			return (castObj != null) && (this._dqid == castObj.Dqid);
		}
		/// <summary>
		/// The hash is 34 (27 XOR 57) XOR the hash of _dqid, matching Equals, which also uses only
		/// Dqid.
		/// </summary>
		public override int GetHashCode(){
			int result = 57;
			  		result = 27 ^ result ^ this._dqid.GetHashCode();
			return result;
		}
		#region IEquatable<DMNV_zjy_fjy> Members
		public virtual bool Equals(DMNV_zjy_fjy other) {
			if (other == this) return true;
			return (other != null) && (this._dqid == other.Dqid);
		}
		#endregion
	}
}
