/*
 * Maps a region id and name to a chief engineer, with an integer Sort value, in a serializable
 * DTO.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///AJ_SZDQZJY 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTORegionChiefEngineer : DTOBase
    {
        public string RegionId;

        public string Region;

        public string ChiefEngineer;

        public Int32 Sort;



        public DTORegionChiefEngineer()
        {
        }
    }
}
