/*
 * Holds a DMNUserBase record of nineteen strings and one DateTime, and only the inherited Id
 * decides its identity. The constructor empties every string and stamps Qfrq with the local time,
 * and each property simply stores and returns its field. Equals and GetHashCode read Id and
 * nothing else, so Jcid, Ajbh and the other fields can change freely without moving an instance to
 * another hash bucket.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    /// <summary>
    /// Marks the type for field-based runtime serialization, so the twenty private fields declared
    /// below are written with the instance.
    /// </summary>
    [Serializable]
    public class DMNAj_Jgsjc : DMNUserBase, IEquatable<DMNAj_Jgsjc>
    {
        /// <summary>
        /// Jcid is an ordinary stored string. Equals and GetHashCode never consult it; they compare
        /// the inherited Id instead.
        /// </summary>
        private string _jcid;
        private string _ajbh;
        private string _gcmc;
        private string _xxjd;
        /// <summary>
        /// As a DateTime this is never null; until it is set, it holds the moment the constructor
        /// ran.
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
        private string _qfr;
        private string _state;
		private string _zgcs ; 
		private string _yhlx ; 
		private string _qybh ; 
		private string _szqy ; 

        #region Constructors

        public DMNAj_Jgsjc() 
        {
            _jcid = string.Empty;
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _xxjd = string.Empty;
            // Uses local time through DateTime.Now, so a record created at 14:05 reports Qfrq as
            // 14:05 that day until a caller assigns another value.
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
            _qfr = string.Empty;
            _state = string.Empty;
			// These four fields start empty like the rest, so every string getter returns "" on a
			// fresh instance.
			_zgcs = string.Empty ; 
			_yhlx = string.Empty ; 
			_qybh = string.Empty ; 
			_szqy = string.Empty ; 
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
        virtual public string Qfr
        {
            get { return _qfr; }
            set { _qfr = value;}
        }
        virtual public string State
        {
            get { return _state; }
            set { _state = value;}
        }
        virtual public string Zgcs
        {
            get { return _zgcs; }
            set { _zgcs = value;}
        }
        virtual public string Yhlx
        {
            get { return _yhlx; }
            set { _yhlx = value;}
        }
        virtual public string Qybh
        {
            get { return _qybh; }
            set { _qybh = value;}
        }
        virtual public string Szqy
        {
            get { return _szqy; }
            set { _szqy = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNAj_Jgsjcs.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            // The first check returns true for the very same instance without reading Id.
            if (this == obj) 
            {
                return true;
            }
            // An exact GetType match is required, so a subclass instance is never equal here, even
            // with the same Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNAj_Jgsjc castObj = (DMNAj_Jgsjc) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            // The result reduces to 34 ^ Id.GetHashCode(), because 27 ^ 57 is 34. Changing Id
            // after the instance is stored in a hashed collection leaves it filed under the old
            // hash.
            int hash = 57;
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Aj_Jgsjc] Members

        /// <summary>
        /// Test for equality of two DMNAj_Jgsjcs.
        /// </summary>
        /// <param name="other">a DMNAj_Jgsjc instance to test for Equals.</param>
        public virtual bool Equals(DMNAj_Jgsjc other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Compares Id only and skips the runtime-type check, so for a subclass argument it can
            // return true where Equals(object) returns false.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
