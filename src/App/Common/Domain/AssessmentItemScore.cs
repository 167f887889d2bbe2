/*
 * Holds one scored item of an assessment table: an item id, a table id, and cumulative and actual
 * deductions for the enterprise and for the project manager. Each property is a plain get/set over
 * its own private field, with no checks or derived values. Identity rests only on the inherited
 * Id, so two objects with different deductions but the same Id are equal and hash alike.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 施工考核表考核项
	/// </summary>
	[Serializable]
	public class AssessmentItemScore : DMNBase, IEquatable<AssessmentItemScore>
	{
		public AssessmentItemScore()
		{
            // Strings start empty and all four deductions start at zero, so a fresh instance never
            // exposes null ids.
            _khxid = string.Empty;
            _khbid = string.Empty;
            _qyljkf = 0D;
            _qysjkf = 0D;
            _xmjlljkf = 0D;
            _xmjlsjkf = 0D;
		}
		#region 属性变量声明。
        private string _khxid;
        private string _khbid;
        private double _qyljkf;
        private double _qysjkf;
        private double _xmjlljkf;
        private double _xmjlsjkf;
        #endregion

		 #region 属性声明。
        /// <summary>
        /// 考核项ID
        /// </summary>
        public virtual string AssessmentItemId
        {
            get { return _khxid; }
            set { _khxid = value; }
        }
        /// <summary>
        /// 考核表ID
        /// </summary>
        public virtual string AssessmentTableId
        {
            get { return _khbid; }
            set { _khbid = value; }
        }
        /// <summary>
        /// 企业累计扣分
        /// </summary>
        public virtual double EnterpriseCumulativeDeduction
        {
            get { return _qyljkf; }
            set { _qyljkf = value; }
        }
        /// <summary>
        /// 企业实际扣分
        /// </summary>
        public virtual double EnterpriseActualDeduction
        {
            get { return _qysjkf; }
            set { _qysjkf = value; }
        }
        /// <summary>
        /// 项目经理累计扣分
        /// </summary>
        public virtual double ManagerCumulativeDeduction
        {
            get { return _xmjlljkf; }
            set { _xmjlljkf = value; }
        }
        /// <summary>
        /// 项目经理实际扣分
        /// </summary>
        public virtual double ManagerActualDeduction
        {
            get { return _xmjlsjkf; }
            set { _xmjlsjkf = value; }
        }
       #endregion
        #region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (AssessmentItemScore)obj;
            // Compares only the inherited Id and ignores every field declared here; the type test
            // above already makes objects of different runtime types, including a subclass and its
            // base, unequal.
            return t != null && Id == t.Id;
        }
        public override int GetHashCode()
        {
            var result = 57;
            // Since 27 ^ 57 is 34, the hash is 34 XOR the hash of Id; it needs a non-null Id, and
            // it agrees with Equals because both use only Id.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }
        public virtual bool Equals(AssessmentItemScore other)
        {
            if (object.ReferenceEquals(other, this)) return true;
            // This overload skips the runtime type check, so a derived instance with the same Id
            // counts as equal here even though Equals(object) would return false.
            return null != other && Id == other.Id;
        }
        #endregion
    }
}
