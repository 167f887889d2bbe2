/*
 * Holds ten string fields, all starting empty, for one record, and derives from DMNUserBase rather
 * than DMNBase, unlike most of the other records. State overrides the base member and keeps its
 * value in this class's own field. Equality and the hash code depend only on the inherited Id, so
 * two instances with the same Id are treated as one in sets and dictionaries.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class TaskAssignment : DMNUserBase, IEquatable<TaskAssignment>
	{
		#region Member Variables
		
		private string _ajbh;
		private string _gcmc;
		private string _szdq;
		private string _zjybh;
		private string _zjyxm;
		private string _fjy;
		private string _jdzbh;
		private string _jdzmc;
		private string _jdyj;
		private string _state;

		#endregion

		#region Constructors

		/// <summary> Default constructor for TaskAssignment. </summary>
		public TaskAssignment()
		{
			_ajbh = string.Empty;
			_gcmc = string.Empty;
			_szdq = string.Empty;
			_zjybh = string.Empty;
			_zjyxm = string.Empty;
			_fjy = string.Empty;
			_jdzbh = string.Empty;
			_jdzmc = string.Empty;
			_jdyj = string.Empty;
			_state = string.Empty;
		}

		#endregion


		#region Public Methods
		public virtual string Ajbh
		{
			get { return _ajbh; }
			set { _ajbh = value; }
		}
		public virtual string Gcmc
		{
			get { return _gcmc; }
			set { _gcmc = value; }
		}
		public virtual string Szdq
		{
			get { return _szdq; }
			set { _szdq = value; }
		}
		public virtual string Zjybh
		{
			get { return _zjybh; }
			set { _zjybh = value; }
		}
		public virtual string Zjyxm
		{
			get { return _zjyxm; }
			set { _zjyxm = value; }
		}
		public virtual string Fjy
		{
			get { return _fjy; }
			set { _fjy = value; }
		}
		public virtual string Jdzbh
		{
			get { return _jdzbh; }
			set { _jdzbh = value; }
		}
		public virtual string Jdzmc
		{
			get { return _jdzmc; }
			set { _jdzmc = value; }
		}
		public virtual string Jdyj
		{
			get { return _jdyj; }
			set { _jdyj = value; }
		}
		/// <summary>
		/// The setter stores whatever it is given, including null, and the getter returns it
		/// unchanged.
		/// </summary>
		public override string State
		{
			get { return _state; }
			set { _state = value; }
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// An object of another runtime type, subclasses included, returns false before Id is
			// looked at.
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			TaskAssignment castObj = (TaskAssignment)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<TaskAssignment> 成员

		/// <summary>
		/// Compares Id only, without the runtime type check of the object overload.
		/// </summary>
		public virtual bool Equals(TaskAssignment other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
