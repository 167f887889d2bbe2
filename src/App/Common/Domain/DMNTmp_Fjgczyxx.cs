/*
 * DMNBase record of nine string properties with unchecked get/set and identity based only on the
 * inherited Id. Jzgd, Jksd, Mbzcgd, Mbzckd, Gbh and Ljmcc default to the text "0"; Ajid, Jgdzbw
 * and Nsyqzsb default to string.Empty. Nothing checks that the "0"-defaulted fields stay numeric,
 * so any text assigned is kept as is.
 */
using System;
using System.Xml.Serialization;

namespace App.Common.Domain
{
    [Serializable]
    public class DMNTmp_Fjgczyxx : DMNBase, IEquatable<DMNTmp_Fjgczyxx>
    {
        private string _ajid;
        private string _jzgd;
        private string _jksd;
        private string _jgdzbw;
        private string _mbzcgd;
        private string _mbzckd;
        private string _gbh;
        private string _ljmcc;
        private string _nsyqzsb;

        public DMNTmp_Fjgczyxx()
        {
            _ajid = string.Empty;
            _jzgd = "0";
            _jksd = "0";
            _jgdzbw = string.Empty;
            _mbzcgd = "0";
            _mbzckd = "0";
            _gbh = "0";
            _ljmcc = "0";
            _nsyqzsb = string.Empty;
        }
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
        public virtual string Jksd
        {
            get { return _jksd; }
            set { _jksd = value; }
        }
        public virtual string Jgdzbw
        {
            get { return _jgdzbw; }
            set { _jgdzbw = value; }
        }
        public virtual string Mbzcgd
        {
            get { return _mbzcgd; }
            set { _mbzcgd = value; }
        }
        public virtual string Mbzckd
        {
            get { return _mbzckd; }
            set { _mbzckd = value; }
        }
        public virtual string Gbh
        {
            get { return _gbh; }
            set { _gbh = value; }
        }
        public virtual string Ljmcc
        {
            get { return _ljmcc; }
            set { _ljmcc = value; }
        }
        public virtual string Nsyqzsb
        {
            get { return _nsyqzsb; }
            set { _nsyqzsb = value; }
        }

        /// <summary>
        /// Compares Id only after confirming the exact runtime type, so two instances that differ
        /// in every other field are still equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNTmp_Fjgczyxx castObj = (DMNTmp_Fjgczyxx)obj;
            return (castObj != null) && (this.Id == castObj.Id);
        }
        /// <summary>
        /// Returns 34 XOR the hash of Id, since 27 XOR 57 = 34. Only Id feeds it, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 57;
            result = 27 ^ result ^ this.Id.GetHashCode();
            return result;
        }
        #region IEquatable<DMNTmp_Fjgczyxx> Members
        /// <summary>
        /// The typed overload has no runtime-type check: reference identity, null and Id decide it.
        /// </summary>
        public virtual bool Equals(DMNTmp_Fjgczyxx other)
        {
            if (other == this) return true;
            return (other != null) && (this.Id == other.Id);
        }
        #endregion
    }
}
