/*
 * Pairs a field name with an integer width as a serializable DMNBase entity, with equality and
 * hashing tied to the inherited Id rather than to the name or the width.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类DMNAutoFieldSize。
	/// </summary>
    [Serializable]
    public class DMNAutoFieldSize : DMNBase, IEquatable<DMNAutoFieldSize>
    {
        #region 定义变量
        private string _fieldName;
        private int _fieldWidth;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNAutoFieldSize()
        {
            _fieldName = string.Empty;
            // Width starts at 0 and the setter takes any int, including negatives; nothing here
            // checks it.
            _fieldWidth = 0;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   字段名
        /// </summary>
        public virtual string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }
        /// <summary>
        ///说明:   字段宽度
        /// </summary>
        public virtual int FieldWidth
        {
            get { return _fieldWidth; }
            set { _fieldWidth = value; }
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
			// Only an object of exactly this runtime type can be equal.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			DMNAutoFieldSize castObj = (DMNAutoFieldSize)obj; 
			// Two entries with the same FieldName but different Ids are not equal; only Id counts.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			int hash = 57; 
			// 27 ^ 57 folds to 34, so the hash is 34 XOR Id's hash and follows Id alone.
			hash = 27 ^ hash ^ Id.GetHashCode();
			return hash;
		}
        #endregion

        #region 接口的方法
        /// <summary>
        /// 指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public virtual bool Equals(DMNAutoFieldSize other)
		{
			// No runtime type check here, unlike the object overload; null returns false.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
