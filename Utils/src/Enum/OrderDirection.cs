/*
 * Two values, Asc and Des, naming a sort direction.
 */
namespace Utils.Enum
{
    public enum OrderDirection
    {
        Asc,
        Des
    }
}
