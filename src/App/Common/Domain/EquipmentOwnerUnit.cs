/*
 * Holds a unit's code and name together with manufacturer, model, licence and certificate numbers
 * and a factory date, all plain settable properties. The constructor sets the six strings to empty
 * and the date to the current local time. Equality and hashing depend only on the inherited _id,
 * so the descriptive fields never affect comparison.
 */
using System;
using LZTools.Dal;
using System.Data.SqlClient;

namespace App.Common.Domain
{
    [Serializable]
    public class EquipmentOwnerUnit : DMNBase, IEquatable<EquipmentOwnerUnit>
    {
        #region InnerMember
        private string _dwbh;

        private string _dwmc;

        private string _sccj;
        private string _sbxh;
        private string _scqyxkz;
        private string _hgzbh;
        private DateTime _ccrq;

        #endregion

        public EquipmentOwnerUnit()
        {
            _dwbh = string.Empty;
            _dwmc = string.Empty;
            _sccj = string.Empty;
            _sbxh = string.Empty;
            _scqyxkz = string.Empty;
            _hgzbh = string.Empty;
            // Defaults to the construction moment, so an unset ManufactureDate reads as the time
            // the object was created rather than as a recognizable placeholder.
            _ccrq = DateTime.Now;
        }

		/// <summary>
        /// 单位编号
		/// </summary>
        public virtual string UnitCode
		{
            get { return _dwbh; }
            set { _dwbh = value; }
		}

		/// <summary>
        /// 单位名称
		/// </summary>
        public virtual string UnitName
		{
            get { return _dwmc; }
            set { _dwmc = value; }
		}

		/// <summary>
        /// 生产厂家
		/// </summary>
        public virtual string Manufacturer
		{
            get { return _sccj; }
            set { _sccj = value; }
		}

		/// <summary>
        /// 设备型号
		/// </summary>
        public virtual string EquipmentModel
		{
            get { return _sbxh; }
            set { _sbxh = value; }
		}

		/// <summary>
        /// 生产企业许可证
		/// </summary>
        public virtual string ProductionLicense
		{
            get { return _scqyxkz; }
            set { _scqyxkz = value; }
		}

		/// <summary>
        /// 合格证编号
		/// </summary>
        public virtual string QualificationNumber
		{
            get { return _hgzbh; }
            set { _hgzbh = value; }
		}

		/// <summary>
        /// 出厂日期
		/// </summary>
        public virtual DateTime ManufactureDate
		{
            get { return _ccrq; }
            set { _ccrq = value; }
        }



		/// <summary>
        /// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
            if (this == obj) return true;
            // An object of a derived type is never equal here, because the runtime types must
            // match exactly.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            EquipmentOwnerUnit castObj = (EquipmentOwnerUnit)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
		}

		/// <summary>
        /// HashCode
		/// </summary>
		public override int GetHashCode()
		{
            int hash = 57;
            // Equals 34 XOR the Id hash, since 27 ^ 57 is 34; an Id hash of 1 gives 35.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
		}

		#region IEquatable<EquipmentOwnerUnit> 成员

        public virtual bool Equals(EquipmentOwnerUnit other)
		{
            // No type check in this overload, so it can report true for a derived instance that
            // the object overload rejects.
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);
		}

		#endregion
	}
}
