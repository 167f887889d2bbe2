using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 安全生产状况Images数据实体对象
	/// </summary>
	[Serializable]
	public class DTOAJ_AQSCKB_Images : DTOBase
	{
		/// <summary>
		/// 案件编号
		/// </summary>
		public String CaseNumber;
		/// <summary>
		/// 检查ID
		/// </summary>
		public String RectifyId;
		/// <summary>
		/// 图片标题
		/// </summary>
		public String ImageTitle;
		/// <summary>
		/// 文件保存目录
		/// </summary>
		public String ImagePath;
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
