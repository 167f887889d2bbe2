/*
 * Plain serializable record with the same sixteen fields, types and order as DTOAJ_AQJDSB_SJDW. As
 * siblings under DTOBase the two cannot be cast to each other, so values are copied one field at a
 * time.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOTmp_AQJDSB_SJDW:DTOBase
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
        public string Tsbgbh;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTOTmp_AQJDSB_SJDW()
        { }
    }
}
