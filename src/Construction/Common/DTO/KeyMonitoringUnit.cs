using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 重点监控单位DTO
	/// </summary>
	[Serializable]
	public class KeyMonitoringUnit : DTOBase
	{
		/// <summary>
		/// 案件编号
		/// </summary>
		public  string CaseNumber;
		/// <summary>
		/// 企业类型
		/// </summary>
		public  string EnterpriseType;
		/// <summary>
		/// 企业编号
		/// </summary>
		public  string EnterpriseCode;
		/// <summary>
		/// 企业名称
		/// </summary>
		public  string EnterpriseName;
		/// <summary>
		/// 监控日期
		/// </summary>
		public  DateTime MonitorDate;
		/// <summary>
		/// 监控备注
		/// </summary>
		public  string MonitorRemarks;
		/// <summary>
		/// 状态
		/// </summary>
		public  string State;
	}
} // end of namespace Construction.Common.DTO
