/*
 * Holds a DMNBase record of thirteen strings, one DateTime and a State override, and only the
 * inherited Id identifies it. The constructor empties the strings, stamps Qfrq with the local time
 * and sets State to "0" instead of an empty string. The properties pass values through unchecked,
 * and both Equals overloads and GetHashCode consult Id alone.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    /// <summary>
    /// Marks the type for the runtime's field-based serializers, so the private fields below are
    /// written with an instance.
    /// </summary>
    [Serializable]
    public class DMNAj_JlJc : DMNBase, IEquatable<DMNAj_JlJc>
    {
        /// <summary>
        /// Jcid is stored like any other field. It plays no part in Equals or GetHashCode, so two
        /// records with the same Jcid but different Ids are unequal.
        /// </summary>
        private string _jcid;
        private string _ajbh;
        private string _gcmc;
        private string _xxjd;
        /// <summary>
        /// As a DateTime this is never null; on a fresh instance it holds the construction time.
        /// </summary>
        private DateTime _qfrq;
        private string _xmjlid;
        private string _aqy;
        private string _jl;
        private string _yzdb;
        private string _jsdw;
        private string _sgdw;
        private string _jldw;
        private string _jllx;
        private string _zyyh;
        private string _state;

        #region Constructors

        public DMNAj_JlJc() 
        {
            _jcid = string.Empty;
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _xxjd = string.Empty;
            // DateTime.Now gives local time, so an instance built at 08:15 reports Qfrq as 08:15
            // that day until it is reassigned.
            _qfrq = DateTime.Now;
            _xmjlid = string.Empty;
            _aqy = string.Empty;
            _jl = string.Empty;
            _yzdb = string.Empty;
            _jsdw = string.Empty;
            _sgdw = string.Empty;
            _jldw = string.Empty;
            _jllx = string.Empty;
            _zyyh = string.Empty;
            // State starts at the string "0", so code that looks for an empty State will not treat
            // a new instance as unset.
            _state = "0";
        }

        #endregion

        #region Public Properties

        virtual public string Jcid
        {
            get { return _jcid; }
            set { _jcid = value;}
        }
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
        virtual public string Xxjd
        {
            get { return _xxjd; }
            set { _xxjd = value;}
        }
        virtual public DateTime Qfrq
        {
            get { return _qfrq; }
            set { _qfrq = value;}
        }
        virtual public string Xmjlid
        {
            get { return _xmjlid; }
            set { _xmjlid = value;}
        }
        virtual public string Aqy
        {
            get { return _aqy; }
            set { _aqy = value;}
        }
        virtual public string Jl
        {
            get { return _jl; }
            set { _jl = value;}
        }
        virtual public string Yzdb
        {
            get { return _yzdb; }
            set { _yzdb = value;}
        }
        virtual public string Jsdw
        {
            get { return _jsdw; }
            set { _jsdw = value;}
        }
        virtual public string Sgdw
        {
            get { return _sgdw; }
            set { _sgdw = value;}
        }
        virtual public string Jldw
        {
            get { return _jldw; }
            set { _jldw = value;}
        }
        virtual public string Jllx
        {
            get { return _jllx; }
            set { _jllx = value;}
        }
        virtual public string Zyyh
        {
            get { return _zyyh; }
            set { _zyyh = value;}
        }
        /// <summary>
        /// Overrides the inherited State, so base-typed code reads and writes this _state,
        /// including its "0" default.
        /// </summary>
        override public string State
        {
            get { return _state; }
            set { _state = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_JlJcs.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // Requires the exact runtime type, so a subclass instance with a matching Id is still
            // unequal here.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_JlJc castObj = (DMNAj_JlJc) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // 27 ^ 57 is 34, so this returns 34 ^ Id.GetHashCode(), and equal Ids always hash
            // alike.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_JlJc] Members

        /// <summary>
        /// Test for equality of two DMNAj_JlJcs.
        /// </summary>
        /// <param name="other">a DMNAj_JlJc instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_JlJc other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Compares Id only, with no runtime-type check, so it can disagree with Equals(object)
            // when other is a subclass instance.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
