/*
 * Carries one construction report form as serializable public fields on DTOBase with no behaviour,
 * which callers fill and read directly.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///Class Name:AJ_BB
    ///Description:施工报验单
    /// </summary>
    [Serializable()]
    public class DTOCaseReport : DTOBase
    {
        public string CaseNumber;
        public string ReportNumber;
        public string BiddingUnit;
        public string ContractingUnit;
        public string ProjectName;
        public string SubcontractName;
        public string ContactPerson;
        public string PhoneNumber;
        public string Jurisdiction;
        public DateTime ReportDate;
        /// <summary>
        /// Stored as text rather than bool, so the values that mean yes or no are decided outside
        /// this class.
        /// </summary>
        public string IsKeyMonitored;
        /// <summary>
        /// The date fields have no initialiser, so any date left unset stays at DateTime.MinValue.
        /// </summary>
        public DateTime HazardStartDate;
        public DateTime HazardEndDate;
        public string ChiefEngineer;
        public string Remarks;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;
    }
}
