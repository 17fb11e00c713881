/*
 * Describes one table by its name and access rights: a full right plus separate row and column
 * partial rights. NameL keeps a lowercase copy of the name for case-insensitive comparison.
 */
namespace MonS3API
{
    public class MonS3APITable
    {
        public readonly string Name;
        public readonly string NameL;
        public readonly MonS3APIRight Right;
        public readonly MonS3APIRight PartialRightRow;
        public readonly MonS3APIRight PartialRightCol;

        public MonS3APITable(string name, MonS3APIRight right, MonS3APIRight partialRightRow, MonS3APIRight partialRightCol)
        {
            Name = name;
            // Lowercased once at construction, so a null name throws here.
            NameL = name.ToLower();
            Right = right;
            PartialRightRow = partialRightRow;
            PartialRightCol = partialRightCol;
        }
    }
}
