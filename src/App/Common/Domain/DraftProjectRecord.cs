/*
 * Holds a draft project's data as mostly string fields plus two doubles and three DateTime values.
 * Each is exposed through a virtual property that stores whatever it is given. The constructor
 * seeds strings with string.Empty, numbers with 0 and every date with the local clock at creation,
 * so an untouched instance already carries real-looking dates. State overrides the base member
 * with a local field, and equality and hashing rely solely on the inherited Id.
 */
using System;

namespace App.Common.Domain
{
    /// <summary>
    /// DraftProjectRecord entity.
    /// </summary>
    [Serializable]
    public class DraftProjectRecord : DMNBase, IEquatable<DraftProjectRecord>
    {
        #region Fields
        /// <summary>
        /// Each field backs one property under a different name. For example, _bjbh backs
        /// BidNumber, _gcmc backs ProjectName and _sblx backs EquipmentType.
        /// </summary>
        private string _bjbh;
        private string _dxgcbh;
        private string _jdzch;
        private string _sgxkzbh;
        private string _gcmc;
        private string _ygclx;
        private string _gclx;
        /// <summary>
        /// _gczzj and _jzzmj are the only numeric fields, backing ProjectInvestment and
        /// BuildingArea. They are doubles with no range check, so negative or NaN values are kept
        /// as set.
        /// </summary>
        private double _gczzj;
        private string _gcdd;
        private string _tzlx;
        private double _jzzmj;
        private string _jglx;
        /// <summary>
        /// Floor count, heights, depths and widths (_cc, _jzzgd, _jcsd, _mbzcgd, _jgkd) are held as
        /// text, so any arithmetic on them needs parsing by the caller.
        /// </summary>
        private string _cc;
        private string _jzzgd;
        private string _jcsd;
        private string _mbzcgd;
        private string _jgkd;
        private string _jgdzbw;
        private string _nsydqzsb;
        /// <summary>
        /// _jhkgrq and _jhjgrq back PlannedStartDate and PlannedCompletionDate. Nothing here
        /// requires completion to fall on or after start.
        /// </summary>
        private DateTime _jhkgrq;
        private DateTime _jhjgrq;
        private string _zls;
        private string _wts;
        private string _sgzs;
        private string _xys;
        private string _szdq;
        /// <summary>
        /// _sfwg backs IsOutsourced as a string rather than a bool, so its accepted values are
        /// whatever callers agree on.
        /// </summary>
        private string _sfwg;
        private string _bz;
        private string _oldid;
        /// <summary>
        /// _operater, _loginid, _loginname and _createdate back Operater, Loginid, Loginname and
        /// Createdate, the same four members IDMNUserBase declares. The class declaration does not
        /// list that interface, so an instance cannot be used as an IDMNUserBase.
        /// </summary>
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        private DateTime _createdate;
        private string _sblx;
        #endregion
        #region Constructor
        public DraftProjectRecord()
        {
            _bjbh = string.Empty;
            _dxgcbh = string.Empty;
            _jdzch = string.Empty;
            _sgxkzbh = string.Empty;
            _gcmc = string.Empty;
            _ygclx = string.Empty;
            _gclx = string.Empty;
            // _gczzj and _jzzmj start at 0, which is a storable amount, so a zero investment or
            // area cannot be told apart from one that was never set.
            _gczzj = 0;
            _gcdd = string.Empty;
            _tzlx = string.Empty;
            _jzzmj = 0;
            _jglx = string.Empty;
            _cc = string.Empty;
            _jzzgd = string.Empty;
            _jcsd = string.Empty;
            _mbzcgd = string.Empty;
            _jgkd = string.Empty;
            _jgdzbw = string.Empty;
            _nsydqzsb = string.Empty;
            // Each DateTime.Now call reads the local clock separately, so start, completion and
            // creation dates may differ by a few ticks. An unset plan therefore spans roughly zero
            // time rather than defaulting to DateTime.MinValue.
            _jhkgrq = DateTime.Now;
            _jhjgrq = DateTime.Now;
            _zls = string.Empty;
            _wts = string.Empty;
            _sgzs = string.Empty;
            _xys = string.Empty;
            _szdq = string.Empty;
            _sfwg = string.Empty;
            _bz = string.Empty;
            _oldid = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
            _sblx = string.Empty;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// BidNumber and the other string properties return "" until set, because of the
        /// constructor, and return null only if null is assigned.
        /// </summary>
        public virtual string BidNumber
        {
            get { return _bjbh; }
            set { _bjbh = value; }
        }

        public virtual string TargetProjectNumber
        {
            get { return _dxgcbh; }
            set { _dxgcbh = value; }
        }

        public virtual string SupervisionNumber
        {
            get { return _jdzch; }
            set { _jdzch = value; }
        }

        public virtual string ConstructionPermitNumber
        {
            get { return _sgxkzbh; }
            set { _sgxkzbh = value; }
        }

        public virtual string ProjectName
        {
            get { return _gcmc; }
            set { _gcmc = value; }
        }

        public virtual string OriginalProjectType
        {
            get { return _ygclx; }
            set { _ygclx = value; }
        }

        public virtual string ProjectType
        {
            get { return _gclx; }
            set { _gclx = value; }
        }

        public virtual double ProjectInvestment
        {
            get { return _gczzj; }
            set { _gczzj = value; }
        }

        public virtual string ProjectLocation
        {
            get { return _gcdd; }
            set { _gcdd = value; }
        }

        public virtual string InvestmentType
        {
            get { return _tzlx; }
            set { _tzlx = value; }
        }

        public virtual double BuildingArea
        {
            get { return _jzzmj; }
            set { _jzzmj = value; }
        }

        public virtual string StructureType
        {
            get { return _jglx; }
            set { _jglx = value; }
        }

        public virtual string FloorCount
        {
            get { return _cc; }
            set { _cc = value; }
        }

        public virtual string BuildingHeight
        {
            get { return _jzzgd; }
            set { _jzzgd = value; }
        }

        public virtual string FoundationDepth
        {
            get { return _jcsd; }
            set { _jcsd = value; }
        }

        public virtual string FormworkHeight
        {
            get { return _mbzcgd; }
            set { _mbzcgd = value; }
        }

        public virtual string StructureWidth
        {
            get { return _jgkd; }
            set { _jgkd = value; }
        }

        public virtual string StructureLocation
        {
            get { return _jgdzbw; }
            set { _jgdzbw = value; }
        }

        public virtual string LiftingEquipment
        {
            get { return _nsydqzsb; }
            set { _nsydqzsb = value; }
        }

        public virtual DateTime PlannedStartDate
        {
            get { return _jhkgrq; }
            set { _jhkgrq = value; }
        }

        public virtual DateTime PlannedCompletionDate
        {
            get { return _jhjgrq; }
            set { _jhjgrq = value; }
        }

        public virtual string MainMaterial
        {
            get { return _zls; }
            set { _zls = value; }
        }

        public virtual string Problems
        {
            get { return _wts; }
            set { _wts = value; }
        }

        public virtual string ConstructionPlan
        {
            get { return _sgzs; }
            set { _sgzs = value; }
        }

        public virtual string SubcontractAgreement
        {
            get { return _xys; }
            set { _xys = value; }
        }

        public virtual string DistrictLocation
        {
            get { return _szdq; }
            set { _szdq = value; }
        }

        public virtual string IsOutsourced
        {
            get { return _sfwg; }
            set { _sfwg = value; }
        }

        public virtual string Remarks
        {
            get { return _bz; }
            set { _bz = value; }
        }

        public virtual string Oldid
        {
            get { return _oldid; }
            set { _oldid = value; }
        }

        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        /// <summary>
        /// State overrides the base member and is served from _state alone, without calling the
        /// base implementation.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }

        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }

        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        public virtual string EquipmentType
        {
            get { return _sblx; }
            set { _sblx = value; }
        }
        #endregion
        #region Object Overrides
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // An exact runtime type match is required, so subclass instances never compare equal
            // through this overload.
            if (obj == null || obj.GetType() != GetType()) return false;
            var tmp_Aqj_Dsb = (DraftProjectRecord)obj;
            return tmp_Aqj_Dsb != null && Id == tmp_Aqj_Dsb.Id;
        }

        public override int GetHashCode()
        {
            int result = 57;
            // 57 ^ 27 is 34, giving 34 XOR the Id hash, so an Id hash of 34 yields 0. No other
            // field participates, matching the Id-only Equals.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }

        /// <summary>
        /// Compare with another type.
        /// </summary>
        public virtual bool Equals(DraftProjectRecord other)
        {
            // Reference equality comes first, and otherwise only Id is compared. Unlike
            // Equals(object), this overload makes no runtime-type check.
            if (other == this) return true;
            return other != null && Id == other.Id;
        }
        #endregion
    }
}
