/*
 * Holds a DMNBase record of five strings and one DateTime, with no State override, and only the
 * inherited Id identifies it. The constructor empties the strings and stamps Fcrq with the local
 * time. The properties pass values through unchanged, and equality and hashing read Id alone, so
 * Fcjg, Zgid and FcType never distinguish two records.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    [Serializable]
    public class DMNAj_Zgfcb : DMNBase, IEquatable<DMNAj_Zgfcb>
    {
        private string _fcr;
        private string _fcqk;
        private DateTime _fcrq;
        private string _fcjg;
        private string _zgid;
        /// <summary>
        /// FcType accepts any string; nothing here limits it to a fixed set of values.
        /// </summary>
        private string _fcType;

        #region Constructors

        public DMNAj_Zgfcb() 
        {
            _fcr = string.Empty;
            _fcqk = string.Empty;
            // Local construction time, so a record made at 16:40 shows Fcrq as 16:40 that day
            // until it is reassigned.
            _fcrq = DateTime.Now;
            _fcjg = string.Empty;
            _zgid = string.Empty;
            _fcType = string.Empty;
        }

        #endregion

        #region Public Properties

        virtual public string Fcr
        {
            get { return _fcr; }
            set { _fcr = value;}
        }
        virtual public string Fcqk
        {
            get { return _fcqk; }
            set { _fcqk = value;}
        }
        virtual public DateTime Fcrq
        {
            get { return _fcrq; }
            set { _fcrq = value;}
        }
        virtual public string Fcjg
        {
            get { return _fcjg; }
            set { _fcjg = value;}
        }
        virtual public string Zgid
        {
            get { return _zgid; }
            set { _zgid = value;}
        }
        virtual public string FcType
        {
            get { return _fcType; }
            set { _fcType = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_Zgfcbs.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // Requires the exact runtime type, so subclass instances are unequal here whatever
            // their Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_Zgfcb castObj = (DMNAj_Zgfcb) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // Reduces to 34 ^ Id.GetHashCode(), because 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_Zgfcb] Members

        /// <summary>
        /// Test for equality of two DMNAj_Zgfcbs.
        /// </summary>
        /// <param name="other">a DMNAj_Zgfcb instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_Zgfcb other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Compares Id only, with no type check, so it can return true where Equals(object)
            // returns false.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
