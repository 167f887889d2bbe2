/*
 * Carries one party's registration data for a case as thirty string fields. The constructor starts
 * each at string.Empty, and a virtual property exposes each one without validation or conversion.
 * It derives from DMNUserBase and overrides State with a field of its own. Equality and hashing
 * depend only on the inherited Id, so field contents never affect whether two instances match or
 * which hash bucket they fall into.
 */
using System;
using ZTBLib;

namespace App.Common.Domain
{
    /// <summary>
    /// ConstructionUnitRecord entity.
    /// </summary>
    [Serializable]
    public class ConstructionUnitRecord : DMNUserBase, IEquatable<ConstructionUnitRecord>
    {
        #region Fields
        /// <summary>
        /// Fields map one to one onto properties with different names. For example, _ajbh backs
        /// CaseNumber, _qybh backs EnterpriseNumber and _dwqc backs UnitFullName.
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
        /// <summary>
        /// _xmjlid, _xmjlxm, _xmjlzsh and _xmjllxdh back ProjectManagerId, ProjectManagerName,
        /// ProjectManagerCertificate and ProjectManagerPhone. ProjectManagerId is held as a plain
        /// string and is not checked against any other record here.
        /// </summary>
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
        /// <summary>
        /// _state backs the overriding State property. Reads and writes of State on this class go
        /// to this field and do not call the base member.
        /// </summary>
        private string _state;
        #endregion
        #region Constructor
        public ConstructionUnitRecord()
        {
            // Every field, _state included, starts as string.Empty, so a new record returns ""
            // from every getter, State among them. Setters still accept null unchecked.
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
            _state = string.Empty;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Each property get returns its field and each set overwrites it. Phone, certificate and
        /// licence numbers are not trimmed, formatted or checked for format.
        /// </summary>
        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }

        public virtual string EnterpriseNumber
        {
            get { return _qybh; }
            set { _qybh = value; }
        }

        public virtual string UnitType
        {
            get { return _dwlx; }
            set { _dwlx = value; }
        }

        public virtual string SubcontractType
        {
            get { return _fblx; }
            set { _fblx = value; }
        }

        public virtual string UnitFullName
        {
            get { return _dwqc; }
            set { _dwqc = value; }
        }

        public virtual string LegalRepresentativeName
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

        public virtual string LegalRepresentativePhone
        {
            get { return _frlxdh; }
            set { _frlxdh = value; }
        }

        public virtual string TechnicalLeadName
        {
            get { return _jsfzrxm; }
            set { _jsfzrxm = value; }
        }

        public virtual string TechnicalLeadPhone
        {
            get { return _jsfzrlxdh; }
            set { _jsfzrlxdh = value; }
        }

        public virtual string EnterpriseQualificationLevel
        {
            get { return _qyzzdj; }
            set { _qyzzdj = value; }
        }

        public virtual string CertificateNumber
        {
            get { return _zsh; }
            set { _zsh = value; }
        }

        public virtual string EnterpriseSafetyLicenseNumber
        {
            get { return _qybqscxkzzh; }
            set { _qybqscxkzzh = value; }
        }

        public virtual string ProjectManagerId
        {
            get { return _xmjlid; }
            set { _xmjlid = value; }
        }

        public virtual string ProjectManagerName
        {
            get { return _xmjlxm; }
            set { _xmjlxm = value; }
        }

        public virtual string ProjectManagerCertificate
        {
            get { return _xmjlzsh; }
            set { _xmjlzsh = value; }
        }

        public virtual string ForemanCertificateNumber
        {
            get { return _blsgzzh; }
            set { _blsgzzh = value; }
        }

        public virtual string ProjectManagerPhone
        {
            get { return _xmjllxdh; }
            set { _xmjllxdh = value; }
        }

        public virtual string MainContractorName
        {
            get { return _zzbqyxm; }
            set { _zzbqyxm = value; }
        }

        public virtual string SiteSupervisorCertificateNumber
        {
            get { return _clsgzzh; }
            set { _clsgzzh = value; }
        }

        public virtual string MainContractorPhone
        {
            get { return _zzbqylxdh; }
            set { _zzbqylxdh = value; }
        }

        public virtual string OnSiteTechLead
        {
            get { return _xcjsfzr; }
            set { _xcjsfzr = value; }
        }

        public virtual string JobTitle
        {
            get { return _zc; }
            set { _zc = value; }
        }

        public virtual string OnSiteTechLeadPhone
        {
            get { return _xcjslxdh; }
            set { _xcjslxdh = value; }
        }

        public virtual string ConstructionOfficer
        {
            get { return _sgy; }
            set { _sgy = value; }
        }

        public virtual string QualityOfficer
        {
            get { return _zly; }
            set { _zly = value; }
        }

        public virtual string DocumentOfficer
        {
            get { return _ysy; }
            set { _ysy = value; }
        }

        public virtual string MaterialOfficer
        {
            get { return _cly; }
            set { _cly = value; }
        }

        /// <summary>
        /// Overriding State replaces the base implementation for this type. The getter returns
        /// _state and the setter assigns it, neither calling base.State.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        #endregion
        #region Object Overrides
        public override bool Equals(object obj)
        {
            // The same reference short-circuits to true before any Id comparison.
            if (this == obj) return true;
            // GetType() equality requires the exact same runtime class. A subclass instance
            // therefore never equals a ConstructionUnitRecord through this overload, even with a
            // matching Id.
            if (obj == null || obj.GetType() != GetType()) return false;
            var aj_AqjDsb_Sgdw = (ConstructionUnitRecord)obj;
            return aj_AqjDsb_Sgdw != null && Id == aj_AqjDsb_Sgdw.Id;
        }

        public override int GetHashCode()
        {
            int result = 57;
            // 27 ^ 57 equals 34, so the hash is 34 XOR Id's hash. For example, an Id hash of 100
            // gives 100 ^ 34 = 70. Only Id contributes, which lines up with both Equals overloads
            // comparing nothing but Id.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }

        /// <summary>
        /// Compare with another type.
        /// </summary>
        public virtual bool Equals(ConstructionUnitRecord other)
        {
            // With no operator overload in the class, == is reference equality. Unlike
            // Equals(object), this overload makes no runtime-type test, so any
            // ConstructionUnitRecord with an equal Id matches, a subclass instance included.
            if (other == this) return true;
            return other != null && Id == other.Id;
        }
        #endregion
    }
}
