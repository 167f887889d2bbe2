/*
 * Holds a region id, a category string and an integer sort position as a serializable DMNBase
 * entity, with equality and hashing based solely on the inherited Id.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类RegionRecord。
	/// </summary>
    [Serializable]
    public class RegionRecord : DMNBase, IEquatable<RegionRecord>
    {
        #region 定义变量
        private string _dqid;
        private string _fjy;
        private int _sort;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public RegionRecord()
        {
            // RegionId and Category start empty, and Sort starts at 0.
            _dqid = string.Empty;
            _fjy = string.Empty;
            // Sort accepts any int; ties and negative values are not handled here.
            _sort = 0;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   地区ID
        /// </summary>
        public virtual string RegionId
        {
            get { return _dqid; }
            set { _dqid = value; }
        }
        /// <summary>
        ///说明:   分类
        /// </summary>
        public virtual string Category
        {
            get { return _fjy; }
            set { _fjy = value; }
        }
        /// <summary>
        ///说明:   顺序
        /// </summary>
        public virtual int Sort
        {
            get { return _sort; }
            set { _sort = value; }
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
			// Null and any other runtime type, subclasses included, are never equal.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			RegionRecord castObj = (RegionRecord)obj; 
			// Two records with the same RegionId but different Ids are not equal.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The result is 34 XOR Id's hash, since 27 XOR 57 is 34.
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
		public virtual bool Equals(RegionRecord other)
		{
			// Equal Ids make instances equal here, with no runtime type check.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
