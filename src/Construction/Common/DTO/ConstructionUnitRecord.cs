using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 安全监督报告-施工单位数据实体对象
	/// </summary>
	[Serializable]
	public class ConstructionUnitRecord : DTOBase
	{
		/// <summary>
		/// 案件编号
		/// </summary>
		public String CaseNumber;
		/// <summary>
		/// 企业编号
		/// </summary>
		public String EnterpriseCode;
		/// <summary>
		/// 单位类型
		/// </summary>
		public String UnitType;
		/// <summary>
		/// 是否分包单位
		/// </summary>
		public String ContractType;
		/// <summary>
		/// 单位名称
		/// </summary>
		public String UnitFullName;
		/// <summary>
		/// 法定代表人姓名
		/// </summary>
		public String LegalRepresentative;
		/// <summary>
		/// 单位地址
		/// </summary>
		public String UnitAddress;
		/// <summary>
		/// 联系电话
		/// </summary>
		public String ContactPhone;
		/// <summary>
		/// 法定代表人_联系电话
		/// </summary>
		public String LegalRepPhone;
		/// <summary>
		/// 技术负责人姓名
		/// </summary>
		public String TechLeaderName;
		/// <summary>
		/// 技术负责人_联系电话
		/// </summary>
		public String TechLeaderPhone;
		/// <summary>
		/// 企业资质等级
		/// </summary>
		public String EnterpriseQualLevel;
		/// <summary>
		/// 三证合一执照号
		/// </summary>
		public String CertificateNumber;
		/// <summary>
		/// 企业安全生产许可证证号
		/// </summary>
		public String LicenseNumber;
		/// <summary>
		/// 项目经理ID
		/// </summary>
		public String ProjectManagerId;
		/// <summary>
		/// 项目经理姓名
		/// </summary>
		public String ProjectManagerName;
		/// <summary>
		/// 项目经理证书号
		/// </summary>
		public String ProjectManagerCertNo;
		/// <summary>
		/// This holds a certificate number as a string, separate from ProjectManagerCertNo above.
		/// </summary>
		public String ManagerSafetyCertNo;
		/// <summary>
		/// 项目经理_联系电话
		/// </summary>
		public String ProjectManagerPhone;
		/// <summary>
		/// 总包人员姓名
		/// </summary>
		public String SubcontractorName;
		/// <summary>
		/// This sits alongside SubcontractorName and SubcontractorPhone as one person's details.
		/// </summary>
		public String SubcontractorCertNo;
		/// <summary>
		/// 总包人员_联系电话
		/// </summary>
		public String SubcontractorPhone;
		/// <summary>
		/// 施工人员姓名
		/// </summary>
		public String OnSiteTechLeader;
		/// <summary>
		/// 职称
		/// </summary>
		public String JobTitle;
		/// <summary>
		/// 施工现场负责人_联系电话
		/// </summary>
		public String OnSiteTechLeaderPhone;
		/// <summary>
		/// The worker count is a string, not an integer. Readers must parse it, and it may hold
		/// non-numeric text or be null.
		/// </summary>
		public String ConstructionWorkerCount;
		/// <summary>
		/// Category, acceptance status and level are free strings. No value set is enforced here,
		/// so comparisons depend on the exact stored text.
		/// </summary>
		public String ConstructionCategory;
		public String AcceptanceStatus;
		public String ConstructionLevel;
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
