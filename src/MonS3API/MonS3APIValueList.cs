/*
 * A plain list of MonS3APIValue that adds no members.
 */
namespace MonS3API
{
    using System.Collections.Generic;

    public class MonS3APIValueList : List<MonS3APIValue>
    {
    }
}
