/*
 * List of column expressions; AddAll appends the "*" wildcard entry.
 */
namespace MonS3API
{
    using System.Collections.Generic;

    public class MonS3APIDataWhatList : List<MonS3APIDataWhat>
    {
        public void AddAll()
        {
            this.Add(new MonS3APIDataWhat("*"));
        }
    }
}
