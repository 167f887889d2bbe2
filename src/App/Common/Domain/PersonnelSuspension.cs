/*
 * Holds one record made of strings, a date and an integer, with the two personal identity strings
 * grouped in their own region ahead of the rest. Every string starts empty, the integer _ycyzsj
 * starts at 0 and _jgsj starts at the construction time. State overrides the base member with a
 * plain field, and equality and hashing use only the inherited Id.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class PersonnelSuspension : DMNBase, IEquatable<PersonnelSuspension>
	{
		#region Member Variables
		
		private string _ajbh;
		private DateTime _jgsj;
		private string _ryid;
		private string _ryxm;
		private int _ycyzsj;
		private string _yzyy;
		private string _state;
		private string _yzid;
        /// <summary>
        /// 身份证号
        /// </summary>
        private string _sfzh;
        /// <summary>
        /// 造价工程师证书编号
        /// </summary>
        private string _zsh;

		#endregion

		#region Constructors

		/// <summary> Default constructor for PersonnelSuspension. </summary>
		public PersonnelSuspension()
		{
			_ajbh = string.Empty;
			_jgsj = DateTime.Now;
			_ryid = string.Empty;
			_ryxm = string.Empty;
			// Because zero is the starting value, an unset _ycyzsj cannot be told apart from an
			// explicit 0.
			_ycyzsj = 0;
			_yzyy = string.Empty;
			_state = string.Empty;
			_yzid = string.Empty;
            _sfzh = string.Empty;
            _zsh = string.Empty;
		}

		#endregion


		#region Public Methods

        #region 个人基本信息

        public virtual string Sfzh
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }

        public virtual string Zsh
        {
            get { return _zsh; }
            set { _zsh = value; }
        }

        #endregion

		public virtual string Ajbh
		{
			get { return _ajbh; }
			set { _ajbh = value; }
		}
		public virtual DateTime Jgsj
		{
			get { return _jgsj; }
			set { _jgsj = value; }
		}
		public virtual string Ryid
		{
			get { return _ryid; }
			set { _ryid = value; }
		}
		public virtual string Ryxm
		{
			get { return _ryxm; }
			set { _ryxm = value; }
		}
		/// <summary>
		/// Any int, including a negative one, is accepted unchanged.
		/// </summary>
		public virtual int Ycyzsj
		{
			get { return _ycyzsj; }
			set { _ycyzsj = value; }
		}
		public virtual string Yzyy
		{
			get { return _yzyy; }
			set { _yzyy = value; }
		}
		/// <summary>
		/// Unlike RectificationNotice2.State, this getter returns null as-is if null was assigned.
		/// </summary>
		public override string State
		{
			get { return _state; }
			set { _state = value; }
		}
		public virtual string Yzid
		{
			get { return _yzid; }
			set { _yzid = value; }
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			PersonnelSuspension castObj = (PersonnelSuspension)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<PersonnelSuspension> 成员

		/// <summary>
		/// Compares Id only, with no runtime type check, so a subclass instance with the same Id
		/// matches.
		/// </summary>
		public virtual bool Equals(PersonnelSuspension other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
