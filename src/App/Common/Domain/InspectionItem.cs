/*
 * Stores one scored inspection entry: an integer serial number, a name, text fields, a score and
 * its maximum. Each sits behind a virtual property that keeps values as given. It derives from
 * DMNUserBase and overrides State with its own field, and equality and hashing look only at the
 * inherited Id.
 */
using System;
using ZTBLib;

namespace App.Common.Domain
{
    /// <summary>
    /// InspectionItem entity.
    /// </summary>
    [Serializable]
    public class InspectionItem : DMNUserBase, IEquatable<InspectionItem>
    {
        #region Fields
        private int _xH;
        private string _name;
        private string _preid;
        /// <summary>
        /// _preid and _prexh back Preid and Prexh. They are set independently, so nothing here
        /// keeps the pair consistent.
        /// </summary>
        private int _prexh;
        private string _fldesc;
        private string _desc;
        /// <summary>
        /// Score and MaxScore start at 0 and no check relates them, so Score may exceed MaxScore or
        /// go negative.
        /// </summary>
        private double _score;
        private double _maxScore;
        private string _state;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public InspectionItem()
        {
            // Integer and double fields begin at 0 and strings at string.Empty, so a new item has
            // serial number 0 and an empty State.
            _xH = 0;
            _name = string.Empty;
            _preid = string.Empty;
            _prexh = 0;
            _fldesc = string.Empty;
            _desc = string.Empty;
            _score = 0;
            _maxScore = 0;
            _state = string.Empty;
        }
        #endregion
        #region Public Properties
        public virtual int SerialNumber
        {
            get { return _xH; }
            set { _xH = value; }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual string Preid
        {
            get { return _preid; }
            set { _preid = value; }
        }

        public virtual int Prexh
        {
            get { return _prexh; }
            set { _prexh = value; }
        }

        public virtual string Fldesc
        {
            get { return _fldesc; }
            set { _fldesc = value; }
        }

        public virtual string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        public virtual double Score
        {
            get { return _score; }
            set { _score = value; }
        }

        public virtual double MaxScore
        {
            get { return _maxScore; }
            set { _maxScore = value; }
        }

        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        #endregion
        #region Object Overrides
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // Only the exact runtime type passes, so a subclass instance with the same Id is
            // unequal here.
            if (obj == null || obj.GetType() != GetType()) return false;
            var aj_AqjCpf = (InspectionItem)obj;
            return aj_AqjCpf != null && Id == aj_AqjCpf.Id;
        }

        public override int GetHashCode()
        {
            int result = 57;
            // 57 ^ 27 = 34, so an Id hash of 1 gives 35.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }

        /// <summary>
        /// Compare with another type.
        /// </summary>
        public virtual bool Equals(InspectionItem other)
        {
            if (other == this) return true;
            return other != null && Id == other.Id;
        }
        #endregion
    }
}
