using System;
namespace Construction.Common.DTO
{
	/// <summary>
	/// 安全监督报告-工程监理单位数据实体对象
	/// </summary>
	[Serializable]
	public class SupervisionUnitRecord : DTOBase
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
		/// 资质等级
		/// </summary>
		public String QualificationLevel;
		/// <summary>
		/// 三证合一执照号
		/// </summary>
		public String CertificateNumber;
		/// <summary>
		/// 项目总监ID
		/// </summary>
		public String SupervisorId;
		/// <summary>
		/// 项目总监姓名
		/// </summary>
		public String SupervisorName;
		/// <summary>
		/// 项目总监所管证号
		/// </summary>
		public String SupervisorCertNo;
		/// <summary>
		/// 项目总监联系电话
		/// </summary>
		public String SupervisorPhone;
		/// <summary>
		/// 专业监理工程师姓名
		/// </summary>
		public String SafetyGuardianName;
		/// <summary>
		/// 专业监理工程师所管证号
		/// </summary>
		public String SafetyGuardianCertNo;
		/// <summary>
		/// 专业监理工程师联系电话
		/// </summary>
		public String SafetyGuardianPhone;
		/// <summary>
		/// 执业监理师
		/// </summary>
		public String MajorSupervisorCount;
		/// <summary>
		/// 执业监理员
		/// </summary>
		public String MajorSupervisionLevel;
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
		/// <summary>
		/// 项目经理身份证
		/// </summary>
		public String ProjectManagerId;
	}
}
