/*
 * Small DMNBase record with unchecked get/set properties; equality and hashing use only the
 * inherited Id. The constructor sets Hfrq to the current local time and every string to
 * string.Empty.
 */
using System;
using System.Xml.Serialization;

namespace App.Common.Domain
{
    [Serializable]
    public class DMNAj_JlzgHf : DMNBase, IEquatable<DMNAj_JlzgHf>
    {
        private string _zgid;
        private string _qyysr;
        private System.DateTime _hfrq;
        private string _state;
        private string _bz;

        public virtual string Bz
        {
            get { return _bz; }
            set { _bz = value; }
        }
        public DMNAj_JlzgHf()
        {
            _zgid = string.Empty;
            _qyysr = string.Empty;
            _hfrq = DateTime.Now;
            _state = string.Empty;
            _bz = string.Empty;
        }
        /// <summary>
        /// Overrides the base State, so reads through a DMNBase reference see this class's _state.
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
        public virtual string Qyysr
        {
            get { return _qyysr; }
            set { _qyysr = value; }
        }
        public virtual System.DateTime Hfrq
        {
            get { return _hfrq; }
            set { _hfrq = value; }
        }
        /// <summary>
        /// Needs an exact runtime type match, then compares Id only.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNAj_JlzgHf castObj = (DMNAj_JlzgHf)obj;
            return (castObj != null) && (this.Id == castObj.Id);
        }
        /// <summary>
        /// 27 XOR 57 is 34, so the hash is 34 XOR the hash of Id, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 57;
            result = 27 ^ result ^ this.Id.GetHashCode();
            return result;
        }
        #region IEquatable<DMNAj_JlzgHf> Members
        public virtual bool Equals(DMNAj_JlzgHf other)
        {
            if (other == this) return true;
            return (other != null) && (this.Id == other.Id);
        }
        #endregion
    }
}
