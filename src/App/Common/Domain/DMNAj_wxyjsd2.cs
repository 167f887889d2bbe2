/*
 * Carries the same four values as DMNAj_wxyjsd (Wxyssid, Jsrq, Xmzj and Gzrq) as a DMNBase record.
 * It declares no State, so any State comes from DMNBase as it is. The constructor empties both
 * strings and stamps both dates with the local time, and equality and hashing depend on the
 * inherited Id alone.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    [Serializable]
    public class DMNAj_wxyjsd2 : DMNBase, IEquatable<DMNAj_wxyjsd2>
    {
        /// <summary>
        /// Only Id counts in equality, so Wxyssid and Xmzj never separate two records.
        /// </summary>
        private string _wxyssid;
        private DateTime _jsrq;
        private string _xmzj;
        private DateTime _gzrq;

        #region Constructors

        public DMNAj_wxyjsd2() 
        {
            _wxyssid = string.Empty;
            // Two separate DateTime.Now readings, so Jsrq and Gzrq may differ by the time between
            // them.
            _jsrq = DateTime.Now;
            _xmzj = string.Empty;
            _gzrq = DateTime.Now;
        }

        #endregion

        #region Public Properties

        virtual public string Wxyssid
        {
            get { return _wxyssid; }
            set { _wxyssid = value;}
        }
        virtual public DateTime Jsrq
        {
            get { return _jsrq; }
            set { _jsrq = value;}
        }
        virtual public string Xmzj
        {
            get { return _xmzj; }
            set { _xmzj = value;}
        }
        virtual public DateTime Gzrq
        {
            get { return _gzrq; }
            set { _gzrq = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_wxyjsd2s.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // Because GetType must match exactly, an instance of this type never equals a
            // DMNAj_wxyjsd through this method, even with the same Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_wxyjsd2 castObj = (DMNAj_wxyjsd2) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // 27 ^ 57 is 34, so this is 34 ^ Id.GetHashCode().
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_wxyjsd] Members

        /// <summary>
        /// Test for equality of two DMNAj_wxyjsd2s.
        /// </summary>
        /// <param name="other">a DMNAj_wxyjsd2 instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_wxyjsd2 other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Compares Id only, with no runtime-type check, so it can return true for a subclass
            // argument.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
