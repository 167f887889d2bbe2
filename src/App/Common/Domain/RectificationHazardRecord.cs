/*
 * Holds one hazard line of a rectification as a serializable DMNBase entity, linked to its
 * rectification through RectificationId and ordered by an int sequence number. Each virtual
 * property reads or writes its field directly. The constructor sets strings to empty, the sequence
 * to 0 and the completion time to the current local time. Equality and hashing use only the
 * inherited Id, so two lines with the same sequence under one rectification remain distinct when
 * their Ids differ.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类RectificationHazardRecord。
	/// </summary>
    [Serializable]
    public class RectificationHazardRecord : DMNBase, IEquatable<RectificationHazardRecord>
    {
        #region 定义变量
        /// <summary>
        /// Six string fields, one int sequence and one DateTime completion time.
        /// </summary>
        private string _zgid;
        private int _yhxh;
        private string _yhlx;
        private string _yhnr;
        private string _zgcs;
        private string _zgfzr;
        private DateTime _wcsj;
        private string _wcqk;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public RectificationHazardRecord()
        {
            _zgid = string.Empty;
            // The sequence starts at 0 and any int is accepted, so uniqueness and ordering within
            // a rectification are not enforced here.
            _yhxh = 0;
            _yhnr = string.Empty;
            _zgcs = string.Empty;
            _zgfzr = string.Empty;
            // The completion time defaults to construction time, so a new record already carries a
            // time before any work is recorded.
            _wcsj = DateTime.Now;
            _wcqk = string.Empty;
            // The hazard type is assigned last; the order does not matter, because each assignment
            // stands alone.
            _yhlx = string.Empty;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   整改ID
        /// </summary>
        public virtual string RectificationId
        {
            get { return _zgid; }
            set { _zgid = value; }
        }
        /// <summary>
        ///说明:   隐患序号
        /// </summary>
        public virtual int HazardSequence
        {
            get { return _yhxh; }
            set { _yhxh = value; }
        }
        /// <summary>
        ///说明:   隐患类型
        /// </summary>
        public virtual string HazardType
        {
            get { return _yhlx; }
            set { _yhlx = value; }
        }
        /// <summary>
        ///说明:   隐患内容
        /// </summary>
        public virtual string HazardContent
        {
            get { return _yhnr; }
            set { _yhnr = value; }
        }
        /// <summary>
        ///说明:   整改措施
        /// </summary>
        public virtual string RectificationMeasures
        {
            get { return _zgcs; }
            set { _zgcs = value; }
        }
        /// <summary>
        ///说明:   整改负责人
        /// </summary>
        public virtual string RectificationLeader
        {
            get { return _zgfzr; }
            set { _zgfzr = value; }
        }
        /// <summary>
        ///说明:   完成时间
        /// </summary>
        public virtual DateTime CompletionTime
        {
            get { return _wcsj; }
            set { _wcsj = value; }
        }
        /// <summary>
        ///说明:   完成情况
        /// </summary>
        public virtual string CompletionStatus
        {
            get { return _wcqk; }
            set { _wcqk = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			// Returns true for the same reference before anything else is checked.
			if (this == obj) return true;
			// Rejects null and any other exact runtime type.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			RectificationHazardRecord castObj = (RectificationHazardRecord)obj; 
			// Only Id matters; the sequence, content and measures do not.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The hash reduces to 34 XOR Id's hash, since 27 XOR 57 is 34.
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
		public virtual bool Equals(RectificationHazardRecord other)
		{
			// This overload accepts derived instances with an equal Id, because it skips the type
			// check.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
