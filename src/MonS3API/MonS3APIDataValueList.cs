/*
 * List of column-value pairs; AddValue appends one pair in call order.
 */
namespace MonS3API
{
    using System.Collections.Generic;

    public class MonS3APIDataValueList : List<MonS3APIDataValue>
    {
        public void AddValue(string column, MonS3APIValue value)
        {
            this.Add(new MonS3APIDataValue(column, value));
        }
    }
}
