/*
 * Holds one rectification opinion for a case: case number, project name, location, opinion text
 * and a state flag, each stored directly in a private field. It is the only record here whose
 * constructor sets the inherited Id, which it sets to an empty string. Equality and hashing use
 * only that Id.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 整改意见
	/// </summary>
	[Serializable]
	public class RectificationOpinion : DMNBase, IEquatable<RectificationOpinion>
	{
		public RectificationOpinion()
		{
            // Because Id starts as string.Empty, hashing a new instance does not meet a null Id,
            // and two fresh instances compare equal until one of them receives a real Id.
            Id = string.Empty;
            _ajbh = string.Empty;
            _gcmc = string.Empty;
            _szdq = string.Empty;
            _zzyj = string.Empty;
            // State starts empty, so it is neither the documented 0 nor 1 until assigned.
            _state = string.Empty;
		}
		#region 属性变量声明。
        private string _ajbh;
        private string _gcmc;
        private string _szdq;
        private string _zzyj;
        private string _state;
        #endregion

        /// <summary>
        /// 案件编号
        /// </summary>
        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        /// <summary>
        /// 工程名称
        /// </summary>
        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }
        /// <summary>
        /// 所在地区
        /// </summary>
        public virtual string Location
        {
            get { return _szdq; }
            set { _szdq = value; }
        }
        /// <summary>
        /// 整改意见
        /// </summary>
        public virtual string OpinionText
        {
            get { return _zzyj; }
            set { _zzyj = value; }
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
            var t = (RectificationOpinion)obj;
            // Only the exact runtime type and the inherited Id matter; the same opinion text under
            // another Id is a different object.
            return t != null && Id == t.Id;
        }
		public override int GetHashCode()
		{
			var result = 57; 
			// 27 ^ 57 is 34, so an instance whose Id is still empty hashes to 34 XOR the hash of
			// the empty string.
			result = 27 ^ result ^ Id.GetHashCode();
			return result;
		}
		public virtual bool Equals(RectificationOpinion other)
		{
			if (object.ReferenceEquals(other, this)) return true;
			// This overload skips the runtime type check, so a derived instance with the same Id
			// compares equal here only.
			return null != other && Id == other.Id;
		}
		#endregion
	}
}
