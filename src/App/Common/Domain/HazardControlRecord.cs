/*
 * Records one supervised hazard entry for a case: hazard type and category, filing number, start
 * and end times, a responsible person, contact details and a state flag. Each property simply
 * stores its value in a private field. Equality and hashing follow only the inherited Id.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 危险源挂账督办
	/// </summary>
	[Serializable]
	public class HazardControlRecord : DMNBase, IEquatable<HazardControlRecord>
	{
		public HazardControlRecord()
		{
            _ajbh = string.Empty;
            _wxylx = string.Empty;
            _wxylb = string.Empty;
            _bahm = string.Empty;
            // Start and end times both default to the current time, so an untouched record has a
            // near-empty period; nothing checks that EndTime is after StartTime.
            _ssqssj = System.DateTime.Now;
            _ssjssj = System.DateTime.Now;
            _ssfzr = string.Empty;
            _lxr = string.Empty;
            _lxdh = string.Empty;
            // Unlike the other records here, State starts at "0", which the State property
            // documents as normal, so a new hazard record counts as active without further setup.
            _state = "0";
		}
		#region 属性变量声明。
        private string _ajbh;
        private string _wxylx;
        private string _wxylb;
        private string _bahm;
        private System.DateTime _ssqssj;
        private System.DateTime _ssjssj;
        private string _ssfzr;
        private string _lxr;
        private string _lxdh;
        private string _state;
        #endregion
        /// <summary>
        /// 联系人
        /// </summary>
        public virtual string ContactPerson
        {
            get { return _lxr; }
            set { _lxr = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public virtual string ContactPhone
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }
        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        public virtual string HazardType
        {
            get { return _wxylx; }
            set { _wxylx = value; }
        }
        public virtual string HazardCategory
        {
            get { return _wxylb; }
            set { _wxylb = value; }
        }
        public virtual string FilingNumber
        {
            get { return _bahm; }
            set { _bahm = value; }
        }
        public virtual System.DateTime StartTime
        {
            get { return _ssqssj; }
            set { _ssqssj = value; }
        }
        public virtual System.DateTime EndTime
        {
            get { return _ssjssj; }
            set { _ssjssj = value; }
        }
        public virtual string ResponsiblePerson
        {
            get { return _ssfzr; }
            set { _ssfzr = value; }
        }
        /// <summary>
        /// 状态位：0　正常，1　删除
        /// </summary>
        public override string State
        {
            get { return _state; }
            // The overridden State is backed by _state, which the constructor sets to "0".
            set { _state = value; }
        }
		#region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (HazardControlRecord)obj;
            // Only the inherited Id decides equality once the exact runtime type check has passed.
            return t != null && Id == t.Id;
        }
		public override int GetHashCode()
		{
			var result = 57; 
			// 27 ^ 57 is 34, so the hash is 34 XOR the hash of Id; Id must be non-null before
			// hashing.
			result = 27 ^ result ^ Id.GetHashCode();
			return result;
		}
		public virtual bool Equals(HazardControlRecord other)
		{
			if (object.ReferenceEquals(other, this)) return true;
			// This overload skips the runtime type check, so a derived instance with an equal Id
			// compares equal here only.
			return null != other && Id == other.Id;
		}
		#endregion
	}
}
