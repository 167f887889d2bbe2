/*
 * DMNBase record with four unchecked string properties and identity based only on the inherited
 * Id. Jzgd and Jzcc default to the text "0" rather than an empty string, so an unset value still
 * parses as a number; Ajid and Ccff start empty.
 */
using System;
using System.Xml.Serialization;

namespace App.Common.Domain
{
    [Serializable]
    public class DMNTmp_Ccgczyxx : DMNBase, IEquatable<DMNTmp_Ccgczyxx>
    {
        private string _ajid;
        private string _jzgd;
        private string _jzcc;
        private string _ccff;

        public DMNTmp_Ccgczyxx()
        {
            _ajid = string.Empty;
            _jzgd = "0";
            _jzcc = "0";
            _ccff = string.Empty;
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
        /// <summary>
        /// The exact runtime type must match before Id is compared. Other fields play no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNTmp_Ccgczyxx castObj = (DMNTmp_Ccgczyxx)obj;
            return (castObj != null) && (this.Id == castObj.Id);
        }
        /// <summary>
        /// The hash is 34 (27 XOR 57) XOR the hash of Id, so equal Ids hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 57;
            result = 27 ^ result ^ this.Id.GetHashCode();
            return result;
        }
        #region IEquatable<DMNTmp_Ccgczyxx> Members
        public virtual bool Equals(DMNTmp_Ccgczyxx other)
        {
            if (other == this) return true;
            return (other != null) && (this.Id == other.Id);
        }
        #endregion
    }
}
