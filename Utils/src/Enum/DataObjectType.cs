/*
 * Lists the kinds of data object: All, Table, View, Procedure and Other.
 */
namespace Utils.Enum
{
    public enum DataObjectType
    {
        All,
        Table,
        View,
        Procedure,
        Other
    }
}
