/*
 * Describes a query as a set of conditions plus a list of orderings. It exposes read-only SQL
 * where text, order-by text and the SqlParameter values that go with them.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Utils.Enum;

namespace Utils.Interface
{
    public interface IQuery
    {
        /// <summary>
        /// 条件集合
        /// </summary>
        ConditionContainer Container { get; set; }

        /// <summary>
        /// 排序集合
        /// </summary>
        List<OrderBy> OrderBys { get; set; }

        SqlParameter[] SqlParas { get; }
        string SqlWhere { get; }
        string SqlOrderBy { get; }
    }
}
