/*
 * Records one verification of a person or enterprise against a project as a serializable DMNBase
 * entity. Each virtual property maps straight to its private field with no conversion. Every value
 * is a string except VerificationTime, which starts at the local time the object is built. Flags
 * such as IsLock are strings too, starting empty, so their meaning depends on the text callers
 * write. Equality and hashing use only the inherited Id.
 */
using System;
namespace App.Common.Domain{
	/// <summary>
	/// 说明:
	/// 系统自动生成类EnterpriseVerification。
	/// </summary>
    [Serializable]
    public class EnterpriseVerification : DMNBase, IEquatable<EnterpriseVerification>
    {
        #region 定义变量
        /// <summary>
        /// Thirteen string fields and one DateTime; no field is derived from another, so each must
        /// be set on its own.
        /// </summary>
        private string _yzrId;
        private string _zsh;
        private string _sfzh;
        /// <summary>
        /// The lock flag is a string, not a bool. It starts empty, and any text is accepted, so
        /// readers must agree with writers on the values used.
        /// </summary>
        private string _isLock;
        private string _bz;
        private string _yzlx;
        private DateTime _yzsj;
        private string _gcId;
        private string _qYType;
        private string _qybh;
        private string _qymc;
        private string _yzrXm;
        private string _lSfz;
        private string _xGSM;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public EnterpriseVerification()
        {
            _yzrId = string.Empty;
            _zsh = string.Empty;
            _sfzh = string.Empty;
            _isLock = string.Empty;
            _bz = string.Empty;
            _yzlx = string.Empty;
            // The verification time defaults to construction time in local time until a caller
            // overwrites it.
            _yzsj = DateTime.Now;
            // The project id starts empty, so a new verification is linked to no project until
            // ProjectId is set.
            _gcId = string.Empty;
            _qYType = string.Empty;
            _qybh = string.Empty;
            _qymc = string.Empty;
            _yzrXm = string.Empty;
            _lSfz = string.Empty;
            _xGSM = string.Empty;
        }
        #endregion

        #region 定义公共属性

        /// <summary>
        ///说明:   验证人ID
        /// </summary>
        public virtual string VerifierId
        {
            get { return _yzrId; }
            set { _yzrId = value; }
        }
        /// <summary>
        ///说明:   证书号
        /// </summary>
        public virtual string CertificateNumber
        {
            get { return _zsh; }
            set { _zsh = value; }
        }
        /// <summary>
        ///说明:   身份证
        /// </summary>
        public virtual string IdCardNumber
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }
        /// <summary>
        ///说明:   是否锁定
        /// </summary>
        public virtual string IsLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }
        /// <summary>
        ///说明:   备注
        /// </summary>
        public virtual string Remark
        {
            get { return _bz; }
            set { _bz = value; }
        }
        /// <summary>
        ///说明:   验证类型
        /// </summary>
        public virtual string VerificationType
        {
            get { return _yzlx; }
            set { _yzlx = value; }
        }
        /// <summary>
        ///说明:   验证时间
        /// </summary>
        public virtual DateTime VerificationTime
        {
            get { return _yzsj; }
            set { _yzsj = value; }
        }
        /// <summary>
        ///说明:   工程ID
        /// </summary>
        public virtual string ProjectId
        {
            get { return _gcId; }
            set { _gcId = value; }
        }
        /// <summary>
        ///说明:   企业类型
        /// </summary>
        public virtual string QYType
        {
            get { return _qYType; }
            set { _qYType = value; }
        }
        /// <summary>
        ///说明:   企业编号
        /// </summary>
        public virtual string EnterpriseCode
        {
            get { return _qybh; }
            set { _qybh = value; }
        }
        /// <summary>
        ///说明:   企业名称
        /// </summary>
        public virtual string EnterpriseName
        {
            get { return _qymc; }
            set { _qymc = value; }
        }
        /// <summary>
        ///说明:   验证人姓名
        /// </summary>
        public virtual string VerifierName
        {
            get { return _yzrXm; }
            set { _yzrXm = value; }
        }
        /// <summary>
        ///说明:   法人身份证
        /// </summary>
        public virtual string LegalIdCard
        {
            get { return _lSfz; }
            set { _lSfz = value; }
        }
        /// <summary>
        ///说明:   说明
        /// </summary>
        public virtual string ExtraNote
        {
            get { return _xGSM; }
            set { _xGSM = value; }
        }

        #endregion

        #region 重写基类的方法
        /// <summary>
        /// 重写指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public override bool Equals(object obj)
		{
			// The same reference returns true without looking at Id.
			if (this == obj) return true;
			// Null or any other runtime type, including a subclass, gives false.
			if ((obj == null) ||  (obj.GetType() != GetType())) return false;
			EnterpriseVerification castObj = (EnterpriseVerification)obj; 
			// Id alone decides; certificate, id-card and enterprise fields play no part in
			// equality.
			return (castObj != null) && Id == castObj.Id;
		}
        /// <summary>
        /// 获取当前实例的哈希代码。
        /// </summary>
        /// <returns>一个哈希代码，它是此实例的值。</returns>
		public override int GetHashCode()
		{
			// The fixed constants reduce to 34 (27 XOR 57), so the hash is 34 XOR Id's hash.
			int hash = 57; 
			hash = 27 ^ hash ^ Id.GetHashCode();
			return hash;
		}
        #endregion

        #region 接口的方法
        /// <summary>
        /// 指定对象是否与当前的对象相等。
        /// </summary>
        /// <returns>如果对象相等，返回 true否则返回 false。</returns>
		public virtual bool Equals(EnterpriseVerification other)
		{
			// This typed overload accepts subclass instances with the same Id, because it performs
			// no type check.
			if (other == this) return true;
			return (other != null) && Id == other.Id;
		}
		#endregion
	} 
} 
