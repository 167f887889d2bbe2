/*
 * Holds a content line linked through RectificationId, with its own ItemId, an integer Sequence
 * and text Content. The constructor sets the strings to empty and Sequence to 0. Equality and
 * hashing follow only the inherited _id, not ItemId.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
	[Serializable]
	public class RectificationItem : DMNBase, IEquatable<RectificationItem>
	{
        public RectificationItem()
		{
            _zgid = string.Empty;
            _zgnrId = string.Empty;
            // Sequence starts at 0 and is not checked, so two items with one RectificationId can
            // share a number unless callers assign distinct values.
            _xh = 0;
            _nr = string.Empty;
        }


        #region InnerMember
        private string _zgid;

        private string _zgnrId;

        private int _xh;

        private string _nr;

		#endregion


		#region Properttys

		/// <summary>
        /// 整改ID
		/// </summary>
        public virtual string RectificationId
		{
            get { return _zgid; }
            set { _zgid = value; }
		}

		/// <summary>
        /// 整改内容ID
		/// </summary>
        public virtual string ItemId
		{
            get { return _zgnrId; }
            set { _zgnrId = value; }
		}

		/// <summary>
        /// 序号
		/// </summary>
        public virtual int Sequence
		{
            get { return _xh; }
            set { _xh = value; }
		}

		/// <summary>
        /// 内容
		/// </summary>
        public virtual string Content
		{
            get { return _nr; }
            set { _nr = value; }
		}
		#endregion


		/// <summary>
        /// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
            // Exact runtime-type match required; derived instances are never equal here.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            RectificationItem castObj = (RectificationItem)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}
        
		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // The hash is 34 XOR the Id hash, because 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<RectificationItem> 成员

        public virtual bool Equals(RectificationItem other)
		{
            // No type check in this overload, so a derived instance with the same Id is equal.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
		}

		#endregion
	}
}
