/*
 * Links a complaint item id to a Tsdid value in a serializable DTO.
 */
using System;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOComplaintDetail : DTOBase
    {
        public string ComplaintItemId;
        public string Tsdid;
    }
}
