/*
 * Plain serializable record: four upper-case string fields (TLBH, TLMC, TLNR, BZ), then the
 * Operater, State, Loginid, Loginname and Createdate tail that several sibling records share.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAJ_AQJDTL:DTOBase
    {
        public string TLBH;
        public string TLMC;
        public string TLNR;
        public string BZ;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTOAJ_AQJDTL()
        { }
    }
}
