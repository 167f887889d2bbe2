/*
 * Holds an inspection record as plain properties: case and project identifiers, progress text, an
 * issue date, the people and units named on it, and a state string. The constructor gives every
 * string field an empty string and the issue date the current local time, so a new object holds no
 * nulls. State overrides the DMNBase member and is backed by a local field that starts at "0", the
 * one non-empty string default here. Equality and hashing look only at the inherited _id, so two
 * objects with the same Id behave as one key in a set or dictionary whatever their other fields
 * hold.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
    [Serializable]
    public class ConstructionInspection : DMNBase, IEquatable<ConstructionInspection>
    {
        #region InnerMember
        /// <summary>
        /// The properties below are plain getters and setters with no validation, so any string,
        /// including null, is stored as given.
        /// </summary>
        private string _jcid;

        private string _ajbh;

        private string _gcmc;

        private string _xxjd;

        private DateTime _qfrq;

        private string _xmjlid;

        private string _aqy;

        private string _jl;

        private string _yzdb;

        private string _jsdw;

        private string _sgdw;

        private string _jldw;

        private string _jllx;

        private string _zyyh;

        private string _state;
        #endregion
        public ConstructionInspection()
        {
            _jcid = string.Empty;
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _xxjd = string.Empty;
            // DateTime.Now is read at construction in local time, so an IssueDate never assigned
            // cannot be told apart from one set to that moment.
            _qfrq = DateTime.Now;
            _xmjlid = string.Empty;
            _aqy = string.Empty;
            _jl = string.Empty;
            _yzdb = string.Empty;
            _jsdw = string.Empty;
            _sgdw = string.Empty;
            _jldw = string.Empty;
            _jllx = string.Empty;
            _zyyh = string.Empty;
            _state = "0";
        }


        #region Properttys

        /// <summary>
        /// 检查ID
        /// </summary>
        public virtual string Jcid
        {
            get { return _jcid; }
            set { _jcid = value; }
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
        /// 单位工程名称
        /// </summary>
        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }

        /// <summary>
        /// 形象进度
        /// </summary>
        public virtual string Progress
        {
            get { return _xxjd; }
            set { _xxjd = value; }
        }

        /// <summary>
        /// 签发日期
        /// </summary>
        public virtual DateTime IssueDate
        {
            get { return _qfrq; }
            set { _qfrq = value; }
        }

        /// <summary>
        /// 项目经理ID
        /// </summary>
        public virtual string ProjectManagerId
        {
            get { return _xmjlid; }
            set { _xmjlid = value; }
        }

        /// <summary>
        /// 安全员
        /// </summary>
        public virtual string SafetyOfficer
        {
            get { return _aqy; }
            set { _aqy = value; }
        }

        /// <summary>
        /// 监理
        /// </summary>
        public virtual string Supervisor
        {
            get { return _jl; }
            set { _jl = value; }
        }

        /// <summary>
        /// 邮政代码
        /// </summary>
        public virtual string PostalCode
        {
            get { return _yzdb; }
            set { _yzdb = value; }
        }

        /// <summary>
        /// 建设单位
        /// </summary>
        public virtual string BuildUnit
        {
            get { return _jsdw; }
            set { _jsdw = value; }
        }

        /// <summary>
        /// 施工单位
        /// </summary>
        public virtual string ConstructionUnit
        {
            get { return _sgdw; }
            set { _sgdw = value; }
        }

        /// <summary>
        /// 监理单位
        /// </summary>
        public virtual string SupervisionUnit
        {
            get { return _jldw; }
            set { _jldw = value; }
        }

        /// <summary>
        /// 监理类型
        /// </summary>
        public virtual string SupervisionType
        {
            get { return _jllx; }
            set { _jllx = value; }
        }

        /// <summary>
        /// 作业编号
        /// </summary>
        public virtual string OperationNumber
        {
            get { return _zyyh; }
            set { _zyyh = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            // Because this overrides the base member, code holding a DMNBase reference reaches
            // this getter and setter and so _state.
            get { return _state; }
            set { _state = value; }
        }



        #endregion


        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // Exact runtime-type match: a derived-class instance is never equal to a
            // ConstructionInspection through this overload, even with the same Id.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            ConstructionInspection castObj = (ConstructionInspection)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        /// <summary>
        /// HashCode
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 57;
            // 27 ^ 57 folds to the constant 34, so the hash is 34 XOR the Id hash; an Id hash of
            // 12 gives 46. Kept in step with Equals, which also uses _id only.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }

        #region IEquatable<ConstructionInspection> 成员

        public virtual bool Equals(ConstructionInspection other)
        {
            // Skips the runtime-type check of the object overload, so a derived instance with a
            // matching Id is equal here but not there.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
        }

        #endregion
    }
}
