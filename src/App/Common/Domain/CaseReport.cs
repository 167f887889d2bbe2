/*
 * Holds one case filing record: case and report numbers, lead and issuing units, project and
 * latest-issue names, contact details, reporting period, report date, a key-monitoring flag,
 * hazard start and end dates, a chief engineer, a remark and a state. It derives from DMNUserBase
 * rather than DMNBase, yet its equality and hashing still rest only on the inherited Id.
 * Properties are plain pass-throughs to private fields with no validation.
 */
using System;
namespace App.Common.Domain
{
	/// <summary>
	/// 案件报备
	/// </summary>
	[Serializable]
	public class CaseReport : DMNUserBase, IEquatable<CaseReport>
	{
		public CaseReport()
		{
            _ajbh = string.Empty;
            _bbhm = string.Empty;
            _zbdw = string.Empty;
            _fbdw = string.Empty;
            _gcmc = string.Empty;
            _zxfbmc = string.Empty;
            _lxr = string.Empty;
            _lxdh = string.Empty;
            _sszq = string.Empty;
            // ReportDate and both hazard dates take the current time from separate DateTime.Now
            // calls, so a new report starts with a hazard window of almost zero length and with
            // dates that look entered even if never set.
            _bbrq = System.DateTime.Now;
            _sfzdjk = string.Empty;
            _wxyqsrq = System.DateTime.Now;
            _wxyjsrq = System.DateTime.Now;
            _zjy = string.Empty;
            _bz = string.Empty;
            // State starts empty rather than at a normal or deleted value, so it stays unset until
            // a caller assigns it.
            _state = string.Empty;
		}
		#region 属性变量声明。
        private string _ajbh;
        private string _bbhm;
        private string _zbdw;
        private string _fbdw;
        private string _gcmc;
        private string _zxfbmc;
        private string _lxr;
        private string _lxdh;
        private string _sszq;
        private System.DateTime _bbrq;
        private string _sfzdjk;
        private System.DateTime _wxyqsrq;
        private System.DateTime _wxyjsrq;
        private string _zjy;
        private string _bz;
        private string _state;
        #endregion

        public virtual string CaseNumber
        {
            get { return _ajbh; }
            set { _ajbh = value; }
        }
        public virtual string ReportNumber
        {
            get { return _bbhm; }
            set { _bbhm = value; }
        }
        public virtual string LeadUnit
        {
            get { return _zbdw; }
            set { _zbdw = value; }
        }
        public virtual string IssuingUnit
        {
            get { return _fbdw; }
            set { _fbdw = value; }
        }
        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }
        public virtual string LatestIssueName
        {
            get { return _zxfbmc; }
            set { _zxfbmc = value; }
        }
        public virtual string ContactPerson
        {
            get { return _lxr; }
            set { _lxr = value; }
        }
        public virtual string ContactPhone
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }
        public virtual string ReportingPeriod
        {
            get { return _sszq; }
            set { _sszq = value; }
        }
        public virtual System.DateTime ReportDate
        {
            get { return _bbrq; }
            set { _bbrq = value; }
        }
        /// <summary>
        /// The flag is stored as a string rather than a bool, so which text means yes is decided by
        /// callers; it starts empty.
        /// </summary>
        public virtual string IsKeyMonitored
        {
            get { return _sfzdjk; }
            set { _sfzdjk = value; }
        }
        public virtual System.DateTime HazardStartDate
        {
            get { return _wxyqsrq; }
            set { _wxyqsrq = value; }
        }
        /// <summary>
        /// Nothing here checks that the end date is not earlier than HazardStartDate, so callers
        /// must keep that order themselves if it matters.
        /// </summary>
        public virtual System.DateTime HazardEndDate
        {
            get { return _wxyjsrq; }
            set { _wxyjsrq = value; }
        }
        public virtual string ChiefEngineer
        {
            get { return _zjy; }
            set { _zjy = value; }
        }
        public virtual string Remark
        {
            get { return _bz; }
            set { _bz = value; }
        }
        public override string State
        {
            // The overridden State is backed by this class's own _state field.
            get { return _state; }
            set { _state = value; }
        }
	    #region 基类方法的重写。
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj == null || !ReferenceEquals(obj.GetType(), GetType())) return false;
            var t = (CaseReport)obj;
            // Only the inherited Id is compared, after the exact runtime type check above; report
            // contents such as dates and numbers do not affect equality.
            return t != null && Id == t.Id;
        }
	    public override int GetHashCode()
	    {
		    // 27 ^ 57 is 34, so the result is 34 XOR the hash of Id, consistent with the Id-only
		    // Equals; it needs a non-null Id.
		    var result = 57; result = 27 ^ result ^ Id.GetHashCode();
		    return result;
	    }
	    public virtual bool Equals(CaseReport other)
	    {
		    if (object.ReferenceEquals(other, this)) return true;
		    // Without the runtime type check, a derived instance sharing the Id is equal here but
		    // not through Equals(object).
		    return null != other && Id == other.Id;
	    }
		#endregion
	}
}
