/*
 * Holds a record with case number, unit id and code, construction unit, stop date and reason. The
 * constructor sets the strings to empty and the stop date to the current local time. Properties
 * carry no validation, and equality and hashing depend only on the inherited _id.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
	[Serializable]
	public class SafetyStopWork : DMNBase, IEquatable<SafetyStopWork>
	{
         #region InnerMember
        private string _ajbh;

        private string _qyid;
        private string _qybh;
        private string _sgdw;

        private DateTime _sgrq;

        private string _sgyy;
        #endregion
        public SafetyStopWork()
		{
             _ajbh = string.Empty;
            _qyid = string.Empty;
            _qybh = string.Empty;
            _sgdw = string.Empty;
            // An unassigned StopDate equals the time of construction, not a recognizable empty
            // date.
            _sgrq = DateTime.Now;
            _sgyy = string.Empty;
        }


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
        /// 企业ID
		/// </summary>
        public virtual string UnitId
		{
            get { return _qyid; }
            set { _qyid = value; }
		}

		/// <summary>
        /// 企业编号
		/// </summary>
        public virtual string UnitCode
		{
            get { return _qybh; }
            set { _qybh = value; }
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
        /// 停工日期
		/// </summary>
        public virtual DateTime StopDate
		{
            get { return _sgrq; }
            set { _sgrq = value; }
		}

		/// <summary>
        /// 停工原因
		/// </summary>
        public virtual string StopReason
		{
            get { return _sgyy; }
            set { _sgyy = value; }
		}

		#endregion


		/// <summary>
        /// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
            // Only an object of exactly this runtime type can be equal.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            SafetyStopWork castObj = (SafetyStopWork)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}

		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // 34 XOR the Id hash, as 27 ^ 57 is 34; an Id hash of 2 gives 32.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<SafetyStopWork> 成员

        public virtual bool Equals(SafetyStopWork other)
		{
            // No type check here, so a derived instance with a matching Id is equal.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
		}

		#endregion
	}
}
