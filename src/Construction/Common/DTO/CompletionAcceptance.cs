using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 验收实体对象
	/// </summary>
	[Serializable]
	public class CompletionAcceptance : DTOBase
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
		/// 验收人
		/// </summary>
		public String AcceptorName;
		/// <summary>
		/// 验收日期
		/// </summary>
		public DateTime CompletionTime;
		/// <summary>
		/// 备注
		/// </summary>
		public String Remarks;
		/// <summary>
		/// 施工地区
		/// </summary>
		public String Region;
		/// <summary>
		/// 操作者
		/// </summary>
		public String Operater;
		/// <summary>
		/// 状态
		/// </summary>
		public String State;
		/// <summary>
		/// 操作用户ID
		/// </summary>
		public String Loginid;
		/// <summary>
		/// 操作用户姓名
		/// </summary>
		public String Loginname;
		/// <summary>
		/// 操作时间
		/// </summary>
		public DateTime Createdate;
	}
}
