/*
 * Holds one rectification notice as a domain entity whose virtual properties each read or write a
 * private backing field with no checks. The constructor gives every field a starting value, and
 * identity comes from the inherited _id rather than from any notice field. Two notices with the
 * same id are therefore equal and hash alike even when their other values differ.
 */
using System;
using App.Common.Domain;
namespace Construction.Common.Supervision
{
	using Construction.Common.DTO;
	[Serializable]
	public class RectificationNotice : DMNBase,IEquatable<RectificationNotice>
	{
		/// <summary>
		/// Starting strings at an empty string and dates at DateTime.Now means a freshly built
		/// notice returns an empty string rather than null from every text getter. Its deadline and
		/// issue date are the moment of construction rather than DateTime.MinValue.
		/// </summary>
		public RectificationNotice()
		{
			_jcid = string.Empty;
			_ajbh = string.Empty;
			_gcxxjd = string.Empty;
			_gdmc = string.Empty;
			_tglx = string.Empty;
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
			_state = string.Empty;
		}
		private string _jcid;
		public virtual string Jcid
		{
			get { return _jcid; }
			set {  _jcid=value; }
		}
		private string _ajbh;
		public virtual string CaseNumber
		{
			get { return _ajbh; }
			set {  _ajbh=value; }
		}
		private string _gcxxjd;
		public virtual string ProjectProgress
		{
			get { return _gcxxjd; }
			set {  _gcxxjd=value; }
		}
		private string _gdmc;
		public virtual string SiteName
		{
			get { return _gdmc; }
			set {  _gdmc=value; }
		}
		private string _tglx;
		public virtual string AcceptanceType
		{
			get { return _tglx; }
			set {  _tglx=value; }
		}
		private DateTime _zgqx;
		public virtual DateTime RectifyDeadline
		{
			get { return _zgqx; }
			set {  _zgqx=value; }
		}
		private string _qfr;
		public virtual string Issuer
		{
			get { return _qfr; }
			set {  _qfr=value; }
		}
		private DateTime _qfrq;
		public virtual DateTime IssueDate
		{
			get { return _qfrq; }
			set {  _qfrq=value; }
		}
		private string _xmjlid;
		public virtual string ProjectManagerId
		{
			get { return _xmjlid; }
			set {  _xmjlid=value; }
		}
		private string _xmjldh;
		public virtual string ProjectManagerPhone
		{
			get { return _xmjldh; }
			set {  _xmjldh=value; }
		}
		private string _aqy;
		public virtual string SafetyOfficer
		{
			get { return _aqy; }
			set {  _aqy=value; }
		}
		private string _aqydh;
		public virtual string SafetyOfficerPhone
		{
			get { return _aqydh; }
			set {  _aqydh=value; }
		}
		private string _jl;
		public virtual string Supervisor
		{
			get { return _jl; }
			set {  _jl=value; }
		}
		private string _jldh;
		public virtual string SupervisorPhone
		{
			get { return _jldh; }
			set {  _jldh=value; }
		}
		private string _tbbh;
		public virtual string NoticeNumber
		{
			get { return _tbbh; }
			set {  _tbbh=value; }
		}
		private string _kblx;
		public virtual string ControlType
		{
			get { return _kblx; }
			set {  _kblx=value; }
		}
		private string _kbbt;
		public virtual string ControlTitle
		{
			get { return _kbbt; }
			set {  _kbbt=value; }
		}
		private string _zjy;
		public virtual string ChiefInspector
		{
			get { return _zjy; }
			set {  _zjy=value; }
		}
		private string _jsdw;
		public virtual string OwnerUnit
		{
			get { return _jsdw; }
			set {  _jsdw=value; }
		}
		private string _sgdw;
		public virtual string ContractorUnit
		{
			get { return _sgdw; }
			set {  _sgdw=value; }
		}
		private string _state;
		public virtual string State
		{
			get { return _state; }
			set {  _state=value; }
		}
			/// <summary>
			/// Equal when it is the same reference, or when obj has exactly this runtime type and
			/// its Id matches _id; a null obj, or an instance of a subclass or any other type, is
			/// never equal.
			/// </summary>
			public override bool Equals(object obj)
			{
				if (ReferenceEquals(this, obj))
					return true;
				if (obj == null || obj.GetType() != GetType())
					return false;
				RectificationNotice t = (RectificationNotice)obj;
				return t != null && _id == t.Id;
			}
						
			public override int GetHashCode()
			{
					unchecked
					{
						          // 57 ^ 27 is the constant 34, so the hash is 34 XOR the id's
						          // hash; it depends only on _id, which keeps it consistent with
						          // both Equals overloads.
						          int result = 57;
						          result = 27 ^ result ^ _id.GetHashCode();
						return result;
					}
			}
	#region IEquatable<RectificationNotice> Members
	
			/// <summary>
			/// Unlike the object overload this one skips the runtime-type check, so any
			/// RectificationNotice, subclass instances included, equals this one when its Id
			/// matches _id.
			/// </summary>
			public virtual bool Equals(RectificationNotice other)
			{ 
				if (ReferenceEquals(other, this)) return true;
				return other != null && _id == other.Id;
			}
		#endregion
	}
} // end of namespace Construction.Common.Supervision
