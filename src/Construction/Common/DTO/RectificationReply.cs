using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 安全隐患整改-回访单DTO
	/// </summary>
	[Serializable]
	public class RectificationReply : DTOBase
	{
		/// <summary>
		/// 整改ID
		/// </summary>
		public  string RectifyId;
		/// <summary>
		/// 企业师意见
		/// </summary>
		public  string EnterpriseRespondent;
		/// <summary>
		/// 回访日期
		/// </summary>
		public  DateTime ReplyDate;
	}
}
