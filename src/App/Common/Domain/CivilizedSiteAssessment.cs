/*
 * Describes one line of a site assessment sheet: two integer sequence numbers, score item and
 * standard text, an assessment name, enterprise, manager and overall point values, and a remark.
 * All properties are stored as given, with no arithmetic between them. Equality and hashing use
 * only the inherited Id.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 文明施工考核项
	/// </summary>
	[Serializable]
	public class CivilizedSiteAssessment : DMNBase, IEquatable<CivilizedSiteAssessment>
	{
		public CivilizedSiteAssessment()
		{
            // Both sequence numbers and all three scores start at zero and the text fields start
            // empty, so a new item sorts and sums as zero until filled in.
            _xh = 0;
            _jfx = string.Empty;
            _jfbz = string.Empty;
            _khxh = 0;
            _khxm = string.Empty;
            _qyfz = 0D;
            _xmjlfz = 0D;
            _fz = 0D;
            _bz = string.Empty;
		}
		#region 属性变量声明。
        private int _xh;
        private string _jfx;
        private string _jfbz;
        private int _khxh;
        private string _khxm;
        private double _qyfz;
        private double _xmjlfz;
        private double _fz;
        private string _bz;

        #endregion

		 #region 属性声明。
        public virtual int SequenceNumber
        {
            get { return _xh; }
            set { _xh = value; }
        }
        public virtual string ScoreItem
        {
            get { return _jfx; }
            set { _jfx = value; }
        }
        public virtual string ScoreStandard
        {
            get { return _jfbz; }
            set { _jfbz = value; }
        }
        public virtual int AssessmentSequence
        {
            get { return _khxh; }
            set { _khxh = value; }
        }
        public virtual string AssessmentName
        {
            get { return _khxm; }
            set { _khxm = value; }
        }
        public virtual double EnterpriseScore
        {
            get { return _qyfz; }
            set { _qyfz = value; }
        }
        public virtual double ManagerScore
        {
            get { return _xmjlfz; }
            set { _xmjlfz = value; }
        }
        public virtual double Points
        {
            // Points is stored on its own; nothing in this class keeps it in step with
            // EnterpriseScore or ManagerScore.
            get { return _fz; }
            set { _fz = value; }
        }
        public virtual string Remark
        {
            get { return _bz; }
            set { _bz = value; }
        }
       #endregion
        #region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (CivilizedSiteAssessment)obj;
            // Two items with identical scores but different Id values are unequal, and objects of
            // different runtime types are never equal.
            return t != null && Id == t.Id;
        }
        public override int GetHashCode()
        {
            var result = 57;
            // The result is 34 XOR the hash of Id, since 27 ^ 57 is 34; it requires Id to be
            // non-null.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }
        public virtual bool Equals(CivilizedSiteAssessment other)
        {
            if (object.ReferenceEquals(other, this)) return true;
            // This overload does not check runtime types, so a derived instance with the same Id
            // is equal here but not through Equals(object).
            return null != other && Id == other.Id;
        }
        #endregion
    }
}
