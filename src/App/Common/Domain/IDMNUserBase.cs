using System;

namespace App.Common.Domain
{
    /// <summary>
    /// 接口
    /// </summary>
    public interface IDMNUserBase
    {
        /// <summary>
        /// Operater
        /// </summary>
        string Operater { get; set; }

        /// <summary>
        /// 登录ID
        /// </summary>
        string Loginid { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        string Loginname { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        DateTime Createdate { get; set; }
    }
}
