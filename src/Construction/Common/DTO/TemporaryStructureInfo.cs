using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 装饰装修-专业信息
	/// </summary>
	[Serializable]
	public class TemporaryStructureInfo : DTOBase
	{
		/// <summary>
		/// 案件ID
		/// </summary>
		public string Ajid;
		/// <summary>
		/// 建筑高度
		/// </summary>
		public double BuildingHeight;
		/// <summary>
		/// 模板支撑高度
		/// </summary>
		public double TargetSupportHeight;
		/// <summary>
		/// 模板支撑跨度
		/// </summary>
		public double TargetSupportWidth;
		/// <summary>
		/// SectionNumber is a double even though it reads as a count. Compare with care rather than
		/// by exact equality after arithmetic.
		/// </summary>
		public double SectionNumber;
		public double ConnectorSpacing;
		/// <summary>
		/// These two fields are free-text strings with no format check.
		/// </summary>
		public string AttachmentSpecification;
		public string InstallationPosition;
	}
}
