/*
 * Describes one column by name, data type and string size. NameL stores the lowercase name that
 * MonS3APITableColumnList.GetByName compares against.
 */
namespace MonS3API
{
    public class MonS3APITableColumn
    {
        public readonly string Name;
        public readonly string NameL;
        public readonly MonS3APIColumnDataType DataType;
        public readonly int StringSize;

        public MonS3APITableColumn(string name, MonS3APIColumnDataType dataType, int stringSize)
        {
            Name = name;
            NameL = name.ToLower();
            DataType = dataType;
            StringSize = stringSize;
        }
    }
}
