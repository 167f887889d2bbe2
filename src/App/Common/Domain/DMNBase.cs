/*
 * Base for data entities: it holds the key value in Id and a free State string, and gives
 * IdFieldName from the LZEntityClassAttribute on the runtime type, or "Id" when there is none.
 */
using System;
using EvnoLix.Common;

namespace App.Common.Domain
{
	/// <summary>
	/// 数据实体基类：Id为主键值，IdFieldName为主键字段名（取自LZEntityClassAttribute，默认"Id"）
	/// </summary>
	[Serializable]
	public class DMNBase
	{
		protected string _id;
		private string _state;

		public virtual string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string IdFieldName
		{
			get
			{
				// GetType() is the derived class, so each subclass reports its own attribute,
				// looked up again on every get.
				LZEntityClassAttribute attr = Attribute.GetCustomAttribute(GetType(), typeof(LZEntityClassAttribute)) as LZEntityClassAttribute;
				return attr == null ? "Id" : attr.IdFieldName;
			}
		}

		public virtual string State
		{
			get { return _state; }
			set { _state = value; }
		}
	}
}
