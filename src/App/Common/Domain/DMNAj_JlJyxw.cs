/*
 * Holds a DMNBase record of four strings and two DateTime values, including a State override, and
 * only the inherited Id identifies it. The constructor empties the strings and stamps Jyrq and
 * Shsj with the local time. Equality and hashing ignore everything except Id.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    [Serializable]
    public class DMNAj_JlJyxw : DMNBase, IEquatable<DMNAj_JlJyxw>
    {
        private string _jyr;
        private DateTime _jyrq;
        private string _zgId;
        private string _state;
        private DateTime _shsj;
        private string _bz;

        #region Constructors

        public DMNAj_JlJyxw() 
        {
            _jyr = string.Empty;
            // Jyrq and Shsj take separate DateTime.Now readings, so they may differ slightly.
            // Neither is null or DateTime.MinValue on a fresh instance.
            _jyrq = DateTime.Now;
            _zgId = string.Empty;
            _state = string.Empty;
            _shsj = DateTime.Now;
            _bz = string.Empty;
        }

        #endregion

        #region Public Properties

        virtual public string Jyr
        {
            get { return _jyr; }
            set { _jyr = value;}
        }
        virtual public DateTime Jyrq
        {
            get { return _jyrq; }
            set { _jyrq = value;}
        }
        /// <summary>
        /// ZgId is stored but never compared, so two records with different ZgId values and the
        /// same Id are equal.
        /// </summary>
        virtual public string ZgId
        {
            get { return _zgId; }
            set { _zgId = value;}
        }
        /// <summary>
        /// Overrides the inherited State; here it starts as "".
        /// </summary>
        override public string State
        {
            get { return _state; }
            set { _state = value;}
        }
        virtual public DateTime Shsj
        {
            get { return _shsj; }
            set { _shsj = value;}
        }
        virtual public string Bz
        {
            get { return _bz; }
            set { _bz = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_JlJyxws.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // The exact type match rejects subclass instances, whatever their Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_JlJyxw castObj = (DMNAj_JlJyxw) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // Reduces to 34 ^ Id.GetHashCode(), since 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_JlJyxw] Members

        /// <summary>
        /// Test for equality of two DMNAj_JlJyxws.
        /// </summary>
        /// <param name="other">a DMNAj_JlJyxw instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_JlJyxw other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Checks Id only, without the runtime-type test the object overload applies.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
