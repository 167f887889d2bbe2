/*
 * Plain serializable record with no behavior: seven strings and one Yjrq date, which reads as
 * DateTime.MinValue until it is assigned.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAj_yjqy:DTOBase
    {
        public string Ajbh;
        public string Qybh;
        public string Jdy;
        public string Qyid;
        public string Qymc;
        public DateTime Yjrq;
        public string Yjr;
        public string Yjyy;

        public DTOAj_yjqy()
        { }
    }
}
