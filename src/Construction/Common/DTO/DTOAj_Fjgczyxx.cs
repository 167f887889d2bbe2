/*
 * Plain serializable record with no behavior: an Ajid string, six double fields and two further
 * strings.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    /// <summary>
    /// 安全监督申报  安全监督申报附加工程主要信息  数据传输对象
    /// </summary>
    [Serializable()]
    public class DTOAj_Fjgczyxx:DTOBase
    {
        public string Ajid;
        /// <summary>
        /// A double reads as 0 when unassigned, so a missing value and a real 0 look the same.
        /// </summary>
        public double Jzgd;
        public double Jksd;
        public string Jgdzbw;
        public double Mbzcgd;
        public double Mbzckd;
        public double Gbh;
        public double Ljmcc;
        public string Nsyqzsb;

        public DTOAj_Fjgczyxx()
        { }
    }
}
