/*
 * Carries one rectification work order for a case as serializable public fields: the issuer and
 * deadline, the responsible people with their phone numbers, the problem classification and the
 * units involved.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    /// AJ_TGZGGZD 停工整改工作单
    /// </summary>
    [Serializable()]
    public class DTORectificationNotice : DTOBase
    {
        /// <summary>
        /// Jcid is kept beside CaseNumber, and DTOSiteAssessmentScore carries a field of the same
        /// name.
        /// </summary>
        public string Jcid;
        public string CaseNumber; 
        public string ProjectProgress;
        public string SiteName;
        public string NoticeType;
        public DateTime RectificationDeadline;
        public string Issuer;
        public DateTime IssueDate;
        public string ProjectManagerId;
        public string ProjectManagerPhone;
        public string SafetyOfficer;
        public string SafetyOfficerPhone;
        public string Supervisor;
        public string SupervisorPhone;
        public string NoticeNumber;
        public string ProblemType;
        public string ProblemTitle;
        public string ChiefEngineer;
        public string ConstructionUnit;
        public string ContractorUnit;
        public string State; 



    }
}
