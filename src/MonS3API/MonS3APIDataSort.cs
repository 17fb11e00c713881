/*
 * Holds one sort entry, a column name and a sort type, both fixed at construction.
 */
namespace MonS3API
{
    public class MonS3APIDataSort
    {
        public readonly string Column;
        public readonly MonS3APIDataSortType Type;

        public MonS3APIDataSort(string column, MonS3APIDataSortType type)
        {
            Column = column;
            Type = type;
        }
    }
}
