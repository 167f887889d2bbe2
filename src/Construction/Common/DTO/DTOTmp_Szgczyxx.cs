/*
 * Plain serializable record with no behavior: six strings and seven doubles. It shares Jzgd, Jksd,
 * Mbzcgd, Gbh and Ljmcc with DTOAj_Fjgczyxx, declared as double in both.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOTmp_Szgczyxx:DTOBase
    {
        public string Ajid;
        public string Szfl;
        public string Yxgk;
        public double Jzgd;
        public double Jksd;
        public double Mbzcgd;
        public double Gbh;
        public double Ljmcc;
        public double Dgsdcd;
        public string Nsydxjxsb;
        public string Jgdzdw;
        public string Nisyqzsb;
        public double Tmgd;

        public DTOTmp_Szgczyxx()
        { }
    }
}
