namespace EvnoLix.Common.SRV
{
    /// <summary>
    /// 检索实体的行为
    /// </summary>
    public enum FindEntityAction : int
    {
        /// <summary>
        /// 相似 Like
        /// </summary>
        Like,

        /// <summary>
        /// 相等 =
        /// </summary>
        Equal,

        /// <summary>
        /// 不相等 !=
        /// </summary>
        NotEqual,

        /// <summary>
        /// 大于等于 >=
        /// </summary>
        HighEqual,

        /// <summary>
        /// 小于等于 <=
        /// </summary>
        LessEqual,

        /// <summary>
        /// 小于 <
        /// </summary>
        Less,

        /// <summary>
        /// 大于 >
        /// </summary>
        High,

        /// <summary>
        /// Is Null,Is NotNull
        /// </summary>
        Is
    }
}
