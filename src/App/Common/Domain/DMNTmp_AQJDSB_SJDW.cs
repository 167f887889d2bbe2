/*
 * Holds a DMNBase record of fifteen strings, State among them, and one DateTime, and only the
 * inherited Id identifies it. The constructor empties every string and stamps Createdate with the
 * local time, and each property simply stores and returns its field. Both Equals overloads and
 * GetHashCode consult Id alone, so records with matching Ajbh, Dwqc, Loginid or any other value
 * are still unequal when their Ids differ.
 */
using System;
using System.Xml.Serialization;


namespace App.Common.Domain
{
    /// <summary>
    /// Marks the type for field-based runtime serialization, so the sixteen private fields declared
    /// below are written with an instance.
    /// </summary>
    [Serializable]
    public class DMNTmp_AQJDSB_SJDW : DMNBase, IEquatable<DMNTmp_AQJDSB_SJDW>
    {
        /// <summary>
        /// Ajbh is a plain stored string and, like every field here, is ignored by Equals and
        /// GetHashCode.
        /// </summary>
        private string _ajbh;
        private string _dwlx;
        private string _dwqc;
        private string _frdbxm;
        private string _dwdz;
        private string _lxdh;
        private string _zzdj;
        private string _zsh;
        private string _xmfzrxm;
        private string _fzrlxdh;
        private string _tsbgbh;
        /// <summary>
        /// Operater, Loginid and Loginname are stored exactly as given, with no validation or
        /// trimming.
        /// </summary>
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        /// <summary>
        /// As a DateTime this is never null; until it is set, it holds the moment of construction.
        /// </summary>
        private DateTime _createdate;

        #region Constructors

        public DMNTmp_AQJDSB_SJDW() 
        {
            _ajbh = string.Empty;
            _dwlx = string.Empty;
            _dwqc = string.Empty;
            _frdbxm = string.Empty;
            _dwdz = string.Empty;
            _lxdh = string.Empty;
            _zzdj = string.Empty;
            _zsh = string.Empty;
            _xmfzrxm = string.Empty;
            _fzrlxdh = string.Empty;
            _tsbgbh = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            // Local time from DateTime.Now, so a record made at 11:20 reports Createdate as 11:20
            // that day until it is reassigned.
            _createdate = DateTime.Now;
        }

        #endregion

        #region Public Properties

        virtual public string Ajbh
        {
            get { return _ajbh; }
            set { _ajbh = value;}
        }
        virtual public string Dwlx
        {
            get { return _dwlx; }
            set { _dwlx = value;}
        }
        virtual public string Dwqc
        {
            get { return _dwqc; }
            set { _dwqc = value;}
        }
        virtual public string Frdbxm
        {
            get { return _frdbxm; }
            set { _frdbxm = value;}
        }
        virtual public string Dwdz
        {
            get { return _dwdz; }
            set { _dwdz = value;}
        }
        virtual public string Lxdh
        {
            get { return _lxdh; }
            set { _lxdh = value;}
        }
        virtual public string Zzdj
        {
            get { return _zzdj; }
            set { _zzdj = value;}
        }
        virtual public string Zsh
        {
            get { return _zsh; }
            set { _zsh = value;}
        }
        virtual public string Xmfzrxm
        {
            get { return _xmfzrxm; }
            set { _xmfzrxm = value;}
        }
        virtual public string Fzrlxdh
        {
            get { return _fzrlxdh; }
            set { _fzrlxdh = value;}
        }
        virtual public string Tsbgbh
        {
            get { return _tsbgbh; }
            set { _tsbgbh = value;}
        }
        virtual public string Operater
        {
            get { return _operater; }
            set { _operater = value;}
        }
        /// <summary>
        /// Overrides the inherited State, so base-typed code reads and writes this _state, which
        /// starts as "".
        /// </summary>
        override public string State
        {
            get { return _state; }
            set { _state = value;}
        }
        virtual public string Loginid
        {
            get { return _loginid; }
            set { _loginid = value;}
        }
        virtual public string Loginname
        {
            get { return _loginname; }
            set { _loginname = value;}
        }
        virtual public DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value;}
        }


        #endregion




        #region Object Members

        /// <summary>
        /// Test for equality of two DMNTmp_AQJDSB_SJDWs.
        /// </summary>
        /// <param name="obj">an object to test for equality against.</param>
        public override bool Equals (object obj) 
        {
            if (this == obj) 
            {
                return true;
            }
            // Checks obj for null before calling GetType, then requires the exact runtime type, so
            // subclass instances are unequal here whatever their Id.
            if ((obj == null) || (obj.GetType () != this.GetType ())) 
            {
                return false;
            }
            DMNTmp_AQJDSB_SJDW castObj = (DMNTmp_AQJDSB_SJDW) obj;
            return (castObj != null) &&
                (this.Id == castObj.Id);
        }

        /// <summary>
        /// Return the HashCode for this instance.
        /// </summary>
        public override int GetHashCode() 
        {
            int hash = 57;
            // Since 27 ^ 57 is 34, the result is 34 ^ Id.GetHashCode(). Changing Id while the
            // instance sits in a hashed collection leaves it under the old hash.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        #endregion


        #region IEquatable[Tmp_AQJDSB_SJDW] Members

        /// <summary>
        /// Test for equality of two DMNTmp_AQJDSB_SJDWs.
        /// </summary>
        /// <param name="other">a DMNTmp_AQJDSB_SJDW instance to test for Equals.</param>
        public virtual bool Equals(DMNTmp_AQJDSB_SJDW other) 
        {
            if (other == this) 
            {
                return true;
            }
            // Compares Id only and skips the runtime-type check, so it can return true where
            // Equals(object) returns false.
            return (other != null) &&
                (this.Id == other.Id);
        }

        #endregion
    }
}
