/*
 * Collects filter elements in order and renders them into an SQL condition string. Brackets and
 * AND/OR are separate tokens, so the caller decides grouping and joining by the order of Add
 * calls. GetSQLCommandString emits every element in list order exactly as added.
 */
namespace MonS3API
{
    using System.Collections.Generic;
    using System.Text;

    public class MonS3APIDataWhereList : List<MonS3APIDataWhere>
    {
        public void AddBracketStart()
        {
            this.Add(new MonS3APIDataWhere(MonS3APIDataWhereType.BracketStart));
        }

        public void AddBracketEnd()
        {
            this.Add(new MonS3APIDataWhere(MonS3APIDataWhereType.BracketEnd));
        }

        public void AddOperatorAND()
        {
            this.Add(new MonS3APIDataWhere(MonS3APIDataWhereType.OperatorAND));
        }

        public void AddOperatorOR()
        {
            this.Add(new MonS3APIDataWhere(MonS3APIDataWhereType.OperatorOR));
        }

        public void AddWhere(string column, MonS3APIDataWhereOperator op, MonS3APIValue value)
        {
            this.Add(new MonS3APIDataWhere(column, op, value));
        }

        public void AddWhere(string column, MonS3APIDataWhereOperator op, MonS3APIValueList values)
        {
            this.Add(new MonS3APIDataWhere(column, op, values));
        }

        /// <summary>
        /// Walks the list once and appends each element's text. For example, bracket start,
        /// condition A, AND, condition B, bracket end gives "(A AND B)". Each condition begins with
        /// a fixed text from TextLookup placed before its column name.
        /// </summary>
        public string GetSQLCommandString()
        {
            StringBuilder s = new StringBuilder();
            foreach (MonS3APIDataWhere w in this)
            {
                switch (w.Type)
                {
                    case MonS3APIDataWhereType.BracketStart:
                        s.Append('(');
                        break;
                    case MonS3APIDataWhereType.BracketEnd:
                        s.Append(')');
                        break;
                    case MonS3APIDataWhereType.OperatorAND:
                        // The spaces around AND and OR separate the neighbouring conditions, which
                        // add no spaces at their own ends.
                        s.Append(" AND ");
                        break;
                    case MonS3APIDataWhereType.OperatorOR:
                        s.Append(" OR ");
                        break;
                    case MonS3APIDataWhereType.Where:
                        s.Append(TextLookup.Lookup(-465325938) + w.Column + " ");
                        switch (w.Operator)
                        {
                            case MonS3APIDataWhereOperator.Equals:
                                // Comparison operators use only the first value, formatted by its
                                // ToSQLString.
                                s.Append("= " + w.Values[0].ToSQLString());
                                break;
                            case MonS3APIDataWhereOperator.NotEquals:
                                s.Append("<> " + w.Values[0].ToSQLString());
                                break;
                            case MonS3APIDataWhereOperator.LessThan:
                                s.Append("< " + w.Values[0].ToSQLString());
                                break;
                            case MonS3APIDataWhereOperator.LessEq:
                                s.Append("<= " + w.Values[0].ToSQLString());
                                break;
                            case MonS3APIDataWhereOperator.GreaterThan:
                                s.Append("> " + w.Values[0].ToSQLString());
                                break;
                            case MonS3APIDataWhereOperator.GreaterEq:
                                s.Append(">= " + w.Values[0].ToSQLString());
                                break;
                            // Pattern operators build a LIKE literal from the first value's
                            // string. BeginsWith puts % after it, EndsWith puts % before it and
                            // Contains puts % on both sides; each Not form adds NOT first. For
                            // example, Contains with ab'c yields LIKE '%ab''c%'.
                            case MonS3APIDataWhereOperator.BeginsWith:
                            case MonS3APIDataWhereOperator.NotBeginsWith:
                            case MonS3APIDataWhereOperator.EndsWith:
                            case MonS3APIDataWhereOperator.NotEndsWith:
                            case MonS3APIDataWhereOperator.Contains:
                            case MonS3APIDataWhereOperator.NotContains:
                                if (w.Operator == MonS3APIDataWhereOperator.NotBeginsWith || w.Operator == MonS3APIDataWhereOperator.NotEndsWith || w.Operator == MonS3APIDataWhereOperator.NotContains)
                                {
                                    s.Append("NOT ");
                                }
                                s.Append("LIKE '");
                                if (w.Operator == MonS3APIDataWhereOperator.EndsWith || w.Operator == MonS3APIDataWhereOperator.NotEndsWith || w.Operator == MonS3APIDataWhereOperator.Contains || w.Operator == MonS3APIDataWhereOperator.NotContains)
                                {
                                    s.Append('%');
                                }
                                // Single quotes are doubled so the text stays inside the quoted
                                // literal; a null string becomes empty, so Contains then gives
                                // '%%'.
                                s.Append((w.Values[0].AsString ?? string.Empty).Replace("'", "''"));
                                if (w.Operator == MonS3APIDataWhereOperator.BeginsWith || w.Operator == MonS3APIDataWhereOperator.NotBeginsWith || w.Operator == MonS3APIDataWhereOperator.Contains || w.Operator == MonS3APIDataWhereOperator.NotContains)
                                {
                                    s.Append('%');
                                }
                                s.Append('\'');
                                break;
                            // Lists every value, comma-separated with no spaces, each formatted by
                            // ToSQLString. Three values a, b, c give IN (a,b,c).
                            case MonS3APIDataWhereOperator.InValues:
                            case MonS3APIDataWhereOperator.NotInValues:
                                if (w.Operator == MonS3APIDataWhereOperator.NotInValues)
                                {
                                    s.Append("NOT ");
                                }
                                s.Append("IN (");
                                for (int i = 0; i < w.Values.Count; i++)
                                {
                                    if (i > 0)
                                    {
                                        s.Append(',');
                                    }
                                    s.Append(w.Values[i].ToSQLString());
                                }
                                s.Append(')');
                                break;
                            // Uses exactly the first two values as the lower and upper bounds.
                            case MonS3APIDataWhereOperator.Between:
                            case MonS3APIDataWhereOperator.NotBetween:
                                if (w.Operator == MonS3APIDataWhereOperator.NotBetween)
                                {
                                    s.Append("NOT ");
                                }
                                s.Append("BETWEEN " + w.Values[0].ToSQLString() + " AND " + w.Values[1].ToSQLString());
                                break;
                        }
                        break;

                }
            }
            return s.ToString();
        }
    }
}
