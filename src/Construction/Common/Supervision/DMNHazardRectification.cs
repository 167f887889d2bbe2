/*
 * Models a hazard entry as a DMNBase entity, with virtual properties over private fields for a
 * RectificationId string, an integer HazardSequence, the hazard content, the measures, the
 * responsible person, the completion time and the status. Equality and hashing use only the
 * inherited Id. Two entries with the same RectificationId and HazardSequence but different Ids are
 * therefore not equal.
 */
using System;
using App.Common.Domain;

namespace Construction.Common.Supervision
{
    [Serializable()]
    public class DMNHazardRectification : DMNBase, IEquatable<DMNHazardRectification>
    {
        /// <summary>
        /// Strings start empty, HazardSequence starts at 0 and CompletionTime takes the local time
        /// of construction, so CompletionTime is never left at DateTime.MinValue by default.
        /// </summary>
        public DMNHazardRectification()
        {
            _zgid = string.Empty;
            _yhxh = 0;
            _yhnr = string.Empty;
            _zgcs = string.Empty;
            _zgfzr = string.Empty;
            _wcsj = DateTime.Now;
            _wcqk = string.Empty;
        }

        private string _zgid;
        public virtual string RectificationId
        {
            get { return _zgid; }
            set { _zgid = value; }
        }

        private int _yhxh;
        public virtual int HazardSequence
        {
            get { return _yhxh; }
            set { _yhxh = value; }
        }

        private string _yhnr;
        public virtual string HazardContent
        {
            get { return _yhnr; }
            set { _yhnr = value; }
        }

        private string _zgcs;
        public virtual string RectificationMeasures
        {
            get { return _zgcs; }
            set { _zgcs = value; }
        }

        private string _zgfzr;
        public virtual string RectificationLeader
        {
            get { return _zgfzr; }
            set { _zgfzr = value; }
        }

        private DateTime _wcsj;
        public virtual DateTime CompletionTime
        {
            get { return _wcsj; }
            set { _wcsj = value; }
        }

        private string _wcqk;
        public virtual string CompletionStatus
        {
            get { return _wcqk; }
            set { _wcqk = value; }
        }

        #region equals compare

        public override bool Equals(Object obj)
        {
            if (this == obj)// 先检查是否其自反性，可以提高效率
                return true;

            // The runtime types must match exactly before the Ids are compared.
            if (obj == null || GetType() != obj.GetType()) return false;
            DMNHazardRectification castObj = (DMNHazardRectification)obj; //进行类型强制转换
            return (castObj != null) && (Id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // Uses the same formula as the inspection record, which works out to 34 XOR the Id's
            // hash.
            hash = 27 ^ hash ^ Id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// This overload has no runtime type check, so a derived instance with the same Id counts
        /// as equal here.
        /// </summary>
        public virtual bool Equals(DMNHazardRectification other)
        {
            if (other == this) return true;
            return (other != null) && (Id == other.Id);
        }
        #endregion
    }
}
