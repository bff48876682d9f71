/*
 * Adds the CurPage and PageSize paging properties to the IQuery contract.
 */
namespace Utils.Interface
{
    public interface IPageQuery:IQuery
    {
        int CurPage { get; set; }
        int PageSize { get; set; }
    }
}
