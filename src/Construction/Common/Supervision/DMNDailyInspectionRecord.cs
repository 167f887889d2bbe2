/*
 * Models one daily inspection record as a DMNBase entity, with virtual properties over private
 * backing fields and defaults set in the constructor. Equality and hashing use only the inherited
 * Id, so two records with the same Id are equal whatever their other values. Such a record can
 * serve as a dictionary key or set member only while its Id stays unchanged.
 */
using System;
using App.Common.Domain;

namespace Construction.Common.Supervision
{
    /// <summary>
    /// annotation: 日常监察记录
    /// </summary>
    [Serializable()]
    public class DMNDailyInspectionRecord:DMNBase, IEquatable<DMNDailyInspectionRecord>
    {
        /// <summary>
        /// Every string starts empty rather than null and InspectionType starts at 0.
        /// InspectionDate takes the local clock at construction, so a record built without
        /// assignment carries its creation time.
        /// </summary>
        public DMNDailyInspectionRecord()
        {
            _jcr = string.Empty;
            _jcrq = DateTime.Now;
            _ajbh = string.Empty;
            _zgid = string.Empty;
            _tsdid = string.Empty;
            _sgkhid = string.Empty;
            _jlkhid = string.Empty;
            _jclx = 0;
            _wtzy = string.Empty;
        }

        private string _jcr;
        public virtual string Inspector
        {
            get { return _jcr; }
            set { _jcr = value; }
        }
    
        private DateTime _jcrq;
        public virtual DateTime InspectionDate
        {
            get { return _jcrq; }
            set { _jcrq = value; }
        }

        private string _ajbh;
        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }

        private string _zgid;
        public virtual string RectificationId
        {
            get { return _zgid; }
            set { _zgid = value; }
        }

        private string _tsdid;
        public virtual string Tsdid
        {
            get { return _tsdid; }
            set { _tsdid = value; }
        }

        private string _sgkhid;
        public virtual string ConstructionAssessmentId
        {
            get { return _sgkhid; }
            set { _sgkhid = value; }
        }

        private string _jlkhid;
        public virtual string SupervisionAssessmentId
        {
            get { return _jlkhid; }
            set { _jlkhid = value; }
        }

        /// <summary>
        /// A plain int with no range check, whose only default is the constructor's 0.
        /// </summary>
        private int _jclx;
        public virtual int InspectionType
        {
            get { return _jclx; }
            set { _jclx = value; }
        }

        private string _wtzy;
        public virtual string ProblemSummary
        {
            get { return _wtzy; }
            set { _wtzy = value; }
        }

        #region equals compare

        public override bool Equals(Object obj)
        {
            if (this == obj)// 先检查是否其自反性，可以提高效率
                return true;

            // Requires the exact same runtime type, so a derived-class instance never equals a
            // base instance here, even when the Ids match.
            if (obj == null || GetType() != obj.GetType()) return false;
            DMNDailyInspectionRecord castObj = (DMNDailyInspectionRecord)obj; //进行类型强制转换
            return (castObj != null) && (Id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // 27 XOR 57 is 34, so the result is 34 XORed with the Id's hash, and an Id hash of 0
            // gives 34.
            hash = 27 ^ hash ^ Id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// Unlike Equals(Object), this IEquatable overload does not compare runtime types, so any
        /// non-null record with a matching Id counts as equal.
        /// </summary>
        public virtual bool Equals(DMNDailyInspectionRecord other)
        {
            if (other == this) return true;
            return (other != null) && (Id == other.Id);
        }
        #endregion
    }
}
