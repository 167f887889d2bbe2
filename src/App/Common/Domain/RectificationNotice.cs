/*
 * Holds a notice record: case and inspection identifiers, project and progress text, notice type
 * and items, a deadline, issuer and issue date, the people involved with their phone numbers, the
 * units, numbering and titles, a seriousness flag and a state. The constructor sets all
 * twenty-three strings to empty and both dates to the current local time, so no field starts null.
 * Every property is a bare accessor with no validation or cross-field rule, so nothing ties
 * Deadline to IssueDate. Comparison and hashing use only the inherited _id, so edits to any of
 * these fields leave an object's equality and hash unchanged.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;


namespace App.Common.Domain
{
	[Serializable]
	public class RectificationNotice :DMNBase ,IEquatable<RectificationNotice>
	{
        private string _jcid;

        private string _ajbh;

        private string _xxjd;

        private string _gdmc;

        private string _tglx;

        private DateTime _zgqx;

        private string _qfr;

        private DateTime _qfrq;

        private string _xmjlid;

        private string _xmjldh;

        private string _aqy;

        private string _aqydh;

        private string _jl;

        private string _jldh;

        private string _tbbh;

        private string _kblx;

        private string _kbbt;

        private string _zjy;

        private string _jsdw;
        private string _sgdw;
        private string _state;
        private string _tgxm;
        private string _sfxw;
        private string _jldw;
        private string _yzdb;

        public RectificationNotice()
		{
            _jcid = string.Empty;
            _ajbh = string.Empty;
            _xxjd = string.Empty;
            _gdmc = string.Empty;
            _tglx = string.Empty;
            // Deadline and IssueDate come from separate DateTime.Now reads, so on a new object
            // they need not be identical, and neither holds a placeholder that can be recognized
            // later.
            _zgqx = DateTime.Now;
            _qfr = string.Empty;
            _qfrq = DateTime.Now;
            _xmjlid = string.Empty;
            _xmjldh = string.Empty;
            _aqy = string.Empty;
            _aqydh = string.Empty;
            _jl = string.Empty;
            _jldh = string.Empty;
            _tbbh = string.Empty;
            _kblx = string.Empty;
            _kbbt = string.Empty;
            _zjy = string.Empty;
            _jsdw = string.Empty;
            _sgdw = string.Empty;
            // State starts as an empty string here, whereas ConstructionInspection starts its
            // state at "0", so code comparing states across these types sees different initial
            // values.
            _state = string.Empty;
            _tgxm = string.Empty;
            _sfxw = string.Empty;
            _jldw = string.Empty;
            _yzdb = string.Empty;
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
        /// 案件编号
		/// </summary>
        public virtual string CaseNumber
		{
            get { return _ajbh; }
            set { _ajbh = value; }
		}

		/// <summary>
        /// 形象进度
		/// </summary>
        public virtual string Progress
		{
            get { return _xxjd; }
            set { _xxjd = value; }
		}

		/// <summary>
        /// 工地名称
		/// </summary>
        public virtual string ProjectName
		{
            get { return _gdmc; }
            set { _gdmc = value; }
		}

		/// <summary>
        /// 停工类型
		/// </summary>
        public virtual string NoticeType
		{
            // NoticeType is a string; no fixed set of values is enforced here.
            get { return _tglx; }
            set { _tglx = value; }
		}

		/// <summary>
        /// 整改期限
		/// </summary>
        public virtual DateTime Deadline
		{
            get { return _zgqx; }
            set { _zgqx = value; }
		}

		/// <summary>
        /// 签发人
		/// </summary>
        public virtual string Issuer
		{
            get { return _qfr; }
            set { _qfr = value; }
		}

		/// <summary>
        /// 签发日期
		/// </summary>
        public virtual DateTime IssueDate
		{
            get { return _qfrq; }
            set { _qfrq = value; }
		}

		/// <summary>
        /// 项目经理ID
		/// </summary>
        public virtual string ProjectManagerId
		{
            get { return _xmjlid; }
            set { _xmjlid = value; }
		}

		/// <summary>
        /// 项目经理电话
		/// </summary>
        public virtual string ProjectManagerPhone
		{
            get { return _xmjldh; }
            set { _xmjldh = value; }
		}

		/// <summary>
        /// 安全员
		/// </summary>
        public virtual string SafetyOfficer
		{
            get { return _aqy; }
            set { _aqy = value; }
		}

		/// <summary>
        /// 安全员电话
		/// </summary>
        public virtual string SafetyOfficerPhone
		{
            get { return _aqydh; }
            set { _aqydh = value; }
		}

		/// <summary>
        /// 监理
		/// </summary>
        public virtual string Supervisor
		{
            get { return _jl; }
            set { _jl = value; }
		}

		/// <summary>
        /// 监理电话
		/// </summary>
        public virtual string SupervisorPhone
		{
            get { return _jldh; }
            set { _jldh = value; }
		}
        /// <summary>
        /// Backed by _yzdb, the last field declared and the last one the constructor clears, though
        /// the property sits among the contact fields.
        /// </summary>
        public virtual string PostalCode
        {
            get { return _yzdb; }
            set { _yzdb = value; }
        }

		/// <summary>
        /// 通报编号
		/// </summary>
        public virtual string NoticeNumber
		{
            get { return _tbbh; }
            set { _tbbh = value; }
		}

		/// <summary>
        /// 考核类型
		/// </summary>
        public virtual string InspectionType
		{
            get { return _kblx; }
            set { _kblx = value; }
		}

		/// <summary>
        /// 考核标题
		/// </summary>
        public virtual string InspectionTitle
		{
            get { return _kbbt; }
            set { _kbbt = value; }
		}

		/// <summary>
        /// 总监
		/// </summary>
        public virtual string ChiefEngineer
		{
            get { return _zjy; }
            set { _zjy = value; }
		}

		/// <summary>
        /// 建设单位
		/// </summary>
        public virtual string BuildUnit
		{
            get { return _jsdw; }
            set { _jsdw = value; }
		}

		/// <summary>
        /// 施工单位
		/// </summary>
        public virtual string ConstructionUnit
		{
            get { return _sgdw; }
            set { _sgdw = value; }
		}

		/// <summary>
        /// 监理单位
		/// </summary>
        public virtual string SupervisionUnit
		{
            get { return _jldw; }
            set { _jldw = value; }
		}

		/// <summary>
        /// 状态
		/// </summary>
        public override string State
		{
            // Overrides the DMNBase member, so reads through a base reference reach _state.
            get { return _state; }
            set { _state = value; }
		}

		/// <summary>
        /// 停工项目
		/// </summary>
        public virtual string NoticeItem
		{
            get { return _tgxm; }
            set { _tgxm = value; }
		}

		/// <summary>
        /// 是否严重
		/// </summary>
        public virtual string IsSerious
		{
            // Kept as free text; nothing here limits it to particular values.
            get { return _sfxw; }
            set { _sfxw = value; }
		}



		/// <summary>
        /// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
            // Runtime types must match exactly, so a derived-class instance is never equal through
            // this overload even with the same Id.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            RectificationNotice castObj = (RectificationNotice)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}

		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // 27 ^ 57 reduces to 34, so the hash is 34 XOR the Id hash; an Id hash of 34 gives 0.
            // Matches Equals by relying on _id alone.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<RectificationNotice> 成员

        public virtual bool Equals(RectificationNotice other)
		{
            // Omits the type check above, so a derived instance with a matching Id counts as equal
            // here.
            if (other == this) return true;
            return (other != null) &&
				(this._id == other.Id);
		}

		#endregion
	}
}
