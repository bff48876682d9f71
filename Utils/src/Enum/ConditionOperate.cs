namespace Utils.Enum
{
    /// <summary>
    /// Comparison operators a query condition can use; In and NotIn take a set of values, IS and
    /// ISNOT pair with values such as null.
    /// </summary>
    public enum ConditionOperate
    {
        /// <summary>
        /// 等于
        /// </summary>
        Equal,
        /// <summary>
        /// 不等于
        /// </summary>
        NotEqual,
        /// <summary>
        /// 大于
        /// </summary>
        MoreThan,
        /// <summary>
        /// 大于等于
        /// </summary>
        MoreThanEqual,
        /// <summary>
        /// 小于
        /// </summary>
        LessThan,
        /// <summary>
        /// 小于等于
        /// </summary>
        LessThanEqual,
        /// <summary>
        /// 模糊查询
        /// </summary>
        Like,
        /// <summary>
        /// 包含
        /// </summary>
        In,
        /// <summary>
        /// 不包含
        /// </summary>
        NotIn,
        /// <summary>
        /// 是
        /// </summary>
        IS,
        /// <summary>
        /// 不是
        /// </summary>
        ISNOT
    }
}
