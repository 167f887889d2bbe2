/*
 * Holds one project record with case number, enterprise, construction unit, structure, area, dates
 * and state, as a serializable DMNBase entity. Every property reads or writes its own field
 * directly, and State overrides the base member. Defaults split three ways: strings start empty,
 * Area starts at 0, InspectionDate starts at the current local time, and QxTime and TgTime start
 * at a fixed 1970-01-01 value. Equality and hashing use only the inherited Id.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类ProjectRecord。
	/// </summary>
    [Serializable]
    public class ProjectRecord : DMNBase, IEquatable<ProjectRecord>
    {
        #region 定义变量
        /// <summary>
        /// Eleven fields are strings, one is a double and three are DateTime values, each backing
        /// exactly one property.
        /// </summary>
        private string _ajbh;
        private string _gcmc;
        private string _qyid;
        private string _qybh;
        private string _sgdw;
        private string _jg;
        private string _cc;
        private double _mj;
        private DateTime _pdrq;
        private string _wmdj;
        private string _qxdemo;
        private string _state;
        private DateTime _qxTime;
        private DateTime _tgTime;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectRecord()
        {
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _qyid = string.Empty;
            _qybh = string.Empty;
            _sgdw = string.Empty;
            _jg = string.Empty;
            _cc = string.Empty;
            // The area starts at 0 and accepts any double.
            _mj = 0d;
            // The inspection date defaults to construction time, unlike the two time fields below.
            _pdrq = DateTime.Now;
            _wmdj = string.Empty;
            _qxdemo = string.Empty;
            _state = string.Empty;
            // Convert.ToDateTime parses this text under the current culture; read in
            // year-month-day order it yields 1 January 1970 at 00:00, with no time zone attached.
            _qxTime = Convert.ToDateTime("1970-1-1");
            // TgTime gets the same fixed start value, parsed the same way as QxTime.
            _tgTime = Convert.ToDateTime("1970-1-1");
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
        ///说明:   工程名称
        /// </summary>
        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }
        /// <summary>
        ///说明:   企业ID
        /// </summary>
        public virtual string EnterpriseId
        {
            get { return _qyid; }
            set { _qyid = value; }
        }
        /// <summary>
        ///说明:   企业编号
        /// </summary>
        public virtual string EnterpriseCode
        {
            get { return _qybh; }
            set { _qybh = value; }
        }
        /// <summary>
        ///说明:   施工单位
        /// </summary>
        public virtual string ConstructionUnit
        {
            get { return _sgdw; }
            set { _sgdw = value; }
        }
        /// <summary>
        ///说明:   结构
        /// </summary>
        public virtual string Structure
        {
            get { return _jg; }
            set { _jg = value; }
        }
        /// <summary>
        ///说明:   层次
        /// </summary>
        public virtual string Level
        {
            get { return _cc; }
            set { _cc = value; }
        }
        /// <summary>
        ///说明:   面积
        /// </summary>
        public virtual double Area
        {
            get { return _mj; }
            set { _mj = value; }
        }
        /// <summary>
        ///说明:   评定日期
        /// </summary>
        public virtual DateTime InspectionDate
        {
            get { return _pdrq; }
            set { _pdrq = value; }
        }
        /// <summary>
        ///说明:   等级
        /// </summary>
        public virtual string HazardLevel
        {
            get { return _wmdj; }
            set { _wmdj = value; }
        }
        /// <summary>
        /// A plain string backed by _qxdemo; it starts empty and shares its prefix with QxTime.
        /// </summary>
        public virtual string QxDemo
        {
            get { return _qxdemo; }
            set { _qxdemo = value; }
        }
        /// <summary>
        ///说明:   状态
        /// </summary>
        public override string State
        {
            // Overriding State means code holding this object through its base type reads and
            // writes _state.
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// QxTime starts at the fixed 1970-01-01 value, not at construction time, so a fresh record
        /// is told apart from a timed one only by comparing against that value.
        /// </summary>
        public virtual DateTime QxTime
        {
            get { return _qxTime; }
            set { _qxTime = value; }
        }
        /// <summary>
        ///说明:   通过时间
        /// </summary>
        public virtual DateTime TgTime
        {
            get { return _tgTime; }
            set { _tgTime = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			// A reference match returns true immediately.
			if (this == obj) return true;
			// Null or a non-identical runtime type returns false, even when Ids would match.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			ProjectRecord castObj = (ProjectRecord)obj; 
			// Only Id is compared; two records with one case number but different Ids are not
			// equal.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The constants fold to 34, so the hash is 34 XOR Id's hash, depending on Id alone.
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
		public virtual bool Equals(ProjectRecord other)
		{
			// This overload has no runtime type check, so a derived instance with the same Id is
			// equal; null is not.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
