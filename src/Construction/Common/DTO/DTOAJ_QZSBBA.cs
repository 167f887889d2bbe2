/*
 * Plain serializable record with no behavior: string fields, three int fields and a Barq date;
 * unlike several sibling records it has no Operater, State or login fields.
 */
using System;
using System.Data.SqlClient;
using Construction.Common.Supervision;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOAJ_QZSBBA:DTOBase
    {
        public string Cqdwid;
        public string Czdwid;
        public string Ajbh;
        public string Dzbh;
        public string Sbjsfzr;
        public string Sbzlht;
        public string Sbjqjcbg;
        public string Sbjsda;
        public string Acr;
        public string Fzqzsbjgg;
        public string Qyzyjsfzr;
        public string Qyxyglsc;
        public string Acyjya;
        public string Acht;
        /// <summary>
        /// An unassigned int field reads as 0, so callers cannot tell it apart from an entered
        /// zero.
        /// </summary>
        public int Sbazzgd;
        public int Scazgd;
        public int Sgjjcs;
        public string Aqjscs;
        public string Facsjsjd;
        public string Dnlzl;
        public string Zczbzl;
        public string Azwzpmt;
        public string Acjh;
        /// <summary>
        /// Barq is a non-nullable DateTime, so an unassigned value is DateTime.MinValue.
        /// </summary>
        public DateTime Barq;

        public DTOAJ_QZSBBA()
        { }
    }
}
