namespace EvnoLix.Common.SRV
{
    /// <summary>
    /// 搜索实体多个属性匹配关系
    /// </summary>
    public enum FindRelation : int
    {
        /// <summary>
        /// 与关系 And
        /// </summary>
        And,

        /// <summary>
        /// 或关系 OR
        /// </summary>
        Or
    }
}
