/*
 * Plain serializable record with no behavior: strings, a Qfrq date and the shared Operater, State,
 * Loginid, Loginname and Createdate tail. Both dates read as DateTime.MinValue until they are
 * assigned.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTORwtzs:DTOBase
    {
        public string Ajbh;
        public string Ajid;
        public string Sgdw;
        public string Jsdw;
        public string Gcmc;
        public string Jdry;
        public string Szdq;
        public DateTime Qfrq;
        public string Batj;
        public string Tsjdrw;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTORwtzs()
        { }
    }
}
