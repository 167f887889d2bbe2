/*
 * Holds the received and notification dates and the project leader for a Wxyssid value, as
 * serializable fields.
 */
using System;

namespace Construction.Common.DTO
{
    [Serializable()]
    public class DTOHazardNotice : DTOBase
    {

        public string Wxyssid;
        public DateTime ReceivedDate;
        public string ProjectLeader;
        public DateTime NotificationDate;



    }
}
