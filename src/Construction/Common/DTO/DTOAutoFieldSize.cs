/*
 * Pairs a field name with an integer width in a serializable DTOBase holder with no logic.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///AJ_AutoFieldSize 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTOAutoFieldSize : DTOBase
    {


        public string FieldName;

        public int FieldWidth;

        public DTOAutoFieldSize()
        {
        }
    }
}
