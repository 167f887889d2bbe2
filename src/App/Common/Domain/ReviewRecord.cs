/*
 * Holds a review record with case number, project name, reviewer, review time, an approval flag,
 * remarks, district and state. Unlike the sibling entities it builds on DMNUserBase, which
 * supplies the _id and Id used for equality and hashing. The constructor sets every string to
 * empty and the review time to the current local time.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
	[Serializable]
	public class ReviewRecord : DMNUserBase, IEquatable<ReviewRecord>
	{
        public ReviewRecord()
		{
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _ysr = string.Empty;
            // Defaults to the construction moment, so an unset ReviewTime cannot be told from a
            // real one.
            _yssj = DateTime.Now;
            _sftg = string.Empty;
            _bz = string.Empty;
            _szdq = string.Empty;
            _state = string.Empty;

        }


        #region InnerMember
        private string _ajbh;

        private string _gcmc;

        private string _ysr;

        private DateTime _yssj;

        private string _sftg;

        private string _bz;

        private string _szdq;

        private string _state;


		#endregion


		#region Properttys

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
        /// 验收人
		/// </summary>
        public virtual string Reviewer
		{
            get { return _ysr; }
            set { _ysr = value; }
		}

		/// <summary>
        /// 验收时间
		/// </summary>
        public virtual DateTime ReviewTime
		{
            get { return _yssj; }
            set { _yssj = value; }
		}

		/// <summary>
        /// 是否通过
		/// </summary>
        public virtual string IsApproved
		{
            // A string rather than a bool, empty by default, with no values enforced.
            get { return _sftg; }
            set { _sftg = value; }
		}

		/// <summary>
        /// 备注
		/// </summary>
        public virtual string Remarks
		{
            get { return _bz; }
            set { _bz = value; }
		}

		/// <summary>
        /// 所在地区
		/// </summary>
        public virtual string District
		{
            get { return _szdq; }
            set { _szdq = value; }
		}

		/// <summary>
        /// 状态
		/// </summary>
        public override string State
		{
            // This override shows DMNUserBase offers an overridable State; reads through a base
            // reference reach _state.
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
            // Exact runtime-type match required.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            ReviewRecord castObj = (ReviewRecord)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}

		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // 34 XOR the Id hash, as 27 ^ 57 is 34; an Id hash of 3 gives 33.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<ReviewRecord> 成员

        public virtual bool Equals(ReviewRecord other)
		{
            // Without the type check, a derived instance with a matching Id is equal.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
		}

		#endregion
	}
}
