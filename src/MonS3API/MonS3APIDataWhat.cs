/*
 * Holds one selected column expression as a fixed string.
 */
namespace MonS3API
{
    public class MonS3APIDataWhat
    {
        public readonly string Value;

        public MonS3APIDataWhat(string value)
        {
            Value = value;
        }
    }
}
