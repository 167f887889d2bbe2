/*
 * Holds building height, floor count and construction method for an Ajid value, as plain
 * serializable fields with no validation.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///AJ_CCGCZYXX 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTOBuildingInfo : DTOBase
    {

        public string Ajid;

        public double BuildingHeight;
        public int FloorCount;
        public string ConstructionMethod;

        public DTOBuildingInfo()
        {
        }

    }
}
