/*
 * Records one hazard and how it was rectified, all behind virtual properties. It holds a
 * rectification id, an integer hazard serial number, text for type, content, measures and owner, a
 * completion time and a completion status. Equals and GetHashCode use the inherited Id, not
 * RectificationId.
 */
using System;

namespace App.Common.Domain
{
    /// <summary>
    /// 监理整改
    /// </summary>
    [Serializable]
    public class RectificationRecord : DMNBase, IEquatable<RectificationRecord>
    {
        #region Fields
        /// <summary>
        /// _zgId backs RectificationId, a string separate from the inherited Id. Two records that
        /// share a RectificationId but have different Ids are unequal.
        /// </summary>
        private string _zgId;
        private int _yhxh;
        private string _yhlx;
        private string _yhnr;
        private string _zgcs;
        private string _zgfzr;
        private DateTime _wcsj;
        private string _wcqk;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public RectificationRecord()
        {
            _zgId = string.Empty;
            _yhxh = 0;
            _yhlx = string.Empty;
            _yhnr = string.Empty;
            _zgcs = string.Empty;
            _zgfzr = string.Empty;
            // _wcsj starts at the local time of construction, so CompletionTime reads as the
            // creation moment until a caller sets it.
            _wcsj = DateTime.Now;
            _wcqk = string.Empty;
        }
        #endregion
        #region Public Properties
        public virtual string RectificationId
        {
            get { return _zgId; }
            set { _zgId = value;}
        }

        public virtual int HazardSerialNumber
        {
            get { return _yhxh; }
            set { _yhxh = value;}
        }

        public virtual string HazardType
        {
            get { return _yhlx; }
            set { _yhlx = value;}
        }

        public virtual string HazardDescription
        {
            get { return _yhnr; }
            set { _yhnr = value;}
        }

        public virtual string RectificationMeasures
        {
            get { return _zgcs; }
            set { _zgcs = value;}
        }

        public virtual string RectificationOwner
        {
            get { return _zgfzr; }
            set { _zgfzr = value;}
        }

        public virtual DateTime CompletionTime
        {
            get { return _wcsj; }
            set { _wcsj = value;}
        }

        public virtual string CompletionStatus
        {
            get { return _wcqk; }
            set { _wcqk = value;}
        }
        #endregion
        #region Object Overrides
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // The exact runtime type is required, so a subclass instance never matches here.
            if (obj == null || obj.GetType() != GetType()) return false;
            var aj_JlzgNr = (RectificationRecord)obj;
            return aj_JlzgNr != null && Id == aj_JlzgNr.Id;
        }

        public override int GetHashCode()
        {
            int result = 57;
            // 27 ^ 57 is 34, so an Id hash of 2 gives 32.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }

        /// <summary>
        /// Compare with another type.
        /// </summary>
        public virtual bool Equals(RectificationRecord other)
        {
            // Unlike Equals(object), this overload makes no runtime-type test: it checks reference
            // identity, then Id equality.
            if (other == this) return true;
            return other != null && Id == other.Id;
        }
        #endregion
    }
}
