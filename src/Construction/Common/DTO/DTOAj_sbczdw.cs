/*
 * Plain serializable record with no behavior: nine public string fields that hold null unless
 * assigned. No field is checked for presence or format.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    /// <summary>
    /// 备案操作单位数据传输对象
    /// </summary>
    [Serializable()]
    public class DTOAj_sbczdw:DTOBase
    {
        public string Dwbh;
        public string Czdw;
        public string Dwdz;
        public string Zzdj;
        public string Zzzh;
        public string Zkxkz;
        public string Frdb;
        public string Frdbdh;
        public string Aqscxkz;
        public DTOAj_sbczdw()
        { }
    }
}
