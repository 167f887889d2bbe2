/*
 * Holds one record of text-valued site attributes. The constructor sets every field to
 * string.Empty, and a virtual property reads and writes each one without checks or conversion.
 * Identity comes only from the inherited Id. Both Equals overloads and GetHashCode ignore every
 * field declared here, so two instances with different contents but equal Id are treated as the
 * same entity.
 */
using System;
using ZTBLib;

namespace App.Common.Domain
{
    /// <summary>
    /// ConstructionSiteInfo2 entity.
    /// </summary>
    [Serializable]
    public class ConstructionSiteInfo2 : DMNBase, IEquatable<ConstructionSiteInfo2>
    {
        #region Fields
        /// <summary>
        /// Each field backs exactly one property under a different name. For example,
        /// ClassificationType reads _szfl, ReferenceNumber reads _gbh and TopFloorHeight reads
        /// _tmgd.
        /// </summary>
        private string _ajid;
        private string _szfl;
        private string _yxgk;
        private string _jzgd;
        private string _jksd;
        private string _mbzcgd;
        private string _gbh;
        private string _ljmcc;
        private string _dgsdcd;
        private string _nsydxjxsb;
        private string _jgdzbw;
        private string _nisyqzsb;
        private string _tmgd;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConstructionSiteInfo2()
        {
            // Starting every field at string.Empty means a fresh instance returns "" rather than
            // null from each getter. A setter can still store null, because none checks its value.
            _ajid = string.Empty;
            _szfl = string.Empty;
            _yxgk = string.Empty;
            _jzgd = string.Empty;
            _jksd = string.Empty;
            _mbzcgd = string.Empty;
            _gbh = string.Empty;
            _ljmcc = string.Empty;
            _dgsdcd = string.Empty;
            _nsydxjxsb = string.Empty;
            _jgdzbw = string.Empty;
            _nisyqzsb = string.Empty;
            _tmgd = string.Empty;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Every property is a virtual pass-through with no parsing. Heights and depths such as
        /// BuildingHeight or ExcavationDepth stay as whatever text the caller supplied, so any
        /// numeric use needs parsing by the caller.
        /// </summary>
        public virtual string Ajid
        {
            get { return _ajid; }
            set { _ajid = value;}
        }

        public virtual string ClassificationType
        {
            get { return _szfl; }
            set { _szfl = value;}
        }

        public virtual string EffectiveHeight
        {
            get { return _yxgk; }
            set { _yxgk = value;}
        }

        public virtual string BuildingHeight
        {
            get { return _jzgd; }
            set { _jzgd = value;}
        }

        public virtual string ExcavationDepth
        {
            get { return _jksd; }
            set { _jksd = value;}
        }

        public virtual string FormworkHeight
        {
            get { return _mbzcgd; }
            set { _mbzcgd = value;}
        }

        public virtual string ReferenceNumber
        {
            get { return _gbh; }
            set { _gbh = value;}
        }

        public virtual string StandardsPlacement
        {
            get { return _ljmcc; }
            set { _ljmcc = value;}
        }

        public virtual string ScaffoldSpan
        {
            get { return _dgsdcd; }
            set { _dgsdcd = value;}
        }

        public virtual string RequiredLiftingEquipment
        {
            get { return _nsydxjxsb; }
            set { _nsydxjxsb = value;}
        }

        public virtual string StructureLocation
        {
            get { return _jgdzbw; }
            set { _jgdzbw = value;}
        }

        public virtual string RequiredTestingDevice
        {
            get { return _nisyqzsb; }
            set { _nisyqzsb = value;}
        }

        public virtual string TopFloorHeight
        {
            get { return _tmgd; }
            set { _tmgd = value;}
        }
        #endregion
        #region Object Overrides
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // Comparing GetType() values requires the exact same runtime class rather than
            // assignability. A subclass instance is therefore unequal here even when its Id
            // matches.
            if (obj == null || obj.GetType() != GetType()) return false;
            var aj_Szgczyxx = (ConstructionSiteInfo2)obj;
            return aj_Szgczyxx != null && Id == aj_Szgczyxx.Id;
        }

        public override int GetHashCode()
        {
            int result = 57;
            // 57 ^ 27 is 34, so the result is 34 XOR the hash of Id. For example, an Id hash of 34
            // yields 0. No other field feeds in, which lines up with both Equals overloads
            // comparing only Id.
            result = 27 ^ result ^ Id.GetHashCode();
            return result;
        }

        /// <summary>
        /// Compare with another type.
        /// </summary>
        public virtual bool Equals(ConstructionSiteInfo2 other)
        {
            // The class defines no == operator, so this is reference equality. Unlike
            // Equals(object), this overload makes no runtime-type test, so any
            // ConstructionSiteInfo2 with an equal Id matches, including a subclass instance.
            if (other == this) return true;
            return other != null && Id == other.Id;
        }
        #endregion
    }
}
