/*
 * Record type on DMNBase whose setters check length, and for some fields null, before storing. A
 * bad value throws ArgumentOutOfRangeException and is never written. It declares its own string Id
 * and bases equality and hashing on that _id field alone. Id, Ajbh, Jcid, Ryxm and Rylx reject
 * null; Dwbh, Dwmc, Ryid, Jcr and State accept null and only cap length.
 */
using System;
using System.Xml.Serialization;

namespace App.Common.Domain
{
	[Serializable]
    public class DMNAjRyWsTb : DMNBase, IEquatable<DMNAjRyWsTb>
    {
        /// <summary>
        /// _id is written only by the constructor and the Id setter, which refuses null, so it is
        /// never null when GetHashCode reads it.
        /// </summary>
        private string _id;
		private string _ajbh;
		private string _jcid;
		private string _dwbh;
		private string _dwmc;
		private string _ryid;
		private string _ryxm;
		private string _rylx;
		private string _jcr;
		private System.DateTime _jcrq;
		private string _state;
		private System.DateTime _cratedatetime;

        public DMNAjRyWsTb()
        {
            _id = string.Empty;
            _ajbh = string.Empty;
            _jcid = string.Empty;
            _dwbh = string.Empty;
            _dwmc = string.Empty;
            _ryid = string.Empty;
            _ryxm = string.Empty;
            _rylx = string.Empty;
            _jcr = string.Empty;
            // DateTime.MinValue marks the two dates as not yet set. Their properties accept any
            // DateTime without checks.
            _jcrq = DateTime.MinValue;
            _state = string.Empty;
            _cratedatetime = DateTime.MinValue;
        }
        public virtual string Id
        {
            get { return _id; }
            set
            {
                // Null is rejected first so the Length test that follows cannot fail on a null.
                // The bound is inclusive: a 50-character id is stored and a 51-character one
                // throws.
                if (value == null)
                    throw new ArgumentOutOfRangeException("Null value not allowed for Id", (object)value, "null");
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Id", (object)value, value.ToString());
                this._id = value;
            }
        }
        public virtual string Ajbh
        {
            get { return _ajbh; }
            set
            {
                if (value == null)
                    throw new ArgumentOutOfRangeException("Null value not allowed for Ajbh", (object)value, "null");
                // Same inclusive 50-character cap as Id. The rejected string is passed as the
                // exception's actual value.
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Ajbh", (object)value, value.ToString());
                this._ajbh = value;
            }
        }
        public virtual string Jcid
        {
            get { return _jcid; }
            set
            {
                if (value == null)
                    throw new ArgumentOutOfRangeException("Null value not allowed for Jcid", (object)value, "null");
                if (value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Jcid", (object)value, value.ToString());
                this._jcid = value;
            }
        }
        public virtual string Dwbh
        {
            get { return _dwbh; }
            set
            {
                // Null is allowed here because the short-circuit && skips the Length test. So null
                // is stored, and only non-null values longer than 50 characters throw.
                if (value != null && value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Dwbh", (object)value, value.ToString());
                this._dwbh = value;
            }
        }
        public virtual string Dwmc
        {
            get { return _dwmc; }
            set
            {
                // Dwmc has the widest cap, 100 characters, and also allows null.
                if (value != null && value.Length > 100)
                    throw new ArgumentOutOfRangeException("Invalid value for Dwmc", (object)value, value.ToString());
                this._dwmc = value;
            }
        }
        public virtual string Ryid
        {
            get { return _ryid; }
            set
            {
                // Ryid has the tightest nullable cap, 20 characters. A 21-character value throws
                // and leaves the old value in place.
                if (value != null && value.Length > 20)
                    throw new ArgumentOutOfRangeException("Invalid value for Ryid", (object)value, value.ToString());
                this._ryid = value;
            }
        }
        public virtual string Ryxm
        {
            get { return _ryxm; }
            set
            {
                if (value == null)
                    throw new ArgumentOutOfRangeException("Null value not allowed for Ryxm", (object)value, "null");
                // Ryxm and Rylx both refuse null and cap at 30 characters.
                if (value.Length > 30)
                    throw new ArgumentOutOfRangeException("Invalid value for Ryxm", (object)value, value.ToString());
                this._ryxm = value;
            }
        }
        public virtual string Rylx
        {
            get { return _rylx; }
            set
            {
                if (value == null)
                    throw new ArgumentOutOfRangeException("Null value not allowed for Rylx", (object)value, "null");
                if (value.Length > 30)
                    throw new ArgumentOutOfRangeException("Invalid value for Rylx", (object)value, value.ToString());
                this._rylx = value;
            }
        }
        public virtual string Jcr
        {
            get { return _jcr; }
            set
            {
                if (value != null && value.Length > 50)
                    throw new ArgumentOutOfRangeException("Invalid value for Jcr", (object)value, value.ToString());
                this._jcr = value;
            }
        }
        public virtual System.DateTime Jcrq
        {
            get { return _jcrq; }
            set { _jcrq = value; }
        }
        public virtual string State
        {
            get { return _state; }
            set
            {
                // State holds at most one character: "" and "1" are stored, "12" throws, and null
                // is accepted.
                if (value != null && value.Length > 1)
                    throw new ArgumentOutOfRangeException("Invalid value for State", (object)value, value.ToString());
                this._state = value;
            }
        }
        public virtual System.DateTime Cratedatetime
        {
            get { return _cratedatetime; }
            set { _cratedatetime = value; }
        }
        /// <summary>
        /// Only the exact runtime type qualifies. After that, the two _id strings are compared by
        /// value with the string == operator.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNAjRyWsTb castObj = (DMNAjRyWsTb)obj;
            return (castObj._id == this._id);
        }
        public override int GetHashCode()
        {
            // Hashes _id directly. This is consistent with Equals because both depend on _id
            // alone.
            return this._id.GetHashCode();
        }
        #region IEquatable<DMNAjRyWsTb> Members
        /// <summary>
        /// Not virtual, unlike most members here, and it omits the runtime-type check made by
        /// Equals(object).
        /// </summary>
        public bool Equals(DMNAjRyWsTb other)
        {
            if (other == this) return true;
            return (other != null) && (other._id == this._id);
        }
        #endregion
    }
}
