/*
 * Describes one construction project as a serializable DMNBase entity. The fields hold
 * registration and permit numbers, location, type, planned dates, area, cost, the units involved,
 * and the name, phone and certificate number of each key person. Every property is a direct
 * get/set on its field, except that State overrides the base member so that base-typed code also
 * reaches this class's storage. The constructor sets strings to empty, both doubles to 0 and
 * DeclarationDate to the current local time. Equality and hashing use only the inherited Id.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类ProjectInfo。
	/// </summary>
    [Serializable]
    public class ProjectInfo : DMNBase, IEquatable<ProjectInfo>
    {
        #region 定义变量
        /// <summary>
        /// Thirty fields: twenty-seven strings, two doubles (area and total cost) and one DateTime
        /// (declaration date).
        /// </summary>
        private string _jdzch;
        private string _sgxkz;
        private string _gcmc;
        private string _gcdd;
        private string _gclx;
        private string _yGclx;
        private string _sblx;
        /// <summary>
        /// Planned start and end dates are strings, not DateTime, so they hold whatever format the
        /// caller writes and start empty.
        /// </summary>
        private string _jhkgrq;
        private string _jhjgrq;
        /// <summary>
        /// The floor area and the total cost are doubles starting at 0; no sign or range is
        /// checked.
        /// </summary>
        private double _jzzmj;
        private string _jglx;
        private string _szdq;
        private string _state;
        /// <summary>
        /// The declaration date defaults to construction time, while the planned dates above start
        /// empty.
        /// </summary>
        private DateTime _sbrq;
        private string _jsdw;
        private string _sgdwBh;
        private string _sgdw;
        /// <summary>
        /// The _xmjl fields back the Supervisor* properties, the _xmzj fields back the
        /// ProjectManager* properties, and the _aqy fields back the SafetyOfficer* properties; keep
        /// the id, name, phone and certificate number of one person within the same prefix when
        /// editing.
        /// </summary>
        private string _xmjlId;
        private string _xmjlXm;
        private string _xmjlLxdh;
        private string _aqyXm;
        private string _aqyLxdh;
        private string _jldw;
        private string _xmzjId;
        private string _xmzjXm;
        private string _xmzjLxdh;
        private double _gczzj;
        /// <summary>
        /// Certificate numbers sit apart from the other person fields but follow the same prefixes:
        /// _xmzjzsh is ProjectManagerCertNo, _xmjlzsh is SupervisorCertNo and _aqyzsh is
        /// SafetyOfficerCertNo.
        /// </summary>
        private string _xmzjzsh;
        private string _xmjlzsh;
        private string _aqyzsh;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectInfo()
        {
            _jdzch = string.Empty;
            _sgxkz = string.Empty;
            _gcmc = string.Empty;
            _gcdd = string.Empty;
            _gclx = string.Empty;
            _yGclx = string.Empty;
            _sblx = string.Empty;
            _jhkgrq = string.Empty;
            _jhjgrq = string.Empty;
            _jzzmj = 0d;
            _jglx = string.Empty;
            _szdq = string.Empty;
            _state = string.Empty;
            // DeclarationDate is the only field set from the clock; every other default is a
            // constant.
            _sbrq = DateTime.Now;
            _jsdw = string.Empty;
            _sgdwBh = string.Empty;
            _sgdw = string.Empty;
            _xmjlId = string.Empty;
            _xmjlXm = string.Empty;
            _xmjlLxdh = string.Empty;
            _aqyXm = string.Empty;
            _aqyLxdh = string.Empty;
            _jldw = string.Empty;
            _xmzjId = string.Empty;
            _xmzjXm = string.Empty;
            _xmzjLxdh = string.Empty;
            _gczzj = 0d;
            _xmzjzsh = string.Empty;
            _xmjlzsh = string.Empty;
            _aqyzsh = string.Empty;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   监督注册号
        /// </summary>
        public virtual string SupervisionRegNo
        {
            get { return _jdzch; }
            set { _jdzch = value; }
        }
        /// <summary>
        ///说明:   施工许可证编号
        /// </summary>
        public virtual string ConstructionPermit
        {
            get { return _sgxkz; }
            set { _sgxkz = value; }
        }
        /// <summary>
        ///说明:   工程名称
        /// </summary>
        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }
        /// <summary>
        ///说明:   工程地点
        /// </summary>
        public virtual string ProjectLocation
        {
            get { return _gcdd; }
            set { _gcdd = value; }
        }
        /// <summary>
        ///说明:   工程类型
        /// </summary>
        public virtual string ProjectType
        {
            // ProjectType and PreviousProjectType are independent fields; setting one does not
            // copy or change the other.
            get { return _gclx; }
            set { _gclx = value; }
        }
        /// <summary>
        ///说明:   原工程类型
        /// </summary>
        public virtual string PreviousProjectType
        {
            get { return _yGclx; }
            set { _yGclx = value; }
        }
        /// <summary>
        ///说明:   申报类型
        /// </summary>
        public virtual string DeclarationType
        {
            get { return _sblx; }
            set { _sblx = value; }
        }
        /// <summary>
        ///说明:   计划开工日期
        /// </summary>
        public virtual string PlannedStartDate
        {
            get { return _jhkgrq; }
            set { _jhkgrq = value; }
        }
        /// <summary>
        ///说明:   计划竣工日期
        /// </summary>
        public virtual string PlannedEndDate
        {
            get { return _jhjgrq; }
            set { _jhjgrq = value; }
        }
        /// <summary>
        ///说明:   建筑总面积
        /// </summary>
        public virtual double TotalFloorArea
        {
            // Returns the stored double as-is; a value of 0 is the constructor default, not a
            // computed result.
            get { return _jzzmj; }
            set { _jzzmj = value; }
        }
        /// <summary>
        ///说明:   结构类型
        /// </summary>
        public virtual string StructureType
        {
            get { return _jglx; }
            set { _jglx = value; }
        }
        /// <summary>
        ///说明:   所在地区
        /// </summary>
        public virtual string District
        {
            get { return _szdq; }
            set { _szdq = value; }
        }
        /// <summary>
        ///说明:   状态
        /// </summary>
        public override string State
        {
            // This override makes the base State use _state, so both base-typed and derived-typed
            // access see the same value.
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        ///说明:   申报日期
        /// </summary>
        public virtual DateTime DeclarationDate
        {
            get { return _sbrq; }
            set { _sbrq = value; }
        }
        /// <summary>
        ///说明:   建设单位
        /// </summary>
        public virtual string OwnerUnit
        {
            get { return _jsdw; }
            set { _jsdw = value; }
        }
        /// <summary>
        ///说明:   施工单位编号
        /// </summary>
        public virtual string ContractorCode
        {
            get { return _sgdwBh; }
            set { _sgdwBh = value; }
        }
        /// <summary>
        ///说明:   施工单位
        /// </summary>
        public virtual string Contractor
        {
            get { return _sgdw; }
            set { _sgdw = value; }
        }
        /// <summary>
        ///说明:   项目经理ID
        /// </summary>
        public virtual string SupervisorId
        {
            // SupervisorId reads _xmjlId, the same prefix as SupervisorName, SupervisorPhone and
            // SupervisorCertNo.
            get { return _xmjlId; }
            set { _xmjlId = value; }
        }
        /// <summary>
        ///说明:   项目经理姓名
        /// </summary>
        public virtual string SupervisorName
        {
            get { return _xmjlXm; }
            set { _xmjlXm = value; }
        }
        /// <summary>
        ///说明:   项目经理联系电话
        /// </summary>
        public virtual string SupervisorPhone
        {
            get { return _xmjlLxdh; }
            set { _xmjlLxdh = value; }
        }
        /// <summary>
        ///说明:   安全员姓名
        /// </summary>
        public virtual string SafetyOfficerName
        {
            get { return _aqyXm; }
            set { _aqyXm = value; }
        }
        /// <summary>
        ///说明:   安全员联系电话
        /// </summary>
        public virtual string SafetyOfficerPhone
        {
            get { return _aqyLxdh; }
            set { _aqyLxdh = value; }
        }
        /// <summary>
        ///说明:   监理单位
        /// </summary>
        public virtual string SupervisionUnit
        {
            get { return _jldw; }
            set { _jldw = value; }
        }
        /// <summary>
        ///说明:   项目总监ID
        /// </summary>
        public virtual string ProjectManagerId
        {
            // ProjectManagerId reads _xmzjId, matching ProjectManagerFullName, ProjectManagerPhone
            // and ProjectManagerCertNo.
            get { return _xmzjId; }
            set { _xmzjId = value; }
        }
        /// <summary>
        ///说明:   项目总监姓名
        /// </summary>
        public virtual string ProjectManagerFullName
        {
            get { return _xmzjXm; }
            set { _xmzjXm = value; }
        }
        /// <summary>
        ///说明:   项目总监联系电话
        /// </summary>
        public virtual string ProjectManagerPhone
        {
            get { return _xmzjLxdh; }
            set { _xmzjLxdh = value; }
        }
        /// <summary>
        ///说明:   工程总造价
        /// </summary>
        public virtual double ProjectTotalValue
        {
            get { return _gczzj; }
            set { _gczzj = value; }
        }
        /// <summary>
        ///说明:   项目总监证书号
        /// </summary>
        public virtual string ProjectManagerCertNo
        {
            get { return _xmzjzsh; }
            set { _xmzjzsh = value; }
        }
        /// <summary>
        ///说明:   项目经理证书号
        /// </summary>
        public virtual string SupervisorCertNo
        {
            get { return _xmjlzsh; }
            set { _xmjlzsh = value; }
        }
        /// <summary>
        ///说明:   安全员证书号
        /// </summary>
        public virtual string SafetyOfficerCertNo
        {
            get { return _aqyzsh; }
            set { _aqyzsh = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			// The identical reference is equal at once; this is a reference test because obj is
			// typed as object.
			if (this == obj) return true;
			// A null or a different runtime type, subclasses included, is never equal here.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			ProjectInfo castObj = (ProjectInfo)obj; 
			// Projects are equal only when their Ids match; names, permits and all other fields
			// are ignored.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// 27 XOR 57 equals 34, so the hash is 34 XOR Id's hash; an Id hash of 34 gives 0.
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
		public virtual bool Equals(ProjectInfo other)
		{
			// Without a type check, this overload treats a subclass instance with an equal Id as
			// equal; null gives false.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
