/*
 * Plain serializable record with no behavior, made mainly of strings, with two doubles (Gczzj,
 * Jzzmj), two dates (Jhkgrq, Jhjgrq) and the shared Operater-to-Createdate tail.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOTmp_AQJDSB:DTOBase
    {
        public string Bjbh;
        public string Dxgcbh;
        public string Jdzch;
        public string Sgxkzbh;
        public string Gcmc;
        public string Ygclx;
        public string Gclx;
        /// <summary>
        /// Unassigned, this double and Jzzmj read as 0, and the two dates read as
        /// DateTime.MinValue.
        /// </summary>
        public double Gczzj;
        public string Gcdd;
        public string Tzlx;
        public double Jzzmj;
        public string Jglx;
        public string Cc;
        /// <summary>
        /// Jzzgd, Jcsd, Mbzcgd and Jgkd are strings here, while DTOAj_Fjgczyxx and DTOTmp_Szgczyxx
        /// declare Mbzcgd as double, so moving a value between these records needs an explicit
        /// parse or format.
        /// </summary>
        public string Jzzgd;
        public string Jcsd;
        public string Mbzcgd;
        public string Jgkd;
        public string Jgdzbw;
        public string Nsydqzsb;
        public DateTime Jhkgrq;
        public DateTime Jhjgrq;
        public string Zls;
        public string Wts;
        public string Sgzs;
        public string Xys;
        public string Szdq;
        public string Sfwg;
        public string Bz;
        public string Oldid;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;

        public DTOTmp_AQJDSB()
        { }
    }
}
