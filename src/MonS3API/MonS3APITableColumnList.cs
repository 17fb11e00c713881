/*
 * List of column descriptions with two linear searches, each returning the first match, or null
 * when none exists.
 */
namespace MonS3API
{
    using System.Collections.Generic;

    public class MonS3APITableColumnList : List<MonS3APITableColumn>
    {
        /// <summary>
        /// Returns the first column whose data type is ID; any later ID column is never returned.
        /// </summary>
        public MonS3APITableColumn GetIDColumn()
        {
            foreach (MonS3APITableColumn c in this)
            {
                if (c.DataType == MonS3APIColumnDataType.ID)
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Lowercases the query and compares it with each column's NameL, so "Name" and "NAME" find
        /// the same column; a null name throws.
        /// </summary>
        public MonS3APITableColumn GetByName(string name)
        {
            name = name.ToLower();
            foreach (MonS3APITableColumn c in this)
            {
                if (c.NameL == name)
                {
                    return c;
                }
            }
            return null;
        }
    }
}
