/*
 * Carries one acceptance registration record as a serializable bag of public fields on DTOBase
 * with no logic, and IsPassed is held as text, so no pass or fail values are enforced here.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///Class Name:AJ_AQYS
    ///Description:（台账表）验收登记表
    /// </summary>
    [Serializable()]
    public class DTOAcceptanceReview : DTOBase
    {
        public string CaseNumber;
        public string ProjectName;
        public string Reviewer;
        public DateTime ReviewTime;
        public string IsPassed;
        public string Remarks;
        public string Region;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;
    }
}
