/*
 * Builds a tree of query conditions and a list of sort keys, then renders them as a SQL where
 * clause, an order by clause and the matching SqlParameter array. Conditions go into a
 * ConditionContainer that can hold nested containers. AddCondition and AddOrderBy create the
 * container and lists on first use and return this, so calls can be chained. SqlWhere and SqlParas
 * both walk the tree child containers first, so the placeholders in the text and the entries in
 * the array come from the same conditions in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utils.Enum;
using System.Data.SqlClient;
using System.Data;
using Utils.Interface;

namespace Utils
{
    /// <summary>
    /// 查询参数
    /// </summary>
    public class QueryParams:IQuery
    {
        /// <summary>
        /// 条件
        /// </summary>
        private ConditionContainer container;
        public ConditionContainer Container
        {
            get { return container; }
            set { container = value; }
        }

        /// <summary>
        /// 排序项
        /// </summary>
        private List<OrderBy> orderBys;
        public List<OrderBy> OrderBys
        {
            get { return orderBys; }
            set { orderBys = value; }
        }
        /// <summary>
        /// 添加一个简单的查询条件，默认使用AND
        /// </summary>
        public QueryParams AddCondition(string columnName, string paramName, ConditionOperate operation, object paramValue)
        { 
            Condition cond=new Condition{
                ColumnName=columnName,
                ParamName=paramName,
                Operation=operation,
                ParamValue=paramValue
            };
            return AddCondition(cond);
        }

        /// <summary>
        /// 添加查询条件，默认使用AND
        /// </summary>
        public QueryParams AddCondition(string paramName, ConditionOperate operation, object paramValue)
        {
            // The name serves as both the column and the placeholder, so Status with an equals
            // operator renders as Status = @Status.
            Condition cond = new Condition
            {
                ColumnName = paramName,
                ParamName=paramName,
                Operation = operation,
                ParamValue = paramValue
            };
            return AddCondition(cond);
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public QueryParams AddCondition(Condition cond)
        {
            // A container is created only when none exists, and it uses AND. A container set
            // beforehand keeps its own linker, so a condition added to an OR container is joined
            // with or.
            if (this.Container == null)
            {
                this.Container = new ConditionContainer
                {
                    Linker = ConditionLinker.AND
                };
            }
            // An existing container may still have a null list, so the list is created before
            // adding.
            if (this.Container.Conditions == null)
                this.Container.Conditions = new List<Condition>();
            // Nothing checks for duplicates: two conditions with the same ParamName give two
            // SqlParameters with the same name.
            this.Container.Conditions.Add(cond);
            return this;
        }

        /// <summary>
        /// 添加排序项
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="direction"></param>
        public QueryParams AddOrderBy(string fieldName, OrderDirection direction)
        {
            OrderBy orderBy = new OrderBy { FieldName = fieldName, Direction = direction };
            return AddOrderBy(orderBy);

        }
        /// <summary>
        /// 添加排序项
        /// </summary>
        /// <param name="orderBy"></param>
        public QueryParams AddOrderBy(OrderBy orderBy)
        {
            // The list is created on first use, and the order of calls sets the order of the sort
            // keys in SqlOrderBy.
            if (orderBys == null)
                orderBys = new List<OrderBy>();
            orderBys.Add(orderBy);
            return this;
        }
        /// <summary>
        /// 将参数转换为对应的SQL数据库参数
        /// </summary>
        public SqlParameter[] SqlParas
        {
            get
            {
                List<SqlParameter> sqlParas = new List<SqlParameter>();
                List<Condition> conditions = new List<Condition>();
                // Flattens the tree in the order GetSqlWhere emits placeholders: each child
                // container first, then the container's own conditions. Null containers and null
                // lists are skipped, so a query with no conditions gives an empty array.
                GetAllConditions(this.Container, ref conditions);
                foreach (var cond in conditions)
                {
                    // IS and IS NOT add no parameter, because GetSqlWhere writes NULL or NOT NULL
                    // straight into the text.
                    if (cond.Operation == ConditionOperate.IS || cond.Operation==ConditionOperate.ISNOT)
                    { }
                    else if (cond.Operation == ConditionOperate.In || cond.Operation == ConditionOperate.NotIn)
                    {
                        // Adds one parameter per list item, with the item's index as a suffix:
                        // ParamName id with List<int> {3, 5} gives @id0 = 3 and @id1 = 5, matching
                        // id in (@id0,@id1). An empty list adds none. Any value that is neither a
                        // List<string> nor a List<int>, such as an array, throws.
                        if (cond.ParamValue is List<string>)
                        {
                            var lstInp = cond.ParamValue as  List<string>;
                            for (int i = 0; i < lstInp.Count; i++)
                            {
                                var sqlPara = new SqlParameter("@" + cond.ParamName + i, lstInp[i]);
                                sqlParas.Add(sqlPara);
                            }
                        }
                        else if (cond.ParamValue is List<int>)
                        { 
                            var lstInp = cond.ParamValue as List<int>;
                            for (int i = 0; i < lstInp.Count; i++)
                            {
                                var sqlPara = new SqlParameter("@" + cond.ParamName + i, lstInp[i]);
                                sqlParas.Add(sqlPara);
                            }
                        }
                        else { 
                            throw new Exception("in或not in 的查询参数值必须是数值或字符串");
                        }
                    }
                    else
                    {
                        // Every other operator gets a single parameter named @ plus ParamName,
                        // holding the value as given.
                        var sqlPara = new SqlParameter("@" + cond.ParamName, cond.ParamValue);
                        if (cond.Operation == ConditionOperate.Like)//如果是Like要加上%
                        {
                            // The value is converted by string concatenation, so abc becomes %abc%
                            // and matches anywhere in the text; a null value gives %%.
                            sqlPara.SqlValue = "%" + cond.ParamValue + "%";
                        }
                        sqlParas.Add(sqlPara);
                    }
                }
                return sqlParas.ToArray();
            }
        }

        /// <summary>
        /// 获取所有的查询条件
        /// </summary>
        /// <param name="Container"></param>
        public void GetAllConditions(ConditionContainer Container, ref List<Condition> lst)
        {
            if (Container != null)
            {
                if (Container.Containers != null)
                {
                    foreach (var item in Container.Containers)
                    {
                        GetAllConditions(item, ref lst);
                    }
                }
                if (Container.Conditions != null)
                {
                    lst.AddRange(Container.Conditions);
                }
            }
        }

        /// <summary>
        /// 产生SQL条件
        /// </summary>
        public string SqlWhere
        {
            get
            {
                string sql = GetSqlWhere(this.Container);
                // When no condition exists anywhere, GetSqlWhere returns empty and no where
                // keyword is added. Otherwise the result already has outer parentheses, giving for
                // example " where (a = @a)" with a leading space, ready to append to a query.
                return string.IsNullOrEmpty(sql) ? string.Empty : " where " + sql;
            }
        }

        /// <summary>
        /// 递归自动生成SQL查询条件
        /// </summary>
        /// <param name="Container">条件容器</param>
        /// <returns></returns>
        public string GetSqlWhere(ConditionContainer Container)
        {
            List<string> lst = new List<string>();
            string sql = string.Empty;
            // Entries are picked by the integer value of ConditionOperate, so the enum's member
            // order must line up with this array. Each entry includes its own surrounding spaces.
            string[] strOperations = { " = ", " <> ", " > ", " >= ", " < ", " <= ", " Like ", " in ", " not in "," is "," is not " };
            // Picked by the container's Linker integer value in the same way.
            string[] strLinkers = { "and", "or" };
            if (Container != null)
            {
                if (Container.Containers != null)
                {
                    foreach (var item in Container.Containers)
                    {
                        // Each child is rendered recursively and comes back already wrapped in
                        // parentheses, so nesting keeps precedence. A child with no conditions
                        // returns empty and is dropped.
                        string str = GetSqlWhere(item);
                        if (!string.IsNullOrWhiteSpace(str))
                        {
                            lst.Add(str);
                        }
                    }
                }
                if (Container.Conditions != null)
                {
                    foreach (var item in Container.Conditions)
                    {
                        int index = (int)item.Operation;
                        if (item.Operation == ConditionOperate.IS || item.Operation == ConditionOperate.ISNOT)
                        {
                            // The column name and NULL or NOT NULL are written directly into the
                            // text: ColumnName Note with IS and a null value gives Note is NULL.
                            lst.Add(string.Format("{0}" + strOperations[index] + "{1}", item.ColumnName, GetNullOperand(item.ParamValue)));
                        }
                        else if (item.Operation == ConditionOperate.In || item.Operation==ConditionOperate.NotIn)
                        {
                            List<string> lstsIn = new List<string>();
                            if (item.ParamValue is List<string>)
                            {//字符串数组
                                lstsIn = item.ParamValue as List<string>;
                            }
                            else if (item.ParamValue is List<int>)
                            {//数值数组
                                lstsIn = (item.ParamValue as List<int>).Select(f => f.ToString()).ToList();
                            }
                            else
                            {
                                throw new Exception("in或not in 的查询参数值必须是数值或字符串");
                            }
                            // An empty list renders 1=0, which is never true. The condition
                            // therefore matches no rows under both in and not in.
                            if (lstsIn.Count==0)
                            {
                                lst.Add("1=0");
                            }
                            else
                            {
                                // Writes the column, the operator and an opening bracket, then one
                                // placeholder per item: ColumnName Id, ParamName id and three
                                // items give Id in (@id0,@id1,@id2).
                                string strIn = string.Format("{0}" + strOperations[index] + "{1}", item.ColumnName, "(");//(@txProPara@i,...)
                                for (int i = 0; i < lstsIn.Count; i++)
                                {
                                    if (i == 0)
                                        strIn += "@" + item.ParamName + i;
                                    else
                                        strIn += ",@" + item.ParamName + i;
                                }
                                strIn += ")";
                                lst.Add(strIn);
                            }
                        }
                        else
                        {
                            // ColumnName goes in as raw text and only the value becomes a
                            // parameter: Age, greater-or-equal and ParamName minAge give Age >=
                            // @minAge.
                            lst.Add(string.Format("{0}" + strOperations[index] + "{1}", item.ColumnName, "@" + item.ParamName));
                        }
                    }
                }
                int linker = (int)Container.Linker;
                if (lst.Count > 0)
                {
                    // Items are joined with the container's linker and wrapped in one pair of
                    // parentheses: two items under OR give (a = @a or b = @b).
                    sql = "(" + string.Join(" " + strLinkers[linker] + " ", lst.ToArray()) + ")";
                }
            }
            return sql;
        }

        /// <summary>
        /// is或is not 条件的右侧值，只能是NULL或NOT NULL
        /// </summary>
        private static string GetNullOperand(object value)
        {
            // null and DBNull both mean NULL. Other values are converted to text, trimmed and
            // compared ignoring case, so " not null " gives NOT NULL. Anything else throws.
            if (value == null || value is DBNull)
                return "NULL";
            string text = value.ToString().Trim();
            if (string.Equals(text, "NULL", StringComparison.OrdinalIgnoreCase))
                return "NULL";
            if (string.Equals(text, "NOT NULL", StringComparison.OrdinalIgnoreCase))
                return "NOT NULL";
            throw new Exception("is或is not 的查询参数值必须是null");
        }

        /// <summary>
        /// 产生SQL排序字段
        /// </summary>

        public string SqlOrderBy
        {
            get
            {
                string sql=string.Empty;
                List<string> lst = new List<string>();
                string[] strDirections = { " asc ", " desc " };//排序方式
                // With no sort keys the result is an empty string, so nothing is appended to the
                // query.
                if (this.OrderBys != null && this.OrderBys.Count > 0)
                {
                    foreach (var order in OrderBys)
                    {
                        int direction = (int)order.Direction;
                        // Direction's integer value selects the asc or desc entry. Name with the
                        // asc entry and Id with the desc entry join to " order by Name asc  , Id
                        // desc ", leading space included.
                        lst.Add(string.Format("{0}" +strDirections[direction], order.FieldName));
                    }
                    sql=" order by " + string.Join(" , ", lst.ToArray());
                }
                return sql;
            }
        }
    }
}
