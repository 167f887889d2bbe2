/*
 * Plain serializable record with no behavior: five strings and one Sgrq date, which reads as
 * DateTime.MinValue until it is assigned.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    /// <summary>
    /// 安全施工数据传输对象
    /// </summary>
    [Serializable()]
    public class DTOAj_aqsg:DTOBase
    {
        public string Ajbh;
        public string Qyid;
        public string Qybh;
        public string Sgdw;
        public DateTime Sgrq;
        public string Sgyy;

        public DTOAj_aqsg()
        { }
    }

    
}
