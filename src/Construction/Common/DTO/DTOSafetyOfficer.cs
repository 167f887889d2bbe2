using System;

namespace Construction.Common.DTO
{
    /// <summary>
    /// AJ_Aqy 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTOSafetyOfficer : DTOBase
    {
        /// <summary>
        /// Same fields, in the same order, as DTOTmp_AQY.
        /// </summary>
        public string ContractorId;
        public string SafetyOfficerId;
        public string Name;
        public string CertificateNumber;
        public string PhoneNumber;
    }
}
