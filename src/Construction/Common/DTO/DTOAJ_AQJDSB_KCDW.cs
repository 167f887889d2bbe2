/*
 * Plain serializable record with no behavior, mostly strings plus a Createdate timestamp.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    /// <summary>
    /// [Serializable] lets formatters such as BinaryFormatter write the public fields, which only
    /// succeeds if DTOBase is serializable too.
    /// </summary>
    [Serializable()]
    public class DTOAJ_AQJDSB_KCDW:DTOBase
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

        public DTOAJ_AQJDSB_KCDW()
        { }
    }
}
