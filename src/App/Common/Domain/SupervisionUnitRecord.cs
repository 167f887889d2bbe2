/*
 * Holds one supervision filing for a supervising unit under a case. It stores the unit's code,
 * type, full name, legal representative, address, phone, qualification level and certificate, plus
 * the name, certificate number and phone of two named roles. It also keeps a specialty list and
 * source, an operator, login id and name, a creation date, a separate supervisor id and a state
 * flag. Every property is a plain pass-through to its own private field, and equality and hashing
 * rely only on the inherited Id.
 */
using System;

namespace App.Common.Domain
{
	/// <summary>
	/// 监督申报-监理单位
	/// </summary>
	[Serializable]
	public class SupervisionUnitRecord : DMNBase, IEquatable<SupervisionUnitRecord>
	{
		public SupervisionUnitRecord()
		{
            _ajbh = string.Empty;
            _qybh = string.Empty;
            _dwlx = string.Empty;
            _dwqc = string.Empty;
            _frdbxm = string.Empty;
            _dwdz = string.Empty;
            _lxdh = string.Empty;
            _zzdj = string.Empty;
            _zsh = string.Empty;
            _xmzjid = string.Empty;
            _xmzjxm = string.Empty;
            _xmzjsgzh = string.Empty;
            _xmzjlxdh = string.Empty;
            _zjdbxm = string.Empty;
            _zjdbsgzh = string.Empty;
            _zjdblxdh = string.Empty;
            _zyjls = string.Empty;
            _zyjly = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            // Every string starts empty and Createdate takes the construction time, so a record
            // that is saved without setting Createdate carries the moment it was instantiated.
            _createdate = System.DateTime.Now;
            _xmjlid= string.Empty;
		}
		#region 属性变量声明。
        private string _ajbh;
        private string _qybh;
        private string _dwlx;
        private string _dwqc;
        private string _frdbxm;
        private string _dwdz;
        private string _lxdh;
        private string _zzdj;
        private string _zsh;
        private string _xmzjid;
        private string _xmzjxm;
        private string _xmzjsgzh;
        private string _xmzjlxdh;
        private string _zjdbxm;
        private string _zjdbsgzh;
        private string _zjdblxdh;
        private string _zyjls;
        private string _zyjly;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        private System.DateTime _createdate;
        private string _xmjlid;
        #endregion

        public virtual string CaseNumber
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
        public virtual string QualificationLevel
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }
        public virtual string CertificateNumber
        {
            get { return _zsh; }
            set { _zsh = value; }
        }
        /// <summary>
        /// ProjectSafetyOfficerId is backed by _xmzjid, while SupervisorId is backed by a different
        /// field, _xmjlid; the two ids are set independently.
        /// </summary>
        public virtual string ProjectSafetyOfficerId
        {
            get { return _xmzjid; }
            set { _xmzjid = value; }
        }
        public virtual string ProjectSafetyOfficerName
        {
            get { return _xmzjxm; }
            set { _xmzjxm = value; }
        }
        public virtual string ProjectSafetyOfficerCertNumber
        {
            get { return _xmzjsgzh; }
            set { _xmzjsgzh = value; }
        }
        public virtual string ProjectSafetyOfficerPhone
        {
            get { return _xmzjlxdh; }
            set { _xmzjlxdh = value; }
        }
        public virtual string ChiefSupervisorName
        {
            get { return _zjdbxm; }
            set { _zjdbxm = value; }
        }
        public virtual string ChiefSupervisorCertNumber
        {
            get { return _zjdbsgzh; }
            set { _zjdbsgzh = value; }
        }
        public virtual string ChiefSupervisorPhone
        {
            get { return _zjdblxdh; }
            set { _zjdblxdh = value; }
        }
        public virtual string SpecialtyList
        {
            get { return _zyjls; }
            set { _zyjls = value; }
        }
        public virtual string SpecialtySource
        {
            get { return _zyjly; }
            set { _zyjly = value; }
        }
        /// <summary>
        /// Operater keeps its spelling as a public property name, so renaming it changes the
        /// class's public surface.
        /// </summary>
        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }
        /// <summary>
        /// 状态位：0　正常，1　删除
        /// </summary>
        public override string State
        {
            // State is backed by _state and starts empty, neither the documented 0 nor 1, until a
            // caller assigns it.
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Loginid and Loginname are stored as separate strings, and nothing here checks that they
        /// belong to the same login.
        /// </summary>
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
        public virtual System.DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        public virtual string SupervisorId
        {
            // Backed by _xmjlid, which the constructor sets to empty along with the other strings.
            get { return _xmjlid; }
            set { _xmjlid = value; }
        }
		#region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (SupervisionUnitRecord)obj;
            // Only the exact runtime type and the inherited Id count; a filing for the same case
            // and unit under another Id is unequal.
            return t != null && Id == t.Id;
        }
		public override int GetHashCode()
		{
			var result = 57; 
			// 27 ^ 57 is 34, so the hash is 34 XOR the hash of Id, and Id must be non-null.
			result = 27 ^ result ^ Id.GetHashCode();
			return result;
		}
		public virtual bool Equals(SupervisionUnitRecord other)
		{
			if (object.ReferenceEquals(other, this)) return true;
			// This overload has no runtime type check, so a derived instance with the same Id is
			// equal here but not through Equals(object).
			return null != other && Id == other.Id;
		}
		#endregion
	}
}
