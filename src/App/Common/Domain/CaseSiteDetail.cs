/*
 * Holds the measurement and code values linked through Ajid, all stored as strings on a
 * serializable DMNBase entity. The constructor sets all eight backing fields to empty strings, so
 * every getter returns "" rather than null until assigned. Identity rests on the inherited _id
 * alone: both Equals overloads and GetHashCode ignore the eight properties, so two objects with
 * different values but the same Id compare equal and hash alike.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
	[Serializable]
	public class CaseSiteDetail : DMNBase, IEquatable<CaseSiteDetail>
	{
        public CaseSiteDetail()
		{
            _ajid = string.Empty;
            _jzgd = string.Empty;
            _mbzcgd = string.Empty;
            _mbzckd = string.Empty;
            _gbh = string.Empty;
            _ljmcc = string.Empty;
            _nsyqzdb = string.Empty;
            _jgdzbwjmq = string.Empty;

        }


        #region InnerMember
        private string _ajid;

        private string _jzgd;

        private string _mbzcgd;

        private string _mbzckd;

        private string _gbh;

        private string _ljmcc;

        private string _nsyqzdb;

        private string _jgdzbwjmq;

		#endregion



		#region Properttys

		/// <summary>
        /// 案件ID
		/// </summary>
        public virtual string Ajid
		{
            get { return _ajid; }
            set { _ajid = value; }
		}

        public virtual string BuildingHeight
		{
            get { return _jzgd; }
            set { _jzgd = value; }
		}

        public virtual string TargetSupportLength
		{
            get { return _mbzcgd; }
            set { _mbzcgd = value; }
		}

        public virtual string TargetSupportWidth
		{
            get { return _mbzckd; }
            set { _mbzckd = value; }
		}

        public virtual string FrameNumber
		{
            get { return _gbh; }
            set { _gbh = value; }
		}

        public virtual string ConnectionLength
		{
            get { return _ljmcc; }
            set { _ljmcc = value; }
		}

        public virtual string RequirementCode
		{
            get { return _nsyqzdb; }
            set { _nsyqzdb = value; }
		}

        public virtual string StructureCode
		{
            get { return _jgdzbwjmq; }
            set { _jgdzbwjmq = value; }
		}

		#endregion


		/// <summary>
        /// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
            // Requires the exact same runtime type, so an instance of a class derived from
            // CaseSiteDetail never equals a plain one here, even with matching Ids.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            CaseSiteDetail castObj = (CaseSiteDetail)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}

		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // 27 ^ 57 is 34, so the result is 34 XOR the Id hash; an Id hash of 5 gives 39. Using
            // only _id keeps equal objects at equal hashes.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<CaseSiteDetail> 成员

        public virtual bool Equals(CaseSiteDetail other)
		{
            // No runtime-type check here, unlike the object overload, so a derived instance with
            // the same Id counts as equal through this path.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
		}

		#endregion
	}
}
