/*
 * Holds a reply linked through RectificationId, with the reply text, a reply date and a state. The
 * constructor sets the strings to empty and the date to the current local time. Identity rests on
 * the inherited _id, so replies are compared and hashed by Id alone.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
    [Serializable]
    public class RectificationReply : DMNBase, IEquatable<RectificationReply>
    {
        private string _zgid;
        private string _qyysr;
        private DateTime _hfrq;
        private string _state;

        public RectificationReply()
        {
            _zgid = string.Empty;
            _qyysr = string.Empty;
            // Defaults to construction time, so an unassigned ReplyDate looks like a real reply
            // date.
            _hfrq = DateTime.Now;
            _state = string.Empty;
        }

        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            // Overrides the DMNBase member, so State read through a base reference comes from
            // _state.
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 整改ID
        /// </summary>
        public virtual string RectificationId
        {
            get { return _zgid; }
            set { _zgid = value; }
        }

        /// <summary>
        /// 企业回复
        /// </summary>
        public virtual string UnitReply
        {
            get { return _qyysr; }
            set { _qyysr = value; }
        }

        /// <summary>
        /// 回复日期
        /// </summary>
        public virtual DateTime ReplyDate
        {
            get { return _hfrq; }
            set { _hfrq = value; }
        }



        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // Needs an exact runtime-type match.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            RectificationReply castObj = (RectificationReply)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        /// <summary>
        /// HashCode
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 57;
            // 34 XOR the Id hash, since 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }

        #region IEquatable<RectificationReply> 成员

        public virtual bool Equals(RectificationReply other)
        {
            // No runtime-type check, so a derived instance with the same Id is equal here.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
        }

        #endregion
    }
}
