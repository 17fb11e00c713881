/*
 * Pairs a column name with a value, both set once in the constructor.
 */
namespace MonS3API
{
    public class MonS3APIDataValue
    {
        public readonly string Column;
        public readonly MonS3APIValue Value;

        public MonS3APIDataValue(string column, MonS3APIValue value)
        {
            Column = column;
            Value = value;
        }
    }
}
