/*
 * Records one supervision check on a person within a case: who checked and when, the person, and a
 * violation count with its reason, all as serializable fields.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///Class Name:AJ_RY_YZSJ
    ///Description:厅安监入场人员退场时间验证
    /// </summary>
    [Serializable()]
    public class DTOPersonnelSupervisionRecord : DTOBase
    {
        public string SupervisorId;
        public string CaseNumber;
        public DateTime SupervisionTime;
        public string Ryid;
        public string PersonName;
        public int ViolationCount;
        public string ViolationReason;
        public string State;

    }
}
