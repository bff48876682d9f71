/*
 * Holds one comparison of a query condition: the column, the name of its SQL parameter, the
 * operator and the value. It is plain data with no checks, so any field may stay null, and an
 * unset Operation keeps the enum's default value.
 */
using Utils.Enum;

namespace Utils
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public class Condition
    {
        /// <summary>
        /// 字段名
        /// </summary>
        private string columnName;
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        /// <summary>
        /// 参数名
        /// </summary>
        private string paramName;
        public string ParamName
        {
            get { return paramName; }
            set { paramName = value; }
        }
        /// <summary>
        /// 比较方式
        /// </summary>
        private ConditionOperate operation;
        public ConditionOperate Operation
        {
            get { return operation; }
            set { operation = value; }
        }
        /// <summary>
        /// 参数值
        /// </summary>
        private object paramValue;
        /// <summary>
        /// Typed as object so a condition can carry a list, as the example's In condition does with
        /// a List&lt;int&gt;, or null, as its IS condition does.
        /// </summary>
        public object ParamValue
        {
            get { return paramValue; }
            set { paramValue = value; }
        }
    }
}
