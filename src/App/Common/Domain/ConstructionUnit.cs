/*
 * Holds one unit record for a case: full name, legal representative, address and phone, the
 * project lead's name, title and phone, and a planning permit number. It also carries operator,
 * state, login and creation-time fields. Every string starts empty and the creation time is
 * stamped at construction. Equality and hashing rest only on the Id inherited from DMNBase, so
 * every other field is ignored by Equals and GetHashCode.
 */
using System;

namespace App.Common.Domain
{
    /// <summary>
    /// Tmp_AQJDSB_JSDW ビジネス・クラスです.
    /// </summary>
    [Serializable]
    public class ConstructionUnit : DMNBase, IEquatable<ConstructionUnit>
    {
        /// <summary>
        /// Backing fields with no validation in their setters. Strings begin as empty in the
        /// constructor below rather than null.
        /// </summary>
        private string _ajbh;
        private string _dwqc;
        private string _frdbxm;
        private string _dwdz;
        private string _lxdh;
        private string _gcfzrxm;
        private string _gcfzrzc;
        private string _gcfzrlxdh;
        private string _gcghxkz;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        /// <summary>
        /// Local time from DateTime.Now at construction; it can be replaced through Createdate.
        /// </summary>
        private DateTime _createdate;
        public ConstructionUnit()
        {
            _ajbh = string.Empty;
            _dwqc = string.Empty;
            _frdbxm = string.Empty;
            _dwdz = string.Empty;
            _lxdh = string.Empty;
            _gcfzrxm = string.Empty;
            _gcfzrzc = string.Empty;
            _gcfzrlxdh = string.Empty;
            _gcghxkz = string.Empty;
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

        /// <summary>
        /// Free text, with no link checked against LeadTitle or LeadPhone.
        /// </summary>
        public virtual string ProjectLeadName
        {
            get { return _gcfzrxm; }
            set { _gcfzrxm = value; }
        }

        public virtual string LeadTitle
        {
            get { return _gcfzrzc; }
            set { _gcfzrzc = value; }
        }

        public virtual string LeadPhone
        {
            get { return _gcfzrlxdh; }
            set { _gcfzrlxdh = value; }
        }

        public virtual string PlanningPermitNo
        {
            get { return _gcghxkz; }
            set { _gcghxkz = value; }
        }

        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        /// <summary>
        /// Overrides DMNBase's State so that the inherited member reads and writes this class's own
        /// field.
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
        /// Requires an exact runtime type match before comparing Id, so a subclass instance is
        /// never equal through this overload.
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
            var other = (ConstructionUnit)obj;
            return other != null && Id == other.Id;
        }

        /// <summary>
        /// Always 34 XOR the Id hash, since 27 ^ 57 is 34. Objects equal by Id therefore land in
        /// the same hash bucket.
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
        /// Skips the type check done by the object overload. Returns false for null and otherwise
        /// compares Id only.
        /// </summary>
        public virtual bool Equals(ConstructionUnit other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            return other != null && Id == other.Id;
        }
    }

}
