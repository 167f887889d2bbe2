/*
 * Holds, for an Ajid value, building height, excavation depth, pile length, width and number,
 * cumulative depth, foundation location and site water level, as serializable fields with no
 * validation.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///NF_FJGCZYXX 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTOTempFoundationInfo : DTOBase
    {


        public string Ajid;

        public double BuildingHeight;
        public double ExcavationDepth;
        public string FoundationLocation;
        public double TargetPileLength;
        public double TargetPileWidth;
        public double PileNumber;

        public double CumulativeDepth;

        public string SiteWaterLevel;

        public DTOTempFoundationInfo()
        {
        }
    }
}
