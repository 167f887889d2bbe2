/*
 * Holds one check item (code, name, content, remark and state) as a serializable entity built on
 * DMNUserBase rather than DMNBase. Every property is a direct get/set, and State overrides the
 * base member so that base-typed code uses this class's field. Equality and hashing use only the
 * inherited Id.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类SafetyCheckItem。
	/// </summary>
    [Serializable]
    public class SafetyCheckItem : DMNUserBase, IEquatable<SafetyCheckItem>
    {
        #region 定义变量
        /// <summary>
        /// All five fields are strings and start empty.
        /// </summary>
        private string _tLBH;
        private string _tLMC;
        private string _tLNR;
        private string _bZ;
        private string _state;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SafetyCheckItem()
        {
            _tLBH = string.Empty;
            _tLMC = string.Empty;
            _tLNR = string.Empty;
            _bZ = string.Empty;
            _state = string.Empty;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   编号
        /// </summary>
        public virtual string ItemCode
        {
            get { return _tLBH; }
            set { _tLBH = value; }
        }
        /// <summary>
        ///说明:   名称
        /// </summary>
        public virtual string ItemName
        {
            get { return _tLMC; }
            set { _tLMC = value; }
        }
        /// <summary>
        ///说明:   内容
        /// </summary>
        public virtual string ItemContent
        {
            get { return _tLNR; }
            set { _tLNR = value; }
        }
        /// <summary>
        ///说明:   备注
        /// </summary>
        public virtual string Remark
        {
            get { return _bZ; }
            set { _bZ = value; }
        }
        /// <summary>
        ///说明:   状态
        /// </summary>
        public override string State
        {
            // Overriding State routes base-typed reads and writes to _state.
            get { return _state; }
            set { _state = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// The runtime type must match exactly, so a subclass of this item never compares equal
			// here.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			SafetyCheckItem castObj = (SafetyCheckItem)obj; 
			// Items with the same ItemCode but different Ids are not equal; only Id counts.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The hash is 34 XOR Id's hash, because 27 XOR 57 is 34.
			int hash = 57; 
			hash = 27 ^ hash ^ Id.GetHashCode();
			return hash;
		}
        #endregion

        #region 接口的方法
        /// <summary>
        /// 指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public virtual bool Equals(SafetyCheckItem other)
		{
			// With no type check, a derived instance sharing the Id is equal here.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
