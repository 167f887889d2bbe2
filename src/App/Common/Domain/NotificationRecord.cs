/*
 * Holds one notice tied to a project and a responsible id, with its content text and a state flag,
 * each stored as given in a private field. Equality and hashing use only the inherited Id.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 助监组调整表
	/// </summary>
	[Serializable]
	public class NotificationRecord : DMNBase, IEquatable<NotificationRecord>
	{
		public NotificationRecord()
		{
            // All four fields start empty; State is therefore neither of its documented 0 or 1
            // values until assigned.
            _gcId = string.Empty;
            _zgId = string.Empty;
            _tznr = string.Empty;
            _state = string.Empty;
		}
		#region 属性变量声明。
        private string _gcId;
        private string _zgId;
        private string _tznr;
        private string _state;

        #endregion

		 #region 属性声明。
        public virtual string ProjectId
        {
            get { return _gcId; }
            set { _gcId = value; }
        }
        public virtual string ResponsibleId
        {
            get { return _zgId; }
            set { _zgId = value; }
        }
        public virtual string NoticeContent
        {
            get { return _tznr; }
            set { _tznr = value; }
        }
        /// <summary>
        /// 状态位：0　正常，1　删除
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
       #endregion
        #region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (NotificationRecord)obj;
            // Two notices with the same text but different Id values are unequal; differing
            // runtime types are rejected by the check above.
            return t != null && Id == t.Id;
        }
        public override int GetHashCode()
        {
            var result = 57;
            // 27 ^ 57 is 34, so the hash is 34 XOR the hash of Id; it needs a non-null Id.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }
        public virtual bool Equals(NotificationRecord other)
        {
            if (object.ReferenceEquals(other, this)) return true;
            // Without a runtime type check, this overload treats a derived instance with the same
            // Id as equal.
            return null != other && Id == other.Id;
        }
        #endregion
    }
}
