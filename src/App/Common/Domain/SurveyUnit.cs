/*
 * Holds one unit record for a case: type, full name, legal representative, address, phone,
 * qualification level, certificate number, and the project lead with phone. It also carries
 * operator, state, login and creation-time fields. The constructor leaves every string empty and
 * records the current local time. Identity is the DMNBase Id: Equals and GetHashCode look at
 * nothing else. Two records with the same Id but different details are therefore treated as one
 * object in sets and dictionaries.
 */
using System;

namespace App.Common.Domain
{
    /// <summary>
    /// Tmp_AQJDSB_KCDW ビジネス・クラスです.
    /// </summary>
    [Serializable]
    public class SurveyUnit : DMNBase, IEquatable<SurveyUnit>
    {
        /// <summary>
        /// Backing fields read and written directly by the properties, with no checks on content or
        /// length.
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
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        /// <summary>
        /// Set to local time at construction; Createdate can overwrite it.
        /// </summary>
        private DateTime _createdate;
        public SurveyUnit()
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
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
        }

        public virtual string CaseNo
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }

        /// <summary>
        /// A free-form string; nothing here limits it to a fixed list of values.
        /// </summary>
        public virtual string UnitType
        {
            get { return _dwlx; }
            set { _dwlx = value; }
        }

        public virtual string UnitFullName
        {
            get { return _dwqc; }
            set { _dwqc = value; }
        }

        public virtual string LegalRepName
        {
            get { return _frdbxm; }
            set { _frdbxm = value; }
        }

        public virtual string UnitAddress
        {
            get { return _dwdz; }
            set { _dwdz = value; }
        }

        public virtual string ContactPhone
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }

        public virtual string QualificationLevel
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }

        public virtual string CertificateNo
        {
            get { return _zsh; }
            set { _zsh = value; }
        }

        public virtual string ProjectLeadName
        {
            get { return _xmfzrxm; }
            set { _xmfzrxm = value; }
        }

        public virtual string LeadPhone
        {
            get { return _fzrlxdh; }
            set { _fzrlxdh = value; }
        }

        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        /// <summary>
        /// Overrides DMNBase's State so the inherited member uses this class's own field.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }

        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }

        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        /// <summary>
        /// Returns true for the same reference. Otherwise it needs an exact runtime type match and
        /// then compares only Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            var other = (SurveyUnit)obj;
            return other != null && Id == other.Id;
        }

        /// <summary>
        /// Always 34 XOR the Id hash (27 ^ 57 = 34), which keeps objects that are equal by Id
        /// hashing alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = 57;

                result = 27 ^ result ^ Id.GetHashCode();

                return result;
            }
        }

        /// <summary>
        /// No runtime type check here, unlike the object overload. Returns false for null and
        /// otherwise compares Id.
        /// </summary>
        public virtual bool Equals(SurveyUnit other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            return other != null && Id == other.Id;
        }
    }
}
