/*
 * Builds a tree of conditions: Linker joins the members of one container, and nesting containers
 * gives mixed groups, as the example hangs an OR group under a query's container.
 */
using System.Collections.Generic;
using Utils.Enum;

namespace Utils
{
    /// <summary>
    /// 条件容器：一组条件与嵌套的子容器，用同一个连接类型连接
    /// </summary>
    public class ConditionContainer
    {
        /// <summary>
        /// 连接类型
        /// </summary>
        private ConditionLinker linker;
        public ConditionLinker Linker
        {
            get { return linker; }
            set { linker = value; }
        }
        /// <summary>
        /// 条件集合
        /// </summary>
        private List<Condition> conditions;
        /// <summary>
        /// Both lists start null and no constructor creates them, so a caller must assign a list
        /// before adding to it, as the example does for Containers.
        /// </summary>
        public List<Condition> Conditions
        {
            get { return conditions; }
            set { conditions = value; }
        }
        /// <summary>
        /// 子容器集合
        /// </summary>
        private List<ConditionContainer> containers;
        public List<ConditionContainer> Containers
        {
            get { return containers; }
            set { containers = value; }
        }
    }
}
