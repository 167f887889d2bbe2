/*
 * Plain serializable record with no behavior: three string fields and a double, Sjdf, which reads
 * as 0 until it is assigned.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
     /// 监理考核表 考核项 数据传输对象
    [Serializable()]
    public  class DTOAj_jlkhb_khx : DTOBase
    {
        public string Khxid;
        public string Khbid;
        public string Lsqk;
        public double Sjdf;

        public DTOAj_jlkhb_khx()
        { }
    }
}
