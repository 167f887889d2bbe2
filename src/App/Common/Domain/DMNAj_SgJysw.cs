/*
 * Holds a DMNBase record of seven strings, State among them, and two DateTime values, and only the
 * inherited Id identifies it. The constructor empties every string and stamps Shsj and Jyrq with
 * the local time. The properties are unchecked pass-throughs, and both Equals overloads and
 * GetHashCode look at Id alone, so Tbbh, Kblx and the other values never affect equality or hash
 * placement.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    /// <summary>
    /// Marks the type for field-based runtime serialization, so the nine private fields below are
    /// written with an instance.
    /// </summary>
    [Serializable]
    public class DMNAj_SgJysw : DMNBase, IEquatable<DMNAj_SgJysw>
    {
        /// <summary>
        /// ZgId and Tbbh are plain stored strings. Neither one is compared, so only the inherited
        /// Id separates two records.
        /// </summary>
        private string _zgId;
        private string _tbbh;
        private string _kblx;
        private string _kbbt;
        private string _state;
        private DateTime _shsj;
        private string _bz;
        private string _jyr;
        private DateTime _jyrq;

        #region Constructors

        public DMNAj_SgJysw() 
        {
            _zgId = string.Empty;
            _tbbh = string.Empty;
            _kblx = string.Empty;
            _kbbt = string.Empty;
            _state = string.Empty;
            // Shsj and Jyrq come from two separate DateTime.Now calls, so they can differ by the
            // short gap between them. Both are local times, not DateTime.MinValue.
            _shsj = DateTime.Now;
            _bz = string.Empty;
            _jyr = string.Empty;
            _jyrq = DateTime.Now;
        }

        #endregion

        #region Public Properties

        virtual public string ZgId
        {
            get { return _zgId; }
            set { _zgId = value;}
        }
        virtual public string Tbbh
        {
            get { return _tbbh; }
            set { _tbbh = value;}
        }
        virtual public string Kblx
        {
            get { return _kblx; }
            set { _kblx = value;}
        }
        virtual public string Kbbt
        {
            get { return _kbbt; }
            set { _kbbt = value;}
        }
        /// <summary>
        /// Overrides the inherited State, so base-typed callers see this _state, which begins as
        /// "".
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


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_SgJyswes.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // The exact GetType comparison makes a subclass instance unequal here, even with the
            // same Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_SgJysw castObj = (DMNAj_SgJysw) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // 27 ^ 57 is 34, so the value is 34 ^ Id.GetHashCode().
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_SgJysw] Members

        /// <summary>
        /// Test for equality of two DMNAj_SgJyswes.
        /// </summary>
        /// <param name="other">a DMNAj_SgJysw instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_SgJysw other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Has no runtime-type check, so a subclass instance with a matching Id returns true
            // here but false from Equals(object).
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
