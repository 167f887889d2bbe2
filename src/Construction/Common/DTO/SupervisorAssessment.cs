using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 安全监理-考核表DTO
	/// </summary>
	[Serializable]
	public class SupervisorAssessment : DTOBase
	{
		/// <summary>
		/// 案件编号
		/// </summary>
		public  string CaseNumber;
		/// <summary>
		/// 考核日期
		/// </summary>
		public  DateTime AssessmentDate;
		/// <summary>
		/// 考核任务
		/// </summary>
		public  string InspectionTask;
		/// <summary>
		/// 项目总监
		/// </summary>
		public  string ProjectSupervisor;
		/// <summary>
		/// 检查ID
		/// </summary>
		public  string Jcid;
		/// <summary>
		/// 履行情况
		/// </summary>
		public  string HistoryStatus;
		/// <summary>
		/// 实际得分
		/// </summary>
		public  double ActualScore;
	}
}
