/*
 * Holds an agenda's extension and name, fixed at construction.
 */
namespace MonS3API
{
    public class MonS3APIAgenda
    {
        public readonly string Ext;
        public readonly string Name;

        public MonS3APIAgenda(string ext, string name)
        {
            Ext = ext;
            Name = name;
        }
    }
}
