/*
 * Adds a current page and a page size to the condition and sort parameters; both values are only
 * stored here, and nothing in this code checks their range.
 */
using Utils.Interface;

namespace Utils
{
    /// <summary>
    /// 分页查旬参数
    /// </summary>
    public class PageQueryParams : QueryParams, IPageQuery
    {
        /// <summary>
        /// 当前页
        /// </summary>
        private int curPage;
        public int CurPage
        {
            get { return curPage; }
            set { curPage = value; }
        }
        /// <summary>
        /// 查询数目
        /// </summary>
        private int pageSize;
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }
    }
}
