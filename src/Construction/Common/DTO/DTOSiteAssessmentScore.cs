/*
 * Holds the company and manager scores, each as a scored and an actual double, for one assessment
 * of a case on a given date, with Jcid and project manager references.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    /// AJ_WMSGKHB 文明施工考核表
    /// </summary>
    [Serializable()]
    public class DTOSiteAssessmentScore : DTOBase
    {
        public string CaseNumber;
        public string ProjectProgress;
        public string SurveyTask;
        public string ProjectManagerId;
        public DateTime AssessmentDate;
        public double CompanyScore;
        public double ManagerScore;
        public double CompanyActualScore;
        public double ManagerActualScore;
        public string Jcid;
    }
}
