/*
 * Holds an assessment record: case number, assessment date, task and summary text, an inspection
 * id, history text and a numeric score. The constructor sets the strings to empty, the date to the
 * current local time and the score to 0. Equality and hashing use only the inherited _id, so the
 * score and text do not affect comparison.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
	[Serializable]
	public class SafetySupervisionAssessment : DMNBase, IEquatable<SafetySupervisionAssessment>
	{
        #region InnerMember
        private string _ajbh;

        private DateTime _khrq;

        private string _kcrw;

        private string _xmzj;

        private string _jcid;

        private string _lsqk;

        /// <summary>
        /// A double with no range check; 0 is both the default and a possible real score, so an
        /// unscored object looks like one scored 0.
        /// </summary>
        private double _sjdf;


        #endregion
        public SafetySupervisionAssessment()
		{
            _ajbh = string.Empty;
            // AssessmentDate defaults to the construction moment in local time.
            _khrq = DateTime.Now;
            _kcrw = string.Empty;
            _xmzj = string.Empty;
            _jcid = string.Empty;
            _lsqk = string.Empty;
            _sjdf = 0;

        }


		#region Properttys

		/// <summary>
        /// 案件编号
		/// </summary>
        public virtual string CaseNumber
		{
            get { return _ajbh; }
            set { _ajbh = value; }
		}

		/// <summary>
        /// 考核日期
		/// </summary>
        public virtual DateTime AssessmentDate
		{
            get { return _khrq; }
            set { _khrq = value; }
		}

		/// <summary>
        /// 勘察任务
		/// </summary>
        public virtual string SurveyTask
		{
            get { return _kcrw; }
            set { _kcrw = value; }
		}

		/// <summary>
        /// 项目总结
		/// </summary>
        public virtual string ProjectSummary
		{
            get { return _xmzj; }
            set { _xmzj = value; }
		}

		/// <summary>
        /// 检查ID
		/// </summary>
        public virtual string Jcid
		{
            get { return _jcid; }
            set { _jcid = value; }
		}

		/// <summary>
        /// 历史情况
		/// </summary>
        public virtual string HistoryStatus
		{
            get { return _lsqk; }
            set { _lsqk = value; }
		}

		/// <summary>
        /// 实际得分
		/// </summary>
        public virtual double ActualScore
		{
            get { return _sjdf; }
            set { _sjdf = value; }
        }


		#endregion


		/// <summary>
        /// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
            // Exact runtime-type match required; derived instances never compare equal here.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            SafetySupervisionAssessment castObj = (SafetySupervisionAssessment)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}
        
		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // 34 XOR the Id hash, since 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<SafetySupervisionAssessment> 成员

        public virtual bool Equals(SafetySupervisionAssessment other)
		{
            // No type check, so a derived instance with the same Id is equal.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
		}

		#endregion
	}
}
