/*
 * Carries one record as public fields, mostly strings plus a Createdate timestamp, with no logic,
 * validation or defaults of its own; callers fill and read the fields directly.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAJ_AQJDSB_JSDW:DTOBase
    {
        public string Ajbh;
        public string Dwqc;
        public string Frdbxm;
        public string Dwdz;
        public string Lxdh;
        public string Gcfzrxm;
        public string Gcfzrzc;
        public string Gcfzrlxdh;
        public string Gcghxkz;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTOAJ_AQJDSB_JSDW()
        { }
    }
}
