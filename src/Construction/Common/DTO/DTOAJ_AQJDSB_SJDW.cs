/*
 * Plain serializable record with no behavior; field for field it matches DTOAJ_AQJDSB_KCDW, plus
 * one extra string, Tsbgbh, after Fzrlxdh.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAJ_AQJDSB_SJDW:DTOBase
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
        /// <summary>
        /// Non-nullable, so an unassigned Createdate reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime Createdate;

        public DTOAJ_AQJDSB_SJDW()
        { }
    }
}
