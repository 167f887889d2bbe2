using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 文明工地案件表
	/// </summary>
	[Serializable]
	public class CivilizedSite : DTOBase
	{
		/// <summary>
		/// 案件编号
		/// </summary>
		public String CaseNumber;
		/// <summary>
		/// 工程名称
		/// </summary>
		public String ProjectName;
		/// <summary>
		/// 企业ID
		/// </summary>
		public String EnterpriseId;
		/// <summary>
		/// 企业编号
		/// </summary>
		public String EnterpriseCode;
		/// <summary>
		/// 施工单位
		/// </summary>
		public String ContractorUnit;
		/// <summary>
		/// 结构
		/// </summary>
		public String Structure;
		/// <summary>
		/// 层高
		/// </summary>
		public String Grade;
		/// <summary>
		/// 面积
		/// </summary>
		public Double Area;
		/// <summary>
		/// 评定日期
		/// </summary>
		public DateTime JudgeDate;
		/// <summary>
		/// 文明工地等级
		/// </summary>
		public String CivilizedLevel;
	}
}
