/*
 * Holds the same eight string properties as CaseSiteDetail, with identical accessors, equality and
 * hashing, but as a separate type with its own storage. The difference is in defaults: five of the
 * measurement fields start as "0" rather than an empty string. Because Equals(object) demands the
 * exact runtime type, a TempCaseSiteDetail never equals a CaseSiteDetail even when their Ids
 * match.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
	[Serializable]
	public class TempCaseSiteDetail : DMNBase, IEquatable<TempCaseSiteDetail>
	{
        public TempCaseSiteDetail()
		{
            _ajid = string.Empty;
            // BuildingHeight, TargetSupportLength, TargetSupportWidth, FrameNumber and
            // ConnectionLength start as "0", so code parsing them as numbers gets 0 on a new
            // object instead of failing on an empty string.
            _jzgd = "0";
            _mbzcgd = "0";
            _mbzckd = "0";
            _gbh = "0";
            _ljmcc = "0";
            // These two stay empty, as in CaseSiteDetail.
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
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            TempCaseSiteDetail castObj = (TempCaseSiteDetail)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}

		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // 34 XOR the Id hash, as 27 ^ 57 is 34.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<TempCaseSiteDetail> 成员

        public virtual bool Equals(TempCaseSiteDetail other)
		{
            // No type check in this overload, so a derived instance with the same Id is equal.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
		}

		#endregion
	}
}
