using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 行政处罚-人员关联DTO
	/// </summary>
	[Serializable]
	public class AdministrativePenaltyPersonnel : DTOBase
	{
		/// <summary>
		/// 案件编号
		/// </summary>
		public  string CaseNumber;
		/// <summary>
		/// 经督员
		/// </summary>
		public  string Ruling;
		/// <summary>
		/// 人员ID
		/// </summary>
		public  string PersonCode;
		/// <summary>
		/// 人员姓名
		/// </summary>
		public  string PersonName;
		/// <summary>
		/// 人员类型
		/// </summary>
		public  string PersonType;
		/// <summary>
		/// 处罚原因
		/// </summary>
		public  string PenaltyReason;
		/// <summary>
		/// 处罚日期
		/// </summary>
		public  DateTime PenaltyDate;
		/// <summary>
		/// 状态
		/// </summary>
		public  string State;
	}
}
