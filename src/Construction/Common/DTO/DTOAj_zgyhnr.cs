/*
 * Plain serializable record with no behavior: five strings, an int Yhxh and a Wcsj date;
 * unassigned, the int reads as 0 and the date as DateTime.MinValue.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAj_zgyhnr:DTOBase
    {
        public string Zgid;
        public int Yhxh;
        public string Yhnr;
        public string Zgcs;
        public string Zgfzr;
        public DateTime Wcsj;
        public string Wcqk;
        public DTOAj_zgyhnr() { }
    }
}
