namespace Utils.Enum
{
    /// <summary>
    /// 条件之间连接类型
    /// </summary>
    public enum ConditionLinker
    {
        /// <summary>
        /// 且
        /// </summary>
        AND,
        /// <summary>
        /// 或
        /// </summary>
        OR
    }
}
