/*
 * Records one equipment registration as plain serializable fields: the owning unit, the
 * manufacturer, the model, the licence and certificate numbers and the manufacture date.
 */
using System;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOEquipmentRegistration : DTOBase
    {
        public string UnitCode;
        public string UnitName;
        public string Manufacturer;
        public string EquipmentModel;
        public string ProductionLicense;
        public string CertificateNumber;
        public DateTime ManufactureDate;
    }
}
