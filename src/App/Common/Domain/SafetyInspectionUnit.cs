/*
 * Holds one unit attached to a case: the unit's type and full name, legal representative, address,
 * phone, qualification, certificate, project lead and report number. It is a serializable entity
 * built on DMNUserBase. Each property maps straight onto a private string field, and State
 * overrides the base member. The constructor sets all twelve fields to empty, and nothing checks
 * phone or certificate formats. Equality and hashing use only the inherited Id.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类SafetyInspectionUnit。
	/// </summary>
    [Serializable]
    public class SafetyInspectionUnit : DMNUserBase, IEquatable<SafetyInspectionUnit>
    {
        #region 定义变量
        /// <summary>
        /// Twelve string fields, each backing one property; CaseNumber is what links a unit to its
        /// case.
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
        private string _state;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SafetyInspectionUnit()
        {
            // All fields start empty rather than null.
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
            _state = string.Empty;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   案件编号
        /// </summary>
        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        /// <summary>
        ///说明:   单位类型
        /// </summary>
        public virtual string UnitType
        {
            get { return _dwlx; }
            set { _dwlx = value; }
        }
        /// <summary>
        ///说明:   单位全称
        /// </summary>
        public virtual string UnitFullName
        {
            get { return _dwqc; }
            set { _dwqc = value; }
        }
        /// <summary>
        ///说明:   法定代表人姓名
        /// </summary>
        public virtual string LegalRepresentative
        {
            get { return _frdbxm; }
            set { _frdbxm = value; }
        }
        /// <summary>
        ///说明:   单位地址
        /// </summary>
        public virtual string UnitAddress
        {
            get { return _dwdz; }
            set { _dwdz = value; }
        }
        /// <summary>
        ///说明:   联系电话
        /// </summary>
        public virtual string ContactPhone
        {
            // Phone numbers are free text; any string, including null, is stored as given.
            get { return _lxdh; }
            set { _lxdh = value; }
        }
        /// <summary>
        ///说明:   资质等级
        /// </summary>
        public virtual string QualificationLevel
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }
        /// <summary>
        ///说明:   证书号
        /// </summary>
        public virtual string CertificateNumber
        {
            get { return _zsh; }
            set { _zsh = value; }
        }
        /// <summary>
        ///说明:   项目负责人姓名
        /// </summary>
        public virtual string ProjectManagerName
        {
            get { return _xmfzrxm; }
            set { _xmfzrxm = value; }
        }
        /// <summary>
        ///说明:   负责人联系电话
        /// </summary>
        public virtual string ManagerPhone
        {
            get { return _fzrlxdh; }
            set { _fzrlxdh = value; }
        }
        /// <summary>
        ///说明:   报告编号
        /// </summary>
        public virtual string ReportCode
        {
            get { return _tsbgbh; }
            set { _tsbgbh = value; }
        }
        /// <summary>
        ///说明:   状态
        /// </summary>
        public override string State
        {
            // The override sends base-typed access to _state.
            get { return _state; }
            set { _state = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// Null, or a different exact runtime type, is never equal.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			SafetyInspectionUnit castObj = (SafetyInspectionUnit)obj; 
			// Only Id is compared; two units with the same CaseNumber and UnitType stay distinct
			// when their Ids differ.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The result is 34 XOR Id's hash, since 27 XOR 57 is 34.
			int hash = 57; 
			hash = 27 ^ hash ^ Id.GetHashCode();
			return hash;
		}
        #endregion

        #region 接口的方法
        /// <summary>
        /// 指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public virtual bool Equals(SafetyInspectionUnit other)
		{
			// This overload has no type check, so a derived instance with the same Id is equal.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
