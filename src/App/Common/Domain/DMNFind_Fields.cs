/*
 * Carries a command ID, a table name and a field string as plain properties, with identity taken
 * from the inherited Id alone. The ID and the table name start empty, while the field string
 * starts as "*". No property here parses or checks the "|"-separated form that the field comment
 * describes.
 */
using System;

namespace App.Common.Domain
{
	using System;


	[Serializable]
	public class DMNFind_Fields : DMNBase, IEquatable<DMNFind_Fields>
	{
		#region Member Variables
		
		/// <summary>
		/// 表里重复的指令ID（不为空时，用来排序或过滤）
		/// </summary>
		private string _commandId;
		private string _tableName;
		/// <summary>
		/// 用|分割字段名和别名
		/// </summary>
		private string _fields;

		#endregion

		#region Constructors

		/// <summary> Default constructor for DMNFind_Fields. </summary>
		public DMNFind_Fields()
		{
			_commandId = string.Empty;
			_tableName = string.Empty;
			// Because "*" is the default, an instance whose Fields is never assigned still holds a
			// non-empty value.
			_fields = "*";

		}

		#endregion


		#region Public Methods
		/// <summary>
		/// 表里重复的指令ID（不为空时，用来排序或过滤）
		/// </summary>
		public virtual string CommandId
		{
			get { return _commandId; }
			set { _commandId = value; }
		}
		public virtual string TableName
		{
			get { return _tableName; }
			set { _tableName = value; }
		}
		/// <summary>
		/// 用|分割字段名和别名
		/// </summary>
		public virtual string Fields
		{
			get { return _fields; }
			set { _fields = value; }
		}

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != GetType())) return false;
			DMNFind_Fields castObj = (DMNFind_Fields)obj;
			return (castObj != null) && (this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// Only Id feeds the hash, so two instances with the same Id but a different TableName
			// hash alike.
			hash = 27 ^ hash ^ this.Id.GetHashCode();
			return hash;
		}

		#region IEquatable<DMNFind_Fields> 成员

		public virtual bool Equals(DMNFind_Fields other)
		{
			if (other == this) return true;
			return (other != null) && (this.Id == other.Id);
		}

		#endregion
		#endregion
	}
}
