using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 危险源告知单
	/// </summary>
	[Serializable]
	public class HazardSourceRecord : DTOBase
	{
		/// <summary>
		/// 案件编号
		/// </summary>
		public String CaseNumber;
		/// <summary>
		/// 危险源类型
		/// </summary>
		public String HazardType;
		/// <summary>
		/// 危险源类别
		/// </summary>
		public String HazardCategory;
		/// <summary>
		/// 备案号码
		/// </summary>
		public String FilingCode;
		/// <summary>
		/// 实施起始时间
		/// </summary>
		public DateTime StartTime;
		/// <summary>
		/// 实施结束时间
		/// </summary>
		public DateTime EndTime;
		/// <summary>
		/// 实施负责人
		/// </summary>
		public String ResponsiblePerson;
	}
}
