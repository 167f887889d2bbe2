using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 施工考核表-考核项DTO
	/// </summary>
	[Serializable]
	public class ContractorAssessmentItem : DTOBase
	{
		/// <summary>
		/// 考核项ID
		/// </summary>
		public  string AssessmentItemId;
		/// <summary>
		/// 考核表ID
		/// </summary>
		public  string AssessmentRecordId;
		/// <summary>
		/// 企业人定性检查自查分数
		/// </summary>
		public  double EnterpriseCurrentScore;
		/// <summary>
		/// 企业人抽样检查分数
		/// </summary>
		public  double EnterpriseActualScore;
		/// <summary>
		/// 项目经理人定性检查自查分数
		/// </summary>
		public  double ManagerCurrentScore;
		/// <summary>
		/// 项目经理人抽样检查分数
		/// </summary>
		public  double ManagerActualScore;
	}
}
