/*
 * Holds an operating unit's data: code, name, address, qualification level and number, two permit
 * numbers, and the legal representative with that person's phone. Unlike the other domain classes
 * shown, it has no operator, login or creation-time fields and does not override State. Its nine
 * strings start empty, and equality and hashing depend only on the Id from DMNBase.
 */
using System;

namespace App.Common.Domain
{
    /// <summary>
    /// Aj_sbczdw ビジネス・クラスです.
    /// </summary>
    [Serializable]
    public class SafetyEquipmentOperator : DMNBase, IEquatable<SafetyEquipmentOperator>
    {
        /// <summary>
        /// Nine backing fields. The setters store values as given, null included.
        /// </summary>
        private string _dwbh;
        private string _czdw;
        private string _dwdz;
        private string _zzdj;
        private string _zzzh;
        private string _zkxkz;
        private string _frdb;
        private string _frdbdh;
        private string _aqscxkz;
        /// <summary>
        /// Assigns string.Empty to every field, so a fresh object returns empty text rather than
        /// null.
        /// </summary>
        public SafetyEquipmentOperator()
        {
            _dwbh = string.Empty;
            _czdw= string.Empty;
            _dwdz= string.Empty;
            _zzdj= string.Empty;
            _zzzh= string.Empty;
            _zkxkz= string.Empty;
            _frdb= string.Empty;
            _frdbdh= string.Empty;
            _aqscxkz = string.Empty;
        }

        public virtual string UnitCode
        {
            get { return _dwbh; }
            set { _dwbh = value; }
        }

        public virtual string OperatingUnit
        {
            get { return _czdw; }
            set { _czdw = value; }
        }

        public virtual string UnitAddress
        {
            get { return _dwdz; }
            set { _dwdz = value; }
        }

        public virtual string QualificationLevel
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }

        public virtual string QualificationNo
        {
            get { return _zzzh; }
            set { _zzzh = value; }
        }

        public virtual string PermitNo
        {
            get { return _zkxkz; }
            set { _zkxkz = value; }
        }

        public virtual string LegalRepresentative
        {
            get { return _frdb; }
            set { _frdb = value; }
        }

        public virtual string LegalRepPhone
        {
            get { return _frdbdh; }
            set { _frdbdh = value; }
        }

        public virtual string SafetyProductionPermit
        {
            get { return _aqscxkz; }
            set { _aqscxkz = value; }
        }

        /// <summary>
        /// Returns true for the same reference. Otherwise it needs an exact runtime type match and
        /// an equal Id; any other difference between the objects is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            var other = (SafetyEquipmentOperator)obj;
            return other != null && Id == other.Id;
        }

        /// <summary>
        /// Yields 34 XOR the Id hash, because 27 ^ 57 is 34.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = 57;

                result = 27 ^ result ^ Id.GetHashCode();

                return result;
            }
        }

        /// <summary>
        /// Null gives false. There is no type check here, only the Id comparison.
        /// </summary>
        public virtual bool Equals(SafetyEquipmentOperator other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            return other != null && Id == other.Id;
        }
    }
}
