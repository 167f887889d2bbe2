/*
 * Plain serializable record with no behavior: an int Xh, four strings and one double, Ydfs.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    /// <summary>
    /// 工程考核项目 数据传输对象
    /// </summary>
    [Serializable()]
    public class DTOAj_aqjlkhx:DTOBase
    {
        public int Xh;
        public string Khxm;
        public string Jfx;
        public string Jfbz;
        /// <summary>
        /// As a double, Ydfs can hold fractional scores such as 0.5, and it reads as 0 when
        /// unassigned.
        /// </summary>
        public double Ydfs;
        public string Bz;
        public DTOAj_aqjlkhx()
        { }
    }
}
