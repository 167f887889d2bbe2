/*
 * Carries the same five safety officer fields as DTOSafetyOfficer, under a separate serializable
 * type.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    /// AJ_Aqy 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTOTmp_AQY : DTOBase
    {


        public string ContractorId;
        public string SafetyOfficerId;
        public string Name;
        public string CertificateNumber;
        public string PhoneNumber;
    }
}
