/*
 * Plain serializable record with no behavior: twenty-nine string fields ahead of the shared
 * Operater, State, Loginid, Loginname and Createdate tail, so every value except Createdate is a
 * string.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOTmp_AQJDSB_SGDW:DTOBase
    {
        /// <summary>
        /// Nothing here checks presence or format, so an unassigned string stays null and
        /// Createdate stays DateTime.MinValue until a caller sets them.
        /// </summary>
        public string Ajbh;
        public string Qybh;
        public string Dwlx;
        public string Fblx;
        public string Dwqc;
        public string Frdbxm;
        public string Dwdz;
        public string Lxdh;
        public string Frlxdh;
        public string Jsfzrxm;
        public string Jsfzrlxdh;
        public string Qyzzdj;
        public string Zsh;
        public string Qybqscxkzzh;
        public string Xmjlid;
        public string Xmjlxm;
        public string Xmjlzsh;
        public string Blsgzzh;
        public string Xmjllxdh;
        public string Zzbqyxm;
        public string Clsgzzh;
        public string Zzbqylxdh;
        public string Xcjsfzr;
        public string Zc;
        public string Xcjslxdh;
        public string Sgy;
        public string Zly;
        public string Ysy;
        public string Cly;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTOTmp_AQJDSB_SGDW()
        { }
    }
}
