/*
 * Holds one record on top of DMNUserBase, made of six strings and two DateTime values, and only
 * the inherited Id defines its identity. The constructor stamps both Jgsj and Basj with the local
 * time and empties the strings. The properties pass values through unchecked, and equality and
 * hashing read Id alone.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    [Serializable]
    public class DMNAj_Jgba : DMNUserBase, IEquatable<DMNAj_Jgba>
    {
        private string _ajbh;
        private string _gcmc;
        private string _ysr;
        /// <summary>
        /// As a DateTime this is never null; until it is set, it holds the construction time, not
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _jgsj;
        private string _bz;
        private string _szdq;
        private string _state;
        private DateTime _basj;

        #region Constructors

        public DMNAj_Jgba() 
        {
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _ysr = string.Empty;
            // DateTime.Now is read separately for _jgsj and _basj, so the two can differ by the
            // short interval between the calls. An instance built at 09:30 carries about 09:30 in
            // both until they are set.
            _jgsj = DateTime.Now;
            _bz = string.Empty;
            _szdq = string.Empty;
            _state = string.Empty;
            _basj = DateTime.Now;
        }

        #endregion

        #region Public Properties

        virtual public string Ajbh
        {
            get { return _ajbh; }
            set { _ajbh = value;}
        }
        virtual public string Gcmc
        {
            get { return _gcmc; }
            set { _gcmc = value;}
        }
        virtual public string Ysr
        {
            get { return _ysr; }
            set { _ysr = value;}
        }
        virtual public DateTime Jgsj
        {
            get { return _jgsj; }
            set { _jgsj = value;}
        }
        virtual public string Bz
        {
            get { return _bz; }
            set { _bz = value;}
        }
        virtual public string Szdq
        {
            get { return _szdq; }
            set { _szdq = value;}
        }
        /// <summary>
        /// Overrides the inherited State, so base-typed code sees this _state, which starts as "".
        /// </summary>
        override public string State
        {
            get { return _state; }
            set { _state = value;}
        }
        virtual public DateTime Basj
        {
            get { return _basj; }
            set { _basj = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_Jgbas.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // The exact type match keeps subclass instances unequal here, whatever their Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_Jgba castObj = (DMNAj_Jgba) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // Equivalent to 34 ^ Id.GetHashCode(), since 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_Jgba] Members

        /// <summary>
        /// Test for equality of two DMNAj_Jgbas.
        /// </summary>
        /// <param name="other">a DMNAj_Jgba instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_Jgba other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Matches on Id alone, with none of the runtime-type check the object overload makes.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
