/*
 * Holds one element of a filter. It is either a structural token (bracket, AND or OR) with only
 * Type set, or a column condition with an operator and its values.
 */
namespace MonS3API
{
    public class MonS3APIDataWhere
    {
        public readonly MonS3APIDataWhereType Type;
        public readonly string Column;
        public readonly MonS3APIDataWhereOperator Operator;
        public readonly MonS3APIValueList Values;

        public MonS3APIDataWhere(MonS3APIDataWhereType type)
        {
            Type = type;
        }

        /// <summary>
        /// Wraps the single value in a new one-element list, so every condition reads its operands
        /// from Values.
        /// </summary>
        public MonS3APIDataWhere(string column, MonS3APIDataWhereOperator op, MonS3APIValue value)
        {
            Type = MonS3APIDataWhereType.Where;
            Column = column;
            Operator = op;
            Values = new MonS3APIValueList();
            Values.Add(value);
        }

        /// <summary>
        /// Used for operators that take several values, such as the IN and BETWEEN forms.
        /// </summary>
        public MonS3APIDataWhere(string column, MonS3APIDataWhereOperator op, MonS3APIValueList values)
        {
            Type = MonS3APIDataWhereType.Where;
            Column = column;
            Operator = op;
            Values = values;
        }
    }
}
