/*
 * Holds eleven string fields and one date for a single record on a DMNUserBase base, with State
 * overriding the base member. Several properties carry English names over differently named
 * fields, so a field and the property that reads it must be matched by the get/set bodies, not by
 * name. Equality and hashing use only the inherited Id.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class TaskNotice : DMNUserBase, IEquatable<TaskNotice>
	{
		#region Member Variables
		
		private string _ajbh;
        private string _ajid;
		private string _sgdw;
		private string _jsdw;
		private string _gcmc;
		private string _jdry;
		private string _szdq;
		private DateTime _qfrq;
		private string _batj;
		private string _tsjdrw;
        private string _state;
		private string _jdyj;
		#endregion

		#region Constructors

		/// <summary> Default constructor for TaskNotice. </summary>
		public TaskNotice()
		{
			_ajbh = string.Empty;
            _ajid = string.Empty;
			_sgdw = string.Empty;
			_jsdw = string.Empty;
			_gcmc = string.Empty;
			_jdry = string.Empty;
			_szdq = string.Empty;
			// IssueDate starts at DateTime.Now, so a fresh notice already carries its construction
			// time as the issue date.
			_qfrq = DateTime.Now;
			_batj = string.Empty;
			_tsjdrw = string.Empty;
			_state = string.Empty;
			_jdyj = string.Empty;
		}

		#endregion


		#region Public Methods
		/// <summary>
		/// CaseNumber reads and writes _ajbh, a separate field from the _ajid behind Ajid; the two
		/// are not kept in step.
		/// </summary>
		public virtual string CaseNumber
		{
			get { return _ajbh; }
			set { _ajbh = value; }
		}

        public virtual string Ajid
        {
            get { return _ajid; }
            set { _ajid = value; }
        }
		/// <summary>
		/// ConstructionUnit maps to _sgdw, and BuildingUnit, below, maps to _jsdw.
		/// </summary>
		public virtual string ConstructionUnit
		{
			get { return _sgdw; }
			set { _sgdw = value; }
		}
		public virtual string BuildingUnit
		{
			get { return _jsdw; }
			set { _jsdw = value; }
		}
		/// <summary>
		/// ProjectName stores _gcmc, DistrictLocation stores _szdq, IssueDate stores _qfrq,
		/// InspectionOpinion stores _jdyj and ComplaintTask stores _tsjdrw.
		/// </summary>
		public virtual string ProjectName
		{
			get { return _gcmc; }
			set { _gcmc = value; }
		}
		public virtual string Jdry
		{
			get { return _jdry; }
			set { _jdry = value; }
		}

        public virtual string InspectionOpinion
        {
            get { return _jdyj; }
            set { _jdyj = value; }
        }
		public virtual string DistrictLocation
		{
			get { return _szdq; }
			set { _szdq = value; }
		}
		public virtual DateTime IssueDate
		{
			get { return _qfrq; }
			set { _qfrq = value; }
		}
		public virtual string Batj
		{
			get { return _batj; }
			set { _batj = value; }
		}
		public virtual string ComplaintTask
		{
			get { return _tsjdrw; }
			set { _tsjdrw = value; }
		}
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// Requires the exact runtime type, then compares Id.
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			TaskNotice castObj = (TaskNotice)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<TaskNotice> 成员

		public virtual bool Equals(TaskNotice other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
