/*
 * Describes one supervision unit tied to a case as serializable public fields: the unit's
 * identity, legal representative, address and qualification, the project leader and chief
 * supervisor each with name, certificate and phone, the professional scope, and the operator and
 * login audit fields.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///Class Name:AJ_AQJDSB_JLDW
    ///Description:安全监督监理单位
    /// </summary>
    [Serializable()]
    public class DTOSupervisionUnitRegistration : DTOBase
    {
        public string CaseNumber;
        public string EnterpriseCode;
        public string UnitType;
        public string UnitFullName;
        public string LegalRepresentative;
        public string UnitAddress;
        public string PhoneNumber;
        public string QualificationLevel;
        public string CertificateNumber;
        public string ProjectLeaderId;
        public string ProjectLeaderName;
        public string ProjectLeaderCertNumber;
        public string ProjectLeaderPhone;
        public string ChiefSupervisorName;
        public string ChiefSupervisorCertNumber;
        public string ChiefSupervisorPhone;
        public string ProfessionalScope;
        public string ProfessionalSource;
        /// <summary>
        /// Operater keeps this spelling, because renaming a field of a [Serializable] type changes
        /// the name under which it is serialized.
        /// </summary>
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;
    }
}
