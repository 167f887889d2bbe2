/*
 * Carries one acceptance application: case number, project name, progress stage, record and review
 * dates, supervision certificate number, the names of three units, the applicant and a state flag.
 * Every property reads or writes its own private field, with no validation or derived values.
 * Equality and hashing depend only on the inherited Id, so the field contents never affect
 * comparisons or where an instance lands in a hash set or dictionary.
 */
using System;
namespace App.Common.Domain
{
    /// <summary>
    /// 申请验收提交表
    /// </summary>
    [Serializable]
    public class CaseApplication : DMNBase, IEquatable<CaseApplication>
    {
        public CaseApplication()
        {
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _xxjd = string.Empty;
            // Both dates default to the moment of construction rather than DateTime.MinValue, so
            // an unset record or review date cannot be told apart from one entered at creation
            // time.
            _cqrq = System.DateTime.Now;
            // State starts empty, which is neither the 0 nor the 1 documented on the State
            // property, so callers must set it before relying on the normal/deleted flag.
            _state = string.Empty;
            _jdzch = string.Empty;
            _ysrq = System.DateTime.Now;
            _jldwmc = string.Empty;
            _sgdwmc = string.Empty;
            _jsdwmc = string.Empty;
            _sqr = string.Empty;
        }
        #region 属性变量声明。
        private string _ajbh;
        private string _gcmc;
        private string _xxjd;
        private System.DateTime _cqrq;
        private string _state;
        private string _jdzch;
        private System.DateTime _ysrq;
        private string _jsdwmc;
        private string _sgdwmc;
        private string _jldwmc;
        private string _sqr;

        #endregion

         #region 属性声明。
        /// <summary>
        /// 案件编号
        /// </summary>
        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        /// <summary>
        /// 工程名称
        /// </summary>
        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }
        /// <summary>
        /// 形象进度
        /// </summary>
        public virtual string ProgressStage
        {
            get { return _xxjd; }
            set { _xxjd = value; }
        }
        /// <summary>
        /// 呈请日期
        /// </summary>
        public virtual System.DateTime RecordDate
        {
            get { return _cqrq; }
            set { _cqrq = value; }
        }
        /// <summary>
        /// 状态位：0　正常，1　删除
        /// </summary>
        public override string State
        {
            // The overridden State is backed by this class's own _state field, which the
            // constructor initialises.
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// 监督注册证编号
        /// </summary>
        public virtual string SupervisionCertNumber
        {
            get { return _jdzch; }
            set { _jdzch = value; }
        }
        /// <summary>
        /// 验收日期
        /// </summary>
        public virtual System.DateTime ReviewDate
        {
            get { return _ysrq; }
            set { _ysrq = value; }
        }
        /// <summary>
        /// 建设单位名称
        /// </summary>
        public virtual string ConstructionUnitName
        {
            get { return _jsdwmc; }
            set { _jsdwmc = value; }
        }
        /// <summary>
        /// 施工单位名称
        /// </summary>
        public virtual string ContractorName
        {
            get { return _sgdwmc; }
            set { _sgdwmc = value; }
        }
        /// <summary>
        /// 监理单位名称
        /// </summary>
        public virtual string SupervisorName
        {
            get { return _jldwmc; }
            set { _jldwmc = value; }
        }
        /// <summary>
        /// 申请人
        /// </summary>
        public virtual string Applicant
        {
            get { return _sqr; }
            set { _sqr = value; }
        }
       #endregion
        #region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (CaseApplication)obj;
            // Equal only when the runtime types match exactly and the inherited Id values compare
            // equal with ==; no other property takes part.
            return t != null && Id == t.Id;
        }
        public override int GetHashCode()
        {
            var result = 57;
            // The hash works out to 34 XOR the hash of Id, because 27 ^ 57 is 34; Id must be
            // non-null here.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }
        public virtual bool Equals(CaseApplication other)
        {
            if (object.ReferenceEquals(other, this)) return true;
            // There is no runtime type check in this overload, so a derived instance with the same
            // Id is equal here but not through Equals(object).
            return null != other && Id == other.Id;
        }
        #endregion
    }
}
