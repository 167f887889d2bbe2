/*
 * Domain entity whose equality rests on Id alone. Equals(object) requires the exact same runtime
 * type and an equal Id, the typed Equals requires only an equal Id, and GetHashCode hashes Id, so
 * differing Zgid, Qyysr or Hfrq never affect equality. New instances start with empty strings and
 * Hfrq set to the local time of construction.
 */
using System;
using App.Common.Domain;



namespace Construction.Common.Supervision
{
    /// <summary>
	///整改回复单
	/// </summary>
	[Serializable]
    public class DMNAj_tgzghfd : DMNBase, IEquatable<DMNAj_tgzghfd>
	{
        private string _zgid;
		private string _qyysr;
        private DateTime  _hfrq;



        public DMNAj_tgzghfd()
		{
            _zgid = String.Empty;
            _qyysr = String.Empty;
            _hfrq = DateTime.Now;
		}

        public virtual string Zgid
		{
            get { return _zgid; }
            set { _zgid = value; }
		}

        public virtual string Qyysr
		{
            get { return _qyysr; }
            set { _qyysr = value; }
		}

        public virtual DateTime Hfrq
		{
            get { return _hfrq; }
            set { _hfrq = value; }
		}



        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNAj_tgzghfd castOther = (DMNAj_tgzghfd)obj;
            return (castOther != null) &&
                   (this.Id == castOther.Id);
        }

        public override int GetHashCode()
        {
            int hash = 57;
            // 27 ^ 57 is 34, so an Id hash of 5 yields 34 ^ 5 = 39.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }


        public virtual bool Equals(DMNAj_tgzghfd other)
        {
            if (other == this) return true;
            return (other != null) && (this.Id == other.Id);
        }
    }
}
