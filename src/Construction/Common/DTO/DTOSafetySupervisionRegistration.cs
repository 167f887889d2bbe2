/*
 * Carries one safety supervision declaration as serializable public fields: registration and
 * permit numbers, project type and total value, building and foundation sizes, planned dates,
 * counts, region and audit fields. The class has no logic, so callers assign and read the fields
 * directly.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///Class Name:AJ_AQJDSB
    ///Description:安全监督申报
    /// </summary>
    [Serializable()]
    public class DTOSafetySupervisionRegistration : DTOBase
    {
        public string ReportNumber;
        public string SubProjectCode;
        public string RegistrationNumber;
        public string ConstructionPermitNumber;
        public string ProjectName;
        public string PreviousProjectType;
        public string ProjectType;
        public double ProjectTotalValue;
        public string ProjectLocation;
        public string InvestmentType;
        public double BuildingArea;
        public string StructureType;
        /// <summary>
        /// These size fields are strings, while BuildingHeight and TargetPileLength are doubles in
        /// DTOBuildingInfo and DTOTempFoundationInfo, so any parsing or arithmetic falls to the
        /// caller.
        /// </summary>
        public string Storeys;
        public string BuildingHeight;
        public string FoundationDepth;
        public string TargetPileLength;
        public string StructureWidth;
        public string FoundationLocation;
        public string WaterTableLevel;
        public DateTime PlannedStartDate;
        public DateTime PlannedCompletionDate;
        /// <summary>
        /// The two counts are text as well, so nothing here keeps them numeric.
        /// </summary>
        public string SubcontractorCount;
        public string ProblemCount;
        public string ConstructionUnits;
        public string ConditionNotes;
        public string Region;
        public string IsNonCompliant;
        public string Remarks;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;
        public string Oldid;
    }
}
