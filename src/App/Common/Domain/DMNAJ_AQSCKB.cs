/*
 * Mutable record type for a DMNUserBase entity: plain get/set properties over private fields,
 * non-null defaults set in the constructor, and equality and hashing based only on the inherited
 * Id. Two instances with the same Id compare equal and hash alike, whatever their other fields
 * hold.
 */
using System;
using System.Xml.Serialization;

namespace App.Common.Domain
{
	[Serializable]
    public class DMNAJ_AQSCKB : DMNUserBase, IEquatable<DMNAJ_AQSCKB>
    {
        private string _bt;
		private string _ajbh;
		/// <summary>
		/// _jcrq and _zgqx are non-nullable dates. The constructor sets both to the current local
		/// time, so an instance never holds an empty date.
		/// </summary>
		private System.DateTime _jcrq;
		private System.DateTime _zgqx;
		private string _gcmc;
		private string _xmjl;
		private string _tbbh;
		private string _sgdw;
		private string _zjy;
		private string _jsdw;
		private string _czwt;
		private string _kblx;
		private string _state;
		private string _zgid;

        /// <summary>
        /// Every string field starts as string.Empty rather than null, so a freshly built instance
        /// can be read and compared without null checks.
        /// </summary>
        public DMNAJ_AQSCKB()
        {
            _bt = string.Empty;
            _ajbh = string.Empty;
            _jcrq = DateTime.Now;
            _zgqx = DateTime.Now;
            _gcmc = string.Empty;
            _xmjl = string.Empty;
            _tbbh = string.Empty;
            _sgdw = string.Empty;
            _zjy = string.Empty;
            _jsdw = string.Empty;
            _czwt = string.Empty;
            _kblx = string.Empty;
            _state = string.Empty;
            _zgid = string.Empty;
        }
        public virtual string Bt
        {
            get { return _bt; }
            set { _bt = value; }
        }
        public virtual string Ajbh
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        public virtual System.DateTime Jcrq
        {
            get { return _jcrq; }
            set { _jcrq = value; }
        }
        public virtual System.DateTime Zgqx
        {
            get { return _zgqx; }
            set { _zgqx = value; }
        }
        public virtual string Gcmc
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }
        public virtual string Xmjl
        {
            get { return _xmjl; }
            set { _xmjl = value; }
        }
        public virtual string Tbbh
        {
            get { return _tbbh; }
            set { _tbbh = value; }
        }
        public virtual string Sgdw
        {
            get { return _sgdw; }
            set { _sgdw = value; }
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
        public virtual string Czwt
        {
            get { return _czwt; }
            set { _czwt = value; }
        }
        public virtual string Kblx
        {
            get { return _kblx; }
            set { _kblx = value; }
        }
        /// <summary>
        /// Overrides the base State, so the value lives in this class's own _state field.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        public virtual string Zgid
        {
            get { return _zgid; }
            set { _zgid = value; }
        }
        /// <summary>
        /// Requires the exact same runtime type before comparing Id, so a derived-type instance
        /// with an equal Id is still unequal here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNAJ_AQSCKB castObj = (DMNAJ_AQSCKB)obj;
            return (castObj != null) && (this.Id == castObj.Id);
        }
        /// <summary>
        /// The constants fold to 34 (27 XOR 57), leaving the hash as 34 XOR the hash of Id. This
        /// matches Equals because only Id feeds both.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 57;
            result = 27 ^ result ^ this.Id.GetHashCode();
            return result;
        }
        #region IEquatable<DMNAJ_AQSCKB> Members
        /// <summary>
        /// Skips the runtime-type test made by Equals(object): reference identity, then null, then
        /// Id decide the answer.
        /// </summary>
        public virtual bool Equals(DMNAJ_AQSCKB other)
        {
            if (other == this) return true;
            return (other != null) && (this.Id == other.Id);
        }
        #endregion
    }
}
