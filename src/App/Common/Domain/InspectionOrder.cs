/*
 * Holds an order record: project, event, requirement, inspector, verifier and personnel details,
 * two dates, an opinion, a penalty period, a state, and unit and person ids. The constructor
 * clears every string to empty, both dates to the current local time and the penalty period to 0,
 * and sets State to an empty string where ConstructionInspection starts it at "0". Properties are
 * bare accessors without checks. Comparison and hashing use the inherited _id only, so none of
 * these fields matter when two orders are compared.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
    [Serializable]
    public class InspectionOrder : DMNBase, IEquatable<InspectionOrder>
    {
        private string _gcId;

        private string _sjId;

        private string _yqlx;

        private string _yqsm;

        private string _jyr;
        private string _yzry;
        private string _zsh;
        private string _sfzh;

        private string _rylx;

        private DateTime _jyrq;

        private string _ldyj;

        private string _state;

        private DateTime _sgrq;

        private int _cfqx;
        private string _qyId;
        private string _ryId;

        public InspectionOrder()
        {
            _gcId = string.Empty;
            _sjId = string.Empty;
            _yqlx = string.Empty;
            _yqsm = string.Empty;
            _jyr = string.Empty;
            _yzry = string.Empty;
            _zsh = string.Empty;
            _sfzh = string.Empty;
            _rylx = string.Empty;
            // InspectionDate and ReviewDate take two separate DateTime.Now reads, so on a new
            // object they may differ slightly instead of being identical.
            _jyrq = DateTime.Now;
            _ldyj = string.Empty;
            _state = string.Empty;
            _sgrq = DateTime.Now;
            // PenaltyPeriod is an int starting at 0; nothing here rejects negative or very large
            // values.
            _cfqx = 0;
            _qyId = string.Empty;
            _ryId = string.Empty;
        }

        /// <summary>
        /// 工程ID
        /// </summary>
        public virtual string ProjectId
        {
            get { return _gcId; }
            set { _gcId = value; }
        }

        /// <summary>
        /// 事件ID
        /// </summary>
        public virtual string EventId
        {
            get { return _sjId; }
            set { _sjId = value; }
        }

        /// <summary>
        /// 要求类型
        /// </summary>
        public virtual string RequirementType
        {
            get { return _yqlx; }
            set { _yqlx = value; }
        }

        /// <summary>
        /// 要求说明
        /// </summary>
        public virtual string RequirementDescription
        {
            get { return _yqsm; }
            set { _yqsm = value; }
        }

        /// <summary>
        /// 检验人
        /// </summary>
        public virtual string Inspector
        {
            get { return _jyr; }
            set { _jyr = value; }
        }

        /// <summary>
        /// 验证人员
        /// </summary>
        public virtual string Verifier
        {
            get { return _yzry; }
            set { _yzry = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        public virtual string IdCardNumber
        {
            // Backed by _sfzh, while _zsh, declared just before it, backs CertificateNumber below,
            // so field order and property order do not line up.
            get { return _sfzh; }
            set { _sfzh = value; }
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
        /// 人员类型
        /// </summary>
        public virtual string PersonnelType
        {
            get { return _rylx; }
            set { _rylx = value; }
        }

        /// <summary>
        /// 检验日期
        /// </summary>
        public virtual DateTime InspectionDate
        {
            get { return _jyrq; }
            set { _jyrq = value; }
        }

        /// <summary>
        /// 领导意见
        /// </summary>
        public virtual string LeaderOpinion
        {
            get { return _ldyj; }
            set { _ldyj = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            // An override, so State read through a DMNBase reference comes from _state.
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 审核日期
        /// </summary>
        public virtual DateTime ReviewDate
        {
            get { return _sgrq; }
            set { _sgrq = value; }
        }

        /// <summary>
        /// 处罚期限
        /// </summary>
        public virtual int PenaltyPeriod
        {
            get { return _cfqx; }
            set { _cfqx = value; }
        }

        /// <summary>
        /// 企业ID
        /// </summary>
        public virtual string UnitId
        {
            get { return _qyId; }
            set { _qyId = value; }
        }

        /// <summary>
        /// 人员ID
        /// </summary>
        public virtual string PersonId
        {
            get { return _ryId; }
            set { _ryId = value; }
        }



        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // Requires identical runtime types; a derived-class instance with the same Id is not
            // equal through this overload.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            InspectionOrder castObj = (InspectionOrder)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        /// <summary>
        /// HashCode
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 57;
            // 27 ^ 57 is 34, so this is 34 XOR the Id hash; an Id hash of 8 gives 42.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }

        #region IEquatable<InspectionOrder> 成员

        public virtual bool Equals(InspectionOrder other)
        {
            // Without the runtime-type check used above, a derived instance with the same Id is
            // equal here.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
        }

        #endregion
    }
}
