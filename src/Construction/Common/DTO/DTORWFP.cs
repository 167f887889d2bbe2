/*
 * Plain serializable record with no behavior: nine leading strings, followed by the Operater,
 * State, Loginid, Loginname and Createdate fields that several sibling records share.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTORWFP:DTOBase
    {
        public string Ajbh;
        public string Gcmc;
        public string Szdq;
        public string Zjybh;
        public string Zjyxm;
        public string Fjy;
        public string Jdzbh;
        public string Jdzmc;
        public string Jdyj;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTORWFP()
        { }
    }
}
