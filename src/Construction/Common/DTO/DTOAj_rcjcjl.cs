/*
 * Plain serializable record with no behavior: string fields, a Jcrq date and an int Jclx.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    /// <summary>
    /// 日常检查记录 数据传输对象
    /// </summary>
    [Serializable()]
    public class DTOAj_rcjcjl:DTOBase
    {
        public string Jcr;
        public DateTime Jcrq;
        public string Ajbh;
        public string Zgid;
        public string Tsdid;
        public string Sgkhid;
        public string Jlkhid;
        /// <summary>
        /// No enum or range check limits Jclx, so any integer can be stored; unassigned, it reads
        /// as 0.
        /// </summary>
        public int Jclx;
        public string Wtzy;

        public DTOAj_rcjcjl()
        { }
    }
}
