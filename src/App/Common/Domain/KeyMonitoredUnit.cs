/*
 * Marks an enterprise as key-monitored under a case, holding its type, code and name, a monitoring
 * date, a monitoring remark and a state flag. The properties are plain field pass-throughs with no
 * validation. Equality and hashing use only the inherited Id, so two entries for the same
 * enterprise with different Id values stay distinct.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 重点监控单位
	/// </summary>
	[Serializable]
	public class KeyMonitoredUnit : DMNBase, IEquatable<KeyMonitoredUnit>
	{
		public KeyMonitoredUnit()
		{
            _ajbh = string.Empty;
            _qylx = string.Empty;
            _qybh = string.Empty;
            _qymc = string.Empty;
            // MonitorDate defaults to the construction time, and State starts empty rather than at
            // the documented 0 or 1, so both should be set explicitly.
            _jkrq = System.DateTime.Now;
            _jkbz = string.Empty;
            _state = string.Empty;
		}
		#region 属性变量声明。
        private string _ajbh;
        private string _qylx;
        private string _qybh;
        private string _qymc;
        private System.DateTime _jkrq;
        private string _jkbz;
        private string _state;
        #endregion

        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        /// <summary>
        /// 企业类型
        /// </summary>
        public virtual string EnterpriseType
        {
            get { return _qylx; }
            set { _qylx = value; }
        }
        public virtual string EnterpriseCode
        {
            get { return _qybh; }
            set { _qybh = value; }
        }
        public virtual string EnterpriseName
        {
            get { return _qymc; }
            set { _qymc = value; }
        }
        public virtual System.DateTime MonitorDate
        {
            get { return _jkrq; }
            set { _jkrq = value; }
        }
        public virtual string MonitorRemark
        {
            get { return _jkbz; }
            set { _jkbz = value; }
        }
        /// <summary>
        /// 状态位：0　正常，1　删除
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
		#region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (KeyMonitoredUnit)obj;
            // The match requires the same runtime type and an equal inherited Id; enterprise code
            // and name play no part.
            return t != null && Id == t.Id;
        }
		public override int GetHashCode()
		{
			var result = 57; 
			// Since 27 ^ 57 is 34, the hash is 34 XOR the hash of Id, and Id must be non-null.
			result = 27 ^ result ^ Id.GetHashCode();
			return result;
		}
		public virtual bool Equals(KeyMonitoredUnit other)
		{
			if (object.ReferenceEquals(other, this)) return true;
			// There is no runtime type check here, so a derived instance with the same Id is equal
			// under this overload alone.
			return null != other && Id == other.Id;
		}
		#endregion
	}

}
