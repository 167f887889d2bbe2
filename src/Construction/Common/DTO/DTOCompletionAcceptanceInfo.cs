/*
 * Holds, for an Ajid value, building height, pile length, width and number, and cumulative depth
 * as doubles, plus water level and foundation location names, as serializable fields with no
 * logic.
 */
using System;

namespace Construction.Common.DTO
{
    /// <summary>
    ///AJ_ZSZXZYXX 的摘要说明
    /// </summary>
    [Serializable()]
    public class DTOCompletionAcceptanceInfo : DTOBase
    {


        public string Ajid;

        public double BuildingHeight;
        public double TargetPileLength;
        public double TargetPileWidth;
        public double PileNumber;

        public double CumulativeDepth;

        public string WaterLevelBoundary;
        public string FoundationLocationName;


        public DTOCompletionAcceptanceInfo()
        {
        }

    }
}
