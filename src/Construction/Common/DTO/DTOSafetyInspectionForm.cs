/*
 * Carries one safety assessment form as serializable public fields: the inspection date and
 * rectification deadline, the project and its units, the problem found and its type, and the
 * operator and login audit fields.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///Class Name:AJ_AQSCKB
    ///Description:安全生产考核表
    /// </summary>
    [Serializable()]
    public class DTOSafetyInspectionForm : DTOBase
    {
        public string Title;
        public string CaseNumber;
        public DateTime InspectionDate;
        public DateTime RectificationDeadline;
        public string ProjectName;
        public string ProjectManager;
        public string NoticeNumber;
        public string ContractorUnit;
        public string ChiefEngineer;
        public string ConstructionUnit;
        public string ExistingProblem;
        public string ProblemType;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;
        /// <summary>
        /// A plain string, so this class enforces no link to any rectification record.
        /// </summary>
        public string RectificationId;
    }
}
