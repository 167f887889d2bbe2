/*
 * Carries structural data for one case keyed by Ajid: a category string, measurements stored as
 * doubles, and equipment type, installation unit and specification code as strings; UsefulHeight,
 * unlike the other heights, is a string.
 */
using System;
namespace Construction.Common.DTO
{
	[Serializable]
	public class ProjectStructureInfo : DTOBase
	{
		/// <summary>
		/// 案件ID
		/// </summary>
		public string Ajid;
		/// <summary>
		/// 受检分类
		/// </summary>
		public string StructureCategory;
		public string UsefulHeight;
		/// <summary>
		/// 建筑高度
		/// </summary>
		public double BuildingHeight;
		public double ClearSpan;
		/// <summary>
		/// 模板支撑高度
		/// </summary>
		public double TargetSupportHeight;
		public double SectionNumber;
		public double ConnectorSpacing;
		public double StandardLength;
		public string AttachmentEquipmentType;
		public string InstallationUnit;
		public string SpecificationCode;
		public double TopHeight;
	}
}
