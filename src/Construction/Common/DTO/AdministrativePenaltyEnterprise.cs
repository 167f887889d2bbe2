using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 行政处罚-企业DTO
	/// </summary>
	[Serializable]
	public class AdministrativePenaltyEnterprise : DTOBase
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
		/// 企业ID
		/// </summary>
		public  string EnterpriseId;
		/// <summary>
		/// 企业名称
		/// </summary>
		public  string EnterpriseName;
		/// <summary>
		/// 人员ID
		/// </summary>
		public  string Ryid;
		/// <summary>
		/// 人员姓名
		/// </summary>
		public  string PersonName;
		/// <summary>
		/// 处罚日期
		/// </summary>
		public  DateTime PenaltyDate;
		/// <summary>
		/// 处罚原因
		/// </summary>
		public  string PenaltyReason;
		/// <summary>
		/// 企业类型
		/// </summary>
		public  string EnterpriseType;
		/// <summary>
		/// 企业编码
		/// </summary>
		public  string EnterpriseCode;
		/// <summary>
		/// 审核日期
		/// </summary>
		public  DateTime ReviewDate;
		/// <summary>
		/// 操作者
		/// </summary>
		public  string Operater;
		/// <summary>
		/// 状态
		/// </summary>
		public  string State;
		/// <summary>
		/// 操作用户ID
		/// </summary>
		public  string Loginid;
		/// <summary>
		/// 操作用户姓名
		/// </summary>
		public  string Loginname;
		/// <summary>
		/// 操作时间
		/// </summary>
		public  DateTime Createdate;
	}
}
