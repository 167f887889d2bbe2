/*
 * Plain serializable record with the same fourteen field names, types and order as
 * DTOAJ_AQJDSB_JSDW. Neither type derives from the other, so one cannot be cast to the other, and
 * values have to be copied field by field.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOTmp_AQJDSB_JSDW:DTOBase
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

        public DTOTmp_AQJDSB_JSDW()
        { }
    }
}
