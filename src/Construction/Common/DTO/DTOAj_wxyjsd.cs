/*
 * Plain serializable record: two strings and two dates, Jsrq and Gzrq, each DateTime.MinValue
 * until it is assigned.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAj_wxyjsd:DTOBase
    {
        public string Wxyssid;
        public DateTime Jsrq;
        public string Xmzj;
        public DateTime Gzrq;

        public DTOAj_wxyjsd()
        { }
    }
}
