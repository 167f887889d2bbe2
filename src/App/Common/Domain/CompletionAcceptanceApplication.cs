/*
 * Holds one completion-acceptance application as a serializable entity built on DMNBase. Private
 * fields carry the data, and each virtual property reads or writes its field directly with no
 * checks. The constructor sets every string to empty and both dates to the local time of
 * construction, so a new object returns no nulls until a caller assigns one. Identity comes only
 * from the inherited Id: both Equals overloads and GetHashCode use nothing else. Two objects whose
 * fields all differ but whose Id matches therefore count as equal.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类CompletionAcceptanceApplication。
	/// </summary>
    [Serializable]
    public class CompletionAcceptanceApplication : DMNBase, IEquatable<CompletionAcceptanceApplication>
    {
        #region 定义变量
        /// <summary>
        /// Backing fields for the properties below; only the constructor and those properties touch
        /// them in this class.
        /// </summary>
        private string _ajbh;
        private string _gcmc;
        private string _xxjd;
        private string _sqr;
        private DateTime _cqrq;
        private string _state;
        private string _jdzch;
        private DateTime _ysrq;
        private string _jsdw;
        private string _sgdw;
        private string _jldw;
        private string _ysd;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CompletionAcceptanceApplication()
        {
            // Strings start as empty rather than null, so a fresh object can be read, compared or
            // concatenated without null checks.
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _xxjd = string.Empty;
            _sqr = string.Empty;
            // Both dates start at DateTime.Now in local time. An unset SubmitDate or
            // AcceptanceDate therefore shows when the object was built, not DateTime.MinValue.
            _cqrq = DateTime.Now;
            _state = string.Empty;
            _jdzch = string.Empty;
            _ysrq = DateTime.Now;
            _jsdw = string.Empty;
            _sgdw = string.Empty;
            _jldw = string.Empty;
            _ysd = string.Empty;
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
        ///说明:   当前阶段
        /// </summary>
        public virtual string CurrentStage
        {
            get { return _xxjd; }
            set { _xxjd = value; }
        }
        /// <summary>
        ///说明:   申请人
        /// </summary>
        public virtual string Applicant
        {
            get { return _sqr; }
            set { _sqr = value; }
        }
        /// <summary>
        ///说明:   申请日期
        /// </summary>
        public virtual DateTime SubmitDate
        {
            get { return _cqrq; }
            set { _cqrq = value; }
        }
        /// <summary>
        ///说明:   状态
        /// </summary>
        public virtual string State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        ///说明:   监督注册号
        /// </summary>
        public virtual string SupervisionRegNo
        {
            get { return _jdzch; }
            set { _jdzch = value; }
        }
        /// <summary>
        ///说明:   验收日期
        /// </summary>
        public virtual DateTime AcceptanceDate
        {
            get { return _ysrq; }
            set { _ysrq = value; }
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
        ///说明:   施工单位
        /// </summary>
        public virtual string Contractor
        {
            get { return _sgdw; }
            set { _sgdw = value; }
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
        ///说明:   验收依据
        /// </summary>
        public virtual string AcceptanceBasis
        {
            get { return _ysd; }
            set { _ysd = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			// obj is typed as object, so this is a reference comparison: the very same instance is
			// equal at once.
			if (this == obj) return true;
			// Runtime types must match exactly. An instance of a class derived from this one never
			// equals a plain instance here, even with the same Id.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			// The cast cannot fail, because the type check above has already passed.
			CompletionAcceptanceApplication castObj = (CompletionAcceptanceApplication)obj; 
			// None of the fields take part; equality rests on Id alone, which keeps it consistent
			// with GetHashCode.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The constants fold to one value: 27 XOR 57 is 34, so the result is 34 XOR the hash
			// of Id.
			int hash = 57; 
			// Equal Ids give equal hashes, as Equals requires; for example, an Id hash of 1 gives
			// 34 XOR 1 = 35.
			hash = 27 ^ hash ^ Id.GetHashCode();
			return hash;
		}
        #endregion

        #region 接口的方法
        /// <summary>
        /// 指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public virtual bool Equals(CompletionAcceptanceApplication other)
		{
			// Unlike Equals(object), this overload makes no runtime type check, so a derived-type
			// instance with the same Id counts as equal here.
			if (other == this) return true;
			// A null argument yields false; otherwise the two Ids are compared just as in the
			// object overload.
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
