/*
 * Records one administrative penalty against a person: case number, inspector, the person's id,
 * name, type and certificate, the enterprise's type, name and nature, the penalty date, reason,
 * type, period and measure, an approval date, execution status with start and end dates, and a
 * state flag. Dates are nullable so they can be cleared, although the constructor fills them in.
 * All properties are plain field pass-throughs, and equality and hashing use only the inherited
 * Id.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 行政处罚人员
	/// </summary>
	[Serializable]
	public class PenaltyRecord : DMNBase, IEquatable<PenaltyRecord>
	{
		public PenaltyRecord()
		{
            _ajbh = string.Empty;
            _jdy = string.Empty;
            _qylx = string.Empty;
            _ryid = string.Empty;
            _ryxm = string.Empty;
            // All four nullable dates receive DateTime.Now here, so they are non-null on a new
            // instance and become null only when a caller assigns null.
            _cfrq = System.DateTime.Now;
            _cfyy = string.Empty;
            _shrq = System.DateTime.Now;
            _state = string.Empty;
            _qymc = string.Empty;
            _cflx = string.Empty;
            _cfqx = string.Empty;
            _zxqk = string.Empty;
            _zxksrq = System.DateTime.Now;
            _zxjsrq = System.DateTime.Now;
            _qyxz = string.Empty;
            _rylx = string.Empty;
            _zsh = string.Empty;
            _cfcl = string.Empty;
            // Every string, including State, starts empty, so State is neither documented value
            // until it is set.
            _zgid = string.Empty;
		}
		#region 属性变量声明。
        private string _ajbh;
        private string _jdy;
        private string _qylx;
        private string _ryid;
        private string _ryxm;
        /// <summary>
        /// Nullable DateTime lets a penalty, approval or execution date be absent; readers must
        /// handle null before using the value.
        /// </summary>
        private System.DateTime? _cfrq;
        private string _cfyy;
        private System.DateTime? _shrq;
        private string _state;
        private string _qymc;
        private string _cflx;
        private string _cfqx;
        private string _zxqk;
        private System.DateTime? _zxksrq;
        private System.DateTime? _zxjsrq;
        private string _qyxz;
        private string _rylx;
        private string _zsh;
        private string _cfcl;
        private string _zgid;
        #endregion

        /// <summary>
        /// 施工资格ID
        /// </summary>
        public string ResponsibleId
        {
            // This property is not virtual, unlike every other property in the class, so a
            // subclass cannot override it.
            get { return _zgid; }
            set { _zgid = value; }
        }
        /// <summary>
        /// 案件编号
        /// </summary>
        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        /// <summary>
        /// 监督员
        /// </summary>
        public virtual string InspectorName
        {
            get { return _jdy; }
            set { _jdy = value; }
        }
        /// <summary>
        /// 企业类型
        /// </summary>
        public virtual string EnterpriseType
        {
            get { return _qylx; }
            set { _qylx = value; }
        }
        /// <summary>
        /// 人员ID
        /// </summary>
        public virtual string Ryid
        {
            // Ryid holds the person's id while PersonName holds the name; nothing links them or
            // checks that both are set.
            get { return _ryid; }
            set { _ryid = value; }
        }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public virtual string PersonName
        {
            get { return _ryxm; }
            set { _ryxm = value; }
        }
        /// <summary>
        /// 处罚日期
        /// </summary>
        public virtual System.DateTime? PenaltyDate
        {
            get { return _cfrq; }
            set { _cfrq = value; }
        }
        /// <summary>
        /// 处罚原因
        /// </summary>
        public virtual string PenaltyReason
        {
            get { return _cfyy; }
            set { _cfyy = value; }
        }
        /// <summary>
        /// 审核日期
        /// </summary>
        public virtual System.DateTime? ApprovalDate
        {
            get { return _shrq; }
            set { _shrq = value; }
        }
        /// <summary>
        /// 状态位：0　正常，1　删除
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// 企业名称
        /// </summary>
        public virtual string EnterpriseName
        {
            get { return _qymc; }
            set { _qymc = value; }
        }
        /// <summary>
        /// 处罚类型
        /// </summary>
        public virtual string PenaltyType
        {
            get { return _cflx; }
            set { _cflx = value; }
        }
        /// <summary>
        /// 处罚期限
        /// </summary>
        public virtual string PenaltyPeriod
        {
            // The penalty period is free text kept apart from ExecutionStartDate and
            // ExecutionEndDate, and nothing here checks that they agree.
            get { return _cfqx; }
            set { _cfqx = value; }
        }
        /// <summary>
        /// 执行情况
        /// </summary>
        public virtual string ExecutionStatus
        {
            get { return _zxqk; }
            set { _zxqk = value; }
        }
        /// <summary>
        /// 执行开始日期
        /// </summary>
        public virtual System.DateTime? ExecutionStartDate
        {
            // Nothing compares this with ExecutionEndDate, so an end before the start is stored as
            // given.
            get { return _zxksrq; }
            set { _zxksrq = value; }
        }
        /// <summary>
        /// 执行结束日期
        /// </summary>
        public virtual System.DateTime? ExecutionEndDate
        {
            get { return _zxjsrq; }
            set { _zxjsrq = value; }
        }
        /// <summary>
        /// 企业性质
        /// </summary>
        public virtual string EnterpriseNature
        {
            get { return _qyxz; }
            set { _qyxz = value; }
        }
        /// <summary>
        /// 人员类型
        /// </summary>
        public virtual string PersonType
        {
            get { return _rylx; }
            set { _rylx = value; }
        }
        /// <summary>
        /// 证书号
        /// </summary>
        public virtual string CertificateNumber
        {
            get { return _zsh; }
            set { _zsh = value; }
        }
        /// <summary>
        /// 处罚措施
        /// </summary>
        public virtual string PenaltyMeasure
        {
            get { return _cfcl; }
            set { _cfcl = value; }
        }
		#region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (PenaltyRecord)obj;
            // Only the inherited Id and the exact runtime type decide equality; two records for
            // the same person and case with different Id values are distinct.
            return t != null && Id == t.Id;
        }
		public override int GetHashCode()
		{
			var result = 57; 
			// 27 ^ 57 is 34, so the hash is 34 XOR the hash of Id, which must be non-null.
			result = 27 ^ result ^ Id.GetHashCode();
			return result;
		}
		public virtual bool Equals(PenaltyRecord other)
		{
			if (object.ReferenceEquals(other, this)) return true;
			// This overload omits the runtime type check, so a derived instance sharing the Id is
			// equal here but not through Equals(object).
			return null != other && Id == other.Id;
		}
		#endregion
	}
}
