/*
 * Mutable record type for a DMNUserBase entity. Each property reads and writes one private field
 * with no checks, and the constructor gives every field a non-null starting value. Identity rests
 * entirely on the inherited Id: Equals(object), the typed Equals and GetHashCode use only Id. So
 * two instances with the same Id but different field values count as the same entity, for example
 * as dictionary keys or in sets. The class is marked Serializable, so every private field below is
 * part of its serialized form.
 */
using System;
using System.Xml.Serialization;

namespace App.Common.Domain
{
	[Serializable]
    public class DMNAJ_AQJDSB : DMNUserBase, IEquatable<DMNAJ_AQJDSB>
    {
        /// <summary>
        /// Backing fields, one per property below. The string fields start as string.Empty and the
        /// two doubles at 0, so a fresh instance holds no null until a caller assigns one.
        /// </summary>
        private string _bjbh;
		private string _dxgcbh;
		private string _jdzch;
		private string _sgxkzbh;
		private string _gcmc;
		private string _ygclx;
		private string _gclx;
		private double _gczzj;
		private string _gcdd;
		private string _tzlx;
		private double _jzzmj;
		private string _jglx;
		private string _cc;
		private string _jzzgd;
		private string _jcsd;
		private string _mbzcgd;
        private string _jgkd;
		private string _jgdzbw;
		private string _nsydqzsb;
		/// <summary>
		/// These DateTime fields are not nullable. The constructor sets them to the local time at
		/// construction, so an unset date reads as the creation moment rather than a blank value.
		/// </summary>
		private System.DateTime _jhkgrq;
		private System.DateTime _jhjgrq;
		private string _zls;
		private string _wts;
		private string _sgzs;
		private string _xys;
		private string _szdq;
		private string _sfwg;
		private string _bz;
		private string _state;
        private string _oldid;
        private string _sblx;
        private string _locateX;
        private string _locateY;

        /// <summary>
        /// Empty strings let callers concatenate or compare without a null check. _jhkgrq and
        /// _jhjgrq each read DateTime.Now separately, so they may differ by a few ticks.
        /// </summary>
        public DMNAJ_AQJDSB()
        {
            _bjbh = string.Empty;
            _dxgcbh = string.Empty;
            _jdzch = string.Empty;
            _sgxkzbh = string.Empty;
            _gcmc = string.Empty;
            _ygclx = string.Empty;
            _gclx = string.Empty;
            _gczzj = 0;
            _gcdd = string.Empty;
            _tzlx = string.Empty;
            _jzzmj = 0;
            _jglx = string.Empty;
            _cc = string.Empty;
            _jzzgd = string.Empty;
            _jcsd = string.Empty;
            _mbzcgd = string.Empty;
            _jgkd = string.Empty;
            _jgdzbw = string.Empty;
            _nsydqzsb = string.Empty;
            _jhkgrq = DateTime.Now;
            _jhjgrq = DateTime.Now;
            _zls = string.Empty;
            _wts = string.Empty;
            _sgzs = string.Empty;
            _xys = string.Empty;
            _szdq = string.Empty;
            _sfwg = string.Empty;
            _bz = string.Empty;
            _state = string.Empty;
            _oldid = string.Empty;
            _sblx = string.Empty;
            _locateX = string.Empty;
            _locateY = string.Empty;
        }
        public virtual string Bjbh
        {
            get { return _bjbh; }
            set { _bjbh = value; }
        }
        public virtual string Dxgcbh
        {
            get { return _dxgcbh; }
            set { _dxgcbh = value; }
        }
        public virtual string Jdzch
        {
            get { return _jdzch; }
            set { _jdzch = value; }
        }
        public virtual string Sgxkzbh
        {
            get { return _sgxkzbh; }
            set { _sgxkzbh = value; }
        }
        public virtual string Gcmc
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }
        public virtual string Ygclx
        {
            get { return _ygclx; }
            set { _ygclx = value; }
        }
        public virtual string Gclx
        {
            get { return _gclx; }
            set { _gclx = value; }
        }
        /// <summary>
        /// Gczzj and Jzzmj are the only numeric properties here. They are stored as double with no
        /// range check, so negative values or NaN are kept as given.
        /// </summary>
        public virtual double Gczzj
        {
            get { return _gczzj; }
            set { _gczzj = value; }
        }
        public virtual string Gcdd
        {
            get { return _gcdd; }
            set { _gcdd = value; }
        }
        public virtual string Tzlx
        {
            get { return _tzlx; }
            set { _tzlx = value; }
        }
        public virtual double Jzzmj
        {
            get { return _jzzmj; }
            set { _jzzmj = value; }
        }
        public virtual string Jglx
        {
            get { return _jglx; }
            set { _jglx = value; }
        }
        public virtual string Cc
        {
            get { return _cc; }
            set { _cc = value; }
        }
        public virtual string Jzzgd
        {
            get { return _jzzgd; }
            set { _jzzgd = value; }
        }
        public virtual string Jcsd
		{
			get { return _jcsd; }
			set { _jcsd = value; }
		}
        public virtual string Mbzcgd
        {
            get { return _mbzcgd; }
            set { _mbzcgd = value; }
        }
        public virtual string Jgkd
        {
            get { return _jgkd; }
            set { _jgkd = value; }
        }
        public virtual string Jgdzbw
        {
            get { return _jgdzbw; }
            set { _jgdzbw = value; }
        }
        public virtual string Nsydqzsb
        {
            get { return _nsydqzsb; }
            set { _nsydqzsb = value; }
        }
        /// <summary>
        /// Jhkgrq and Jhjgrq are stored independently, and nothing here enforces any order between
        /// the two dates.
        /// </summary>
        public virtual System.DateTime Jhkgrq
        {
            get { return _jhkgrq; }
            set { _jhkgrq = value; }
        }
        public virtual System.DateTime Jhjgrq
        {
            get { return _jhjgrq; }
            set { _jhjgrq = value; }
        }
        public virtual string Zls
        {
            get { return _zls; }
            set { _zls = value; }
        }
        public virtual string Wts
        {
            get { return _wts; }
            set { _wts = value; }
        }
        public virtual string Sgzs
        {
            get { return _sgzs; }
            set { _sgzs = value; }
        }
        public virtual string Xys
        {
            get { return _xys; }
            set { _xys = value; }
        }
        public virtual string Szdq
        {
            get { return _szdq; }
            set { _szdq = value; }
        }
        public virtual string Sfwg
        {
            get { return _sfwg; }
            set { _sfwg = value; }
        }
        public virtual string Bz
        {
            get { return _bz; }
            set { _bz = value; }
        }
        /// <summary>
        /// Overrides a member of DMNUserBase, so code that reads State through the base type gets
        /// this class's own _state field.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        public virtual string Oldid
        {
            get { return _oldid; }
            set { _oldid = value; }
        }
        public virtual string Sblx
        {
            get { return _sblx; }
            set { _sblx = value; }
        }
        /// <summary>
        /// locateX and locateY are stored as plain strings, and the class does no parsing or
        /// validation of them.
        /// </summary>
        public virtual string locateX
        {
            get { return _locateX; }
            set { _locateX = value; }
        }
        public virtual string locateY
        {
            get { return _locateY; }
            set { _locateY = value; }
        }
        /// <summary>
        /// Reference-equal objects match at once. Otherwise the runtime types must be exactly the
        /// same, so an instance of a derived class never equals a DMNAJ_AQJDSB even with the same
        /// Id; after that, only Id decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNAJ_AQJDSB castObj = (DMNAJ_AQJDSB)obj;
            return (castObj != null) && (this.Id == castObj.Id);
        }
        /// <summary>
        /// 27 ^ 57 is the constant 34, so the hash is 34 XOR the hash of Id. Equal Ids therefore
        /// give equal hashes, which keeps this consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 57;
            result = 27 ^ result ^ this.Id.GetHashCode();
            return result;
        }
        #region IEquatable<DMNAJ_AQJDSB> Members
        /// <summary>
        /// Typed overload used by IEquatable callers such as generic collections. It checks
        /// reference identity, then null, then Id, and unlike Equals(object) it does not compare
        /// runtime types.
        /// </summary>
        public virtual bool Equals(DMNAJ_AQJDSB other)
        {
            if (other == this) return true;
            return (other != null) && (this.Id == other.Id);
        }
        #endregion
    }
}
