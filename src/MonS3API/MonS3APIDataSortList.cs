/*
 * List of sort entries; AddSort builds one entry and appends it in call order.
 */
namespace MonS3API
{
    using System.Collections.Generic;

    public class MonS3APIDataSortList : List<MonS3APIDataSort>
    {
        public void AddSort(string column, MonS3APIDataSortType type)
        {
            this.Add(new MonS3APIDataSort(column, type));
        }
    }
}
