/*
 * Holds one site record, keyed to a case through Ajid, as a serializable DMNBase entity. Its
 * virtual properties pass values straight to private fields without parsing or checks. Every value
 * is a string, including heights, depths and lengths. The constructor sets seven of these
 * measure-like fields to "0" and the rest to empty, so code that parses a fresh object sees zero
 * instead of an empty string. Equality and hashing depend only on the inherited Id, not on Ajid or
 * any measurement.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类ConstructionSiteRecord。
	/// </summary>
    [Serializable]
    public class ConstructionSiteRecord : DMNBase, IEquatable<ConstructionSiteRecord>
    {
        #region 定义变量
        /// <summary>
        /// All thirteen fields are strings, even those holding sizes, so any text can be stored and
        /// no unit or range is enforced.
        /// </summary>
        private string _ajid;
        private string _szfl;
        private string _yxgk;
        private string _jzgd;
        private string _jksd;
        private string _mbzcgd;
        private string _gbh;
        private string _ljmcc;
        private string _dgsdcd;
        private string _nsydxjxsb;
        private string _jgdzbw;
        private string _nisyqzsb;
        private string _tmgd;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ConstructionSiteRecord()
        {
            // Ajid, Category and ValidSpec start empty, so a new record is tied to no case until
            // Ajid is assigned.
            _ajid = string.Empty;
            _szfl = string.Empty;
            _yxgk = string.Empty;
            // From here, seven fields start at "0": BuildingHeight, EdgeDepth,
            // TemplateSupportHeight, CodeNumber, LiftingEquipmentLength, GroundFloorDepth and
            // FormworkHeight.
            _jzgd = "0";
            _jksd = "0";
            _mbzcgd = "0";
            _gbh = "0";
            _ljmcc = "0";
            _dgsdcd = "0";
            // The remaining text fields start empty. That includes LiftingMachineCount, which
            // therefore does not default to "0" like the measures above.
            _nsydxjxsb = string.Empty;
            _jgdzbw = string.Empty;
            _nisyqzsb = string.Empty;
            _tmgd = "0";
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   案件Id
        /// </summary>
        public virtual string Ajid
        {
            get { return _ajid; }
            set { _ajid = value; }
        }
        /// <summary>
        ///说明:   分类
        /// </summary>
        public virtual string Category
        {
            get { return _szfl; }
            set { _szfl = value; }
        }
        /// <summary>
        ///说明:   规格
        /// </summary>
        public virtual string ValidSpec
        {
            get { return _yxgk; }
            set { _yxgk = value; }
        }
        /// <summary>
        ///说明:   建筑高度
        /// </summary>
        public virtual string BuildingHeight
        {
            // The setter accepts any string, including null or non-numeric text; the "0" default
            // is replaced, not validated.
            get { return _jzgd; }
            set { _jzgd = value; }
        }
        /// <summary>
        ///说明:   深度
        /// </summary>
        public virtual string EdgeDepth
        {
            get { return _jksd; }
            set { _jksd = value; }
        }
        /// <summary>
        ///说明:   模板支撑高度
        /// </summary>
        public virtual string TemplateSupportHeight
        {
            get { return _mbzcgd; }
            set { _mbzcgd = value; }
        }
        /// <summary>
        ///说明:   编号
        /// </summary>
        public virtual string CodeNumber
        {
            get { return _gbh; }
            set { _gbh = value; }
        }
        /// <summary>
        ///说明:   长度
        /// </summary>
        public virtual string LiftingEquipmentLength
        {
            get { return _ljmcc; }
            set { _ljmcc = value; }
        }
        /// <summary>
        ///说明:   深度
        /// </summary>
        public virtual string GroundFloorDepth
        {
            get { return _dgsdcd; }
            set { _dgsdcd = value; }
        }
        /// <summary>
        ///说明:   设备
        /// </summary>
        public virtual string ExcavationDevice
        {
            get { return _nsydxjxsb; }
            set { _nsydxjxsb = value; }
        }
        /// <summary>
        ///说明:   部位
        /// </summary>
        public virtual string StructuralLoadPosition
        {
            get { return _jgdzbw; }
            set { _jgdzbw = value; }
        }
        /// <summary>
        ///说明:   起重设备
        /// </summary>
        public virtual string LiftingMachineCount
        {
            get { return _nisyqzsb; }
            set { _nisyqzsb = value; }
        }
        /// <summary>
        ///说明:   高度
        /// </summary>
        public virtual string FormworkHeight
        {
            get { return _tmgd; }
            set { _tmgd = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			// Same instance is equal immediately; this is a reference test because obj is typed as
			// object.
			if (this == obj) return true;
			// The exact runtime type must match, so subclasses with an equal Id are rejected by
			// this overload.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			ConstructionSiteRecord castObj = (ConstructionSiteRecord)obj; 
			// Only Id is compared; two records with different measurements but one Id are equal.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// 27 XOR 57 is 34, so the result is 34 XOR Id's hash; an Id hash of 2 gives 32.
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
		public virtual bool Equals(ConstructionSiteRecord other)
		{
			// This overload skips the runtime type check, so a subclass instance with the same Id
			// passes here even though Equals(object) rejects it.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
