/*
 * Holds a penalty record against a person, keyed by its own string RecordId rather than the
 * inherited Id that the sibling entities compare on. Each field gets its default twice, first from
 * its initializer and then from the constructor: strings become "" and both dates 1 January 1900
 * instead of the current time used elsewhere. Equals and GetHashCode work on this class's _id
 * field, so they follow RecordId.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
	[Serializable]
	public class PersonnelPenalty : DMNBase, IEquatable<PersonnelPenalty>
	{
        #region InnerMember
        /// <summary>
        /// Declared in this class, so inside it _id names this string; starting at "" keeps
        /// GetHashCode working on a new object.
        /// </summary>
        private string _id			=	"";
	    private string _ajbh		=	"";
	    private string _jcid		=	"";
	    private string _dwbh		=	"";
	    private string _dwmc		=	"";
	    private string _ryid		=	"";
	    private string _ryxm		=	"";
	    private string _rylx		=	"";
	    private string _jcr		=	"";
        /// <summary>
        /// DateTime.Parse reads the text with the current culture and gives 1 January 1900 at
        /// midnight, the default for both dates.
        /// </summary>
        private System.DateTime _jcrq     =   System.DateTime.Parse("1900-1-1");
	    private string _state		=	"";
        private System.DateTime _cratedatetime = System.DateTime.Parse("1900-1-1");
	    private string _cfyy		=	"";
		#endregion


        /// <summary>
        /// Repeats the initializer values, which run before this body, so a default changed only in
        /// an initializer is overwritten here.
        /// </summary>
        public PersonnelPenalty()
        {
            _id = "";
            _ajbh = "";
	        _jcid = "";
	        _dwbh = "";
	        _dwmc = "";
	        _ryid = "";
	        _ryxm = "";
	        _rylx = "";
	        _jcr = "";
	        _jcrq = System.DateTime.Parse("1900-1-1");
	        _state = "";
	        _cratedatetime = System.DateTime.Parse("1900-1-1");
	        _cfyy= "";
        }


		#region Properttys

		/// <summary>
        /// 主键
		/// </summary>
        public virtual string RecordId
		{
            get { return _id; }
            set { _id = value; }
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
        /// 开展日常检查ID
		/// </summary>
        public virtual string Jcid
		{
            get { return _jcid; }
            set { _jcid = value; }
		}

		/// <summary>
        /// 单位编号
		/// </summary>
        public virtual string UnitCode
		{
            get { return _dwbh; }
            set { _dwbh = value; }
		}

		/// <summary>
        /// 单位名称
		/// </summary>
        public virtual string UnitName
		{
            get { return _dwmc; }
            set { _dwmc = value; }
		}

		/// <summary>
        /// 项目人员ID
		/// </summary>
        public virtual string Ryid
		{
            get { return _ryid; }
            set { _ryid = value; }
		}

		/// <summary>
        /// 项目人员姓名
		/// </summary>
        public virtual string PersonName
		{
            get { return _ryxm; }
            set { _ryxm = value; }
		}

		/// <summary>
        /// 项目人员类型
		/// </summary>
        public virtual string PersonnelType
		{
            get { return _rylx; }
            set { _rylx = value; }
		}

		/// <summary>
        /// 检查人
		/// </summary>
        public virtual string Inspector
		{
            get { return _jcr; }
            set { _jcr = value; }
		}

		/// <summary>
        /// 检查日期
		/// </summary>
        public virtual System.DateTime InspectionDate
		{
            get { return _jcrq; }
            set { _jcrq = value; }
		}

		/// <summary>
        /// 状态
		/// </summary>
        public virtual string State
		{
            // Declared virtual rather than override, unlike State in ConstructionInspection and
            // the other DMNBase entities, so it starts a new member: a caller holding a DMNBase
            // reference does not reach _state.
            get { return _state; }
            set { _state = value; }
		}

		/// <summary>
        /// 创建日期
		/// </summary>
        public virtual System.DateTime Cratedatetime
		{
            get { return _cratedatetime; }
            set { _cratedatetime = value; }
		}

		/// <summary>
        /// 处罚原因
		/// </summary>
        public virtual string PenaltyReason
		{
            get { return _cfyy; }
            set { _cfyy = value; }
		}

		#endregion


		/// <summary>
        /// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            PersonnelPenalty castObj = (PersonnelPenalty)obj;
            // RecordId returns _id, so this is a by-value string comparison between the two
            // records' own keys.
            return (castObj != null) &&
                (this._id == castObj.RecordId);
		}

		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // With RecordId set to null, _id.GetHashCode() throws NullReferenceException;
            // otherwise the result is 34 XOR the string hash, as 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}
        
		#region IEquatable<PersonnelPenalty> 成员

        public virtual bool Equals(PersonnelPenalty other)
		{
            // No runtime-type check in this overload, so a derived instance with the same RecordId
            // is equal here.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.RecordId);
		}

		#endregion
	}
}
