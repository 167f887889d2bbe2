/*
 * Links one safety officer to a construction unit, holding the unit id, officer id, name,
 * certificate number and contact phone as plain get/set pairs over private fields. This record has
 * no State of its own. Equality and hashing depend only on the inherited Id, not on OfficerId.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 施工单位安全员
	/// </summary>
	[Serializable]
	public class SafetyOfficer : DMNBase, IEquatable<SafetyOfficer>
	{
		public SafetyOfficer()
		{
            // All five fields start as empty strings, so a new officer has no null text but also
            // no link to a unit until ContractorId is set.
            _sgdwid = string.Empty;
            _aqyid = string.Empty;
            _xm = string.Empty;
            _clsgzzh = string.Empty;
            _lxdh = string.Empty;
		}
		#region 属性变量声明。
        private string _sgdwid;
        private string _aqyid;
        private string _xm;
        private string _clsgzzh;
        private string _lxdh;
        #endregion

		 
        #region 属性声明。
        /// <summary>
        /// 施工单位ID
        /// </summary>
        public virtual string ContractorId
        {
            get { return _sgdwid; }
            set { _sgdwid = value; }
        }
        /// <summary>
        /// 安全员ID
        /// </summary>
        public virtual string OfficerId
        {
            // OfficerId is stored separately from the inherited Id, and equality ignores it, so
            // two entries with the same OfficerId but different Id values stay distinct.
            get { return _aqyid; }
            set { _aqyid = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public virtual string OfficerName
        {
            get { return _xm; }
            set { _xm = value; }
        }
        /// <summary>
        /// 安管人员考核合格证号
        /// </summary>
        public virtual string CertificateNumber
        {
            get { return _clsgzzh; }
            set { _clsgzzh = value; }
        }
        /// <summary>
        /// 联系方式
        /// </summary>
        public virtual string ContactPhone
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }
        #endregion
        #region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (SafetyOfficer)obj;
            // Equal only for the same runtime type and the same inherited Id; name and certificate
            // are ignored.
            return t != null && Id == t.Id;
        }
        public override int GetHashCode()
        {
            var result = 57;
            // 27 ^ 57 is 34, so the hash is 34 XOR the hash of Id; Id must be non-null.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }
        public virtual bool Equals(SafetyOfficer other)
        {
            if (object.ReferenceEquals(other, this)) return true;
            // With no runtime type check here, a derived instance sharing the Id is equal under
            // this overload only.
            return null != other && Id == other.Id;
        }
        #endregion
    }
}
