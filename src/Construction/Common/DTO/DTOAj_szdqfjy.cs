/*
 * Plain serializable record: two strings and an int Sort, which reads as 0 until it is assigned.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAj_szdqfjy:DTOBase
    {
        public string Dqid;
        public string Fjy;
        public int Sort;

        public DTOAj_szdqfjy()
        { }
    }
}
