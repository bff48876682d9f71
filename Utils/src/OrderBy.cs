/*
 * Holds one sort key, a field name and a direction. QueryParams.SqlOrderBy uses the direction's
 * integer value to choose asc or desc.
 */
using Utils.Enum;

namespace Utils
{
    /// <summary>
    /// 排序
    /// </summary>
    public class OrderBy
    {
        /// <summary>
        /// 排序字段
        /// </summary>
        private string fieldName;
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }
        /// <summary>
        /// 排序方式
        /// </summary>
        private OrderDirection direction;
        public OrderDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }
    }
}
