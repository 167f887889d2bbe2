/*
 * Adds the operator, login id, login name and creation date to the entity base, each a plain
 * virtual property over its own field, and implements IDMNUserBase.
 */
using System;

namespace App.Common.Domain
{
	/// <summary>
	/// 带操作用户信息的数据实体基类
	/// </summary>
	[Serializable]
	public class DMNUserBase : DMNBase, IDMNUserBase
	{
		private string _operater;
		private string _loginid;
		private string _loginname;
		/// <summary>
		/// Stays DateTime.MinValue until set; DataTests shows such a value comes back from the
		/// database as a 1900 date instead.
		/// </summary>
		private DateTime _createdate;

		public virtual string Operater
		{
			get { return _operater; }
			set { _operater = value; }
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
	}
}
