using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 安全检查评分实体对象
	/// </summary>
	[Serializable]
	public class SafetyInspectionScore : DTOBase
	{
		/// <summary>
		/// 序号
		/// </summary>
		public Int32 SerialNo;
		/// <summary>
		/// 名称
		/// </summary>
		public String Name;
		/// <summary>
		/// 前序ID
		/// </summary>
		public String Preid;
		/// <summary>
		/// 前序序号
		/// </summary>
		public Int32 Prexh;
		/// <summary>
		/// 扣分实例描述
		/// </summary>
		public String Fldesc;
		/// <summary>
		/// 功能
		/// </summary>
		public String Desc;
		/// <summary>
		/// 分值
		/// </summary>
		public Double Score;
		/// <summary>
		/// 最大分值
		/// </summary>
		public Double MaxScore;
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
