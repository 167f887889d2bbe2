/*
 * Holds a DMNBase record of two strings, two DateTime values and a State override, and only the
 * inherited Id identifies it. The constructor empties the strings, stamps Jsrq and Gzrq with the
 * local time and sets State to "0". Both Equals overloads and GetHashCode read Id alone.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    [Serializable]
    public class DMNAj_wxyjsd : DMNBase, IEquatable<DMNAj_wxyjsd>
    {
        private string _wxyssid;
        private DateTime _jsrq;
        private string _xmzj;
        private DateTime _gzrq;
        /// <summary>
        /// Holds the State override's value, which defaults to "0" rather than an empty string.
        /// </summary>
        private string _state;

        #region Constructors

        public DMNAj_wxyjsd() 
        {
            _wxyssid = string.Empty;
            // Jsrq and Gzrq are read from separate DateTime.Now calls, so they may differ
            // slightly. A record built at 10:00 shows about 10:00 in both until they are set.
            _jsrq = DateTime.Now;
            _xmzj = string.Empty;
            _gzrq = DateTime.Now;
            // Because State starts as "0", a test for an empty State does not match a new
            // instance.
            _state = "0";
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
        override public string State
        {
            get { return _state; }
            set { _state = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_wxyjsds.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // The exact runtime-type match makes a subclass instance unequal here, whatever its
            // Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_wxyjsd castObj = (DMNAj_wxyjsd) obj;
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


        #region IEquatable[Aj_wxyjsd] Members

        /// <summary>
        /// Test for equality of two DMNAj_wxyjsds.
        /// </summary>
        /// <param name="other">a DMNAj_wxyjsd instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_wxyjsd other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Checks Id only, with no runtime-type test.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
