/*
 * Holds one contractor record as settable string properties plus a creation time, on top of
 * DMNBase. DMNBase supplies the Id and the State member that this class overrides. The constructor
 * sets every string to empty and stamps the current local time, so a fresh instance returns no
 * null until a setter is given one. Identity rests on Id alone: both Equals overloads and
 * GetHashCode ignore every other property. Two instances with the same Id therefore compare equal
 * and hash alike even when their other fields differ. The class is marked Serializable, so its
 * private fields are carried along when it is serialized.
 */
using System;

namespace App.Common.Domain 
{
    /// <summary>
    /// Tmp_AQJDSB_SGDW ビジネス・クラスです.
    /// </summary>
    [Serializable]
    public class ConstructionContractor : DMNBase, IEquatable<ConstructionContractor>
    {
        /// <summary>
        /// Backing fields, one per property below. Each property reads and writes its field
        /// directly with no checks, so null, empty or text of any length is stored as given.
        /// </summary>
        private string _ajbh;
        private string _qybh;
        private string _dwlx;
        private string _fblx;
        private string _dwqc;
        private string _frdbxm;
        private string _dwdz;
        private string _lxdh;
        private string _frlxdh;
        private string _jsfzrxm;
        private string _jsfzrlxdh;
        private string _qyzzdj;
        private string _zsh;
        private string _qybqscxkzzh;
        private string _xmjlid;
        private string _xmjlxm;
        private string _xmjlzsh;
        private string _blsgzzh;
        private string _xmjllxdh;
        private string _zzbqyxm;
        private string _clsgzzh;
        private string _zzbqylxdh;
        private string _xcjsfzr;
        private string _zc;
        private string _xcjslxdh;
        private string _sgy;
        private string _zly;
        private string _ysy;
        private string _cly;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        /// <summary>
        /// Holds local time from DateTime.Now, not UTC. The constructor sets it once, and only the
        /// Createdate setter changes it afterwards.
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// Seeds defaults only. Neither the constructor nor any setter validates a value, so
        /// callers decide what an empty field means.
        /// </summary>
        public ConstructionContractor()
        {
            _ajbh = string.Empty;
            _qybh = string.Empty;
            _dwlx = string.Empty;
            _fblx = string.Empty;
            _dwqc = string.Empty;
            _frdbxm = string.Empty;
            _dwdz = string.Empty;
            _lxdh = string.Empty;
            _frlxdh = string.Empty;
            _jsfzrxm = string.Empty;
            _jsfzrlxdh = string.Empty;
            _qyzzdj = string.Empty;
            _zsh = string.Empty;
            _qybqscxkzzh = string.Empty;
            _xmjlid = string.Empty;
            _xmjlxm = string.Empty;
            _xmjlzsh = string.Empty;
            _blsgzzh = string.Empty;
            _xmjllxdh = string.Empty;
            _zzbqyxm = string.Empty;
            _clsgzzh = string.Empty;
            _zzbqylxdh = string.Empty;
            _xcjsfzr = string.Empty;
            _zc = string.Empty;
            _xcjslxdh = string.Empty;
            _sgy = string.Empty;
            _zly = string.Empty;
            _ysy = string.Empty;
            _cly = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
        }

        /// <summary>
        /// The same CaseNo property is declared on ConstructionUnit, SurveyUnit and TaskOpinion, so
        /// records of these types can carry a shared case number. Nothing here checks that the
        /// numbers match.
        /// </summary>
        public virtual string CaseNo
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }

        public virtual string EnterpriseCode
        {
            get { return _qybh; }
            set { _qybh = value; }
        }

        public virtual string UnitType
        {
            get { return _dwlx; }
            set { _dwlx = value; }
        }

        public virtual string PublishType
        {
            get { return _fblx; }
            set { _fblx = value; }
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

        public virtual string LegalRepPhone
        {
            get { return _frlxdh; }
            set { _frlxdh = value; }
        }

        public virtual string ChiefEngineerName
        {
            get { return _jsfzrxm; }
            set { _jsfzrxm = value; }
        }

        public virtual string ChiefEngineerPhone
        {
            get { return _jsfzrlxdh; }
            set { _jsfzrlxdh = value; }
        }

        public virtual string EnterpriseQualification
        {
            get { return _qyzzdj; }
            set { _qyzzdj = value; }
        }

        public virtual string CertificateNo
        {
            get { return _zsh; }
            set { _zsh = value; }
        }

        public virtual string EnterpriseSafetyPermitNo
        {
            get { return _qybqscxkzzh; }
            set { _qybqscxkzzh = value; }
        }

        /// <summary>
        /// Stored as a plain string like the rest. Nothing ties it to PmName or PmCertNo, so the
        /// three can be set independently and may disagree.
        /// </summary>
        public virtual string PmId
        {
            get { return _xmjlid; }
            set { _xmjlid = value; }
        }

        public virtual string PmName
        {
            get { return _xmjlxm; }
            set { _xmjlxm = value; }
        }

        public virtual string PmCertNo
        {
            get { return _xmjlzsh; }
            set { _xmjlzsh = value; }
        }

        public virtual string SiteCertNo
        {
            get { return _blsgzzh; }
            set { _blsgzzh = value; }
        }

        public virtual string PmPhone
        {
            get { return _xmjllxdh; }
            set { _xmjllxdh = value; }
        }

        public virtual string QualifiedCompanyName
        {
            get { return _zzbqyxm; }
            set { _zzbqyxm = value; }
        }

        public virtual string SupervisorCertNo
        {
            get { return _clsgzzh; }
            set { _clsgzzh = value; }
        }

        public virtual string QualifiedCompanyPhone
        {
            get { return _zzbqylxdh; }
            set { _zzbqylxdh = value; }
        }

        public virtual string SiteChiefName
        {
            get { return _xcjsfzr; }
            set { _xcjsfzr = value; }
        }

        public virtual string SiteTitle
        {
            get { return _zc; }
            set { _zc = value; }
        }

        public virtual string SitePhone
        {
            get { return _xcjslxdh; }
            set { _xcjslxdh = value; }
        }

        public virtual string ConstructorName
        {
            get { return _sgy; }
            set { _sgy = value; }
        }

        public virtual string QualityOfficer
        {
            get { return _zly; }
            set { _zly = value; }
        }

        public virtual string BudgetOfficer
        {
            get { return _ysy; }
            set { _ysy = value; }
        }

        public virtual string MaterialOfficer
        {
            get { return _cly; }
            set { _cly = value; }
        }

        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        /// <summary>
        /// Overrides the State member declared on DMNBase and keeps the value in this class's own
        /// field. Code holding a DMNBase reference therefore reads and writes this field.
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

        /// <summary>
        /// Settable, so a caller can replace the construction-time stamp with any value, earlier or
        /// later.
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        /// <summary>
        /// The same reference returns true at once. Otherwise the runtime types must match exactly,
        /// so an instance of a class derived from this one never equals a plain instance through
        /// this overload, even with the same Id. After that, only the two Id values decide the
        /// result.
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
            var other = (ConstructionContractor)obj;
            return other != null && Id == other.Id;
        }

        /// <summary>
        /// 27 and 57 are constants, so the result is just 34 XOR the Id hash (27 ^ 57: 011011 ^
        /// 111001 = 100010 = 34). Objects equal by Id therefore share a hash, as dictionaries and
        /// hash sets need. Changing Id while an instance sits in such a collection leaves it filed
        /// under its old hash.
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
        /// Unlike the object overload, this one checks no runtime type, so a derived instance with
        /// the same Id counts as equal here. A null argument returns false.
        /// </summary>
        public virtual bool Equals(ConstructionContractor other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            return other != null && Id == other.Id;
        }
    }
}
