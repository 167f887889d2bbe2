/*
 * Has the same shape as DTOBuildingInfo, with Ajid, building height, floor count and construction
 * method, but as a separate serializable type with no logic.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///NF_CCGCZYXX 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTOTempBuildingInfo : DTOBase
    {

        public string Ajid;

        public double BuildingHeight;
        public int FloorCount;
        public string ConstructionMethod;



        public DTOTempBuildingInfo()
        {
        }
    }


}
