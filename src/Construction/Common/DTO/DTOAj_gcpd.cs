/*
 * Plain serializable record with no behavior: seven strings and one Pdrq date, which reads as
 * DateTime.MinValue until it is assigned.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAj_gcpd:DTOBase
    {
        public string Ajbh;
        public string Jdy;
        public string Qyid;
        public string Qybh;
        public string Gcmc;
        public string Pddj;
        public DateTime Pdrq;
        public string Pdyy;

        public DTOAj_gcpd()
        { }
    }
}
