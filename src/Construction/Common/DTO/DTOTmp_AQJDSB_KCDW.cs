/*
 * Plain serializable record with the same fifteen field names, types and order as
 * DTOAJ_AQJDSB_KCDW. Because the two are sibling types under DTOBase, a cast between them fails,
 * and data moves only by copying each field.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOTmp_AQJDSB_KCDW:DTOBase
    {
        public string Ajbh;
        public string Dwlx;
        public string Dwqc;
        public string Frdbxm;
        public string Dwdz;
        public string Lxdh;
        public string Zzdj;
        public string Zsh;
        public string Xmfzrxm;
        public string Fzrlxdh;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTOTmp_AQJDSB_KCDW()
        { }
    }
}
