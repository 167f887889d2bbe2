using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// Each row carries two separate scores, EnterpriseScore and ManagerScore, next to PointValue.
	/// No code here relates the scores to PointValue or keeps them within it.
	/// </summary>
	[Serializable]
	public class CivilizedSiteScore : DTOBase
	{
		/// <summary>
		/// 序号
		/// </summary>
		public Int32 SerialNo;
		/// <summary>
		/// 项目分项
		/// </summary>
		public String DeductionItem;
		/// <summary>
		/// 项目分项备注
		/// </summary>
		public String DeductionStandard;
		/// <summary>
		/// 扣分项序号
		/// </summary>
		public Int32 AssessmentSerial;
		/// <summary>
		/// 扣分项名称
		/// </summary>
		public String AssessmentName;
		/// <summary>
		/// 企业方
		/// </summary>
		public Double EnterpriseScore;
		/// <summary>
		/// 项目经理方
		/// </summary>
		public Double ManagerScore;
		/// <summary>
		/// 分值
		/// </summary>
		public Double PointValue;
		/// <summary>
		/// 备注
		/// </summary>
		public String Remarks;
	} //end of CivilizedSiteScore
} // end of namespace Construction.Common.DTO
