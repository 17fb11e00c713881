/*
 * Reads a select reply from a parser as a forward-only cursor. The constructor consumes the row
 * count and the column names, and each Next call decodes one row of type-tagged values into a
 * reused list. Rows come straight off the parser's stream, so they must be read in order.
 * GetColByName picks a value from the current row by column position.
 */
namespace MonS3API
{
    using System.Collections.Generic;

    public class MonS3APIDataSelectResult
    {
        /// <summary>
        /// Supplies the SettingErrorIfColNotFound flag that GetColByName consults.
        /// </summary>
        private readonly MonS3APIDataBase _db;
        private readonly _MonS3APIParser _pp;
        /// <summary>
        /// Index of the current row; it starts at -1 so the first Next moves to row 0.
        /// </summary>
        private int _i;
        private readonly List<string> _cols;
        public readonly int Count;
        /// <summary>
        /// Cleared and refilled by each Next, so the values of an earlier row are gone after the
        /// next call.
        /// </summary>
        private MonS3APIValueList _result = new MonS3APIValueList();

        public MonS3APIDataSelectResult(MonS3APIDataBase dataBase, _MonS3APIParser parser)
        {
            this._db = dataBase;
            this._pp = parser;
            this._i = -1;
            // With zero rows the column names are not read and _cols stays null.
            this.Count = (int)parser.GetArray();
            if (this.Count == 0)
            {
                return;
            }
            int colCount = (int)parser.GetArray();
            this._cols = new List<string>();
            this._cols.Capacity = colCount;
            for (int i = 0; i < colCount; i++)
            {
                this._cols.Add(parser.GetStr());
            }
        }

        /// <summary>
        /// Returns false once all Count rows are consumed; with Count 2, three calls return true,
        /// true, false. Each value is read as a word type tag followed by its payload, and exactly
        /// one value is added per column.
        /// </summary>
        public bool Next()
        {
            this._result.Clear();
            this._i++;
            if (this._i >= this.Count)
            {
                return false;
            }
            for (int i = 0; i < this._cols.Count; i++)
            {
                MonS3APIValue v = new MonS3APIValue();
                // A tag not listed below leaves an empty value and reads no payload.
                _MonS3APIParser.ValType t = (_MonS3APIParser.ValType)_pp._ReadWord();
                switch (t)
                {
                    case _MonS3APIParser.ValType.Int:
                        {
                            v.AsInt = _pp._ReadInt();
                        }
                        break;
                    case _MonS3APIParser.ValType.Int64:
                        {
                            v.AsInt64 = _pp._ReadInt64();
                        }
                        break;
                    case _MonS3APIParser.ValType.Ext:
                        {
                            v.AsDecimal = _pp._ReadDecimal();
                        }
                        break;
                    case _MonS3APIParser.ValType.Str:
                        {
                            v.AsString = _pp._ReadStr();
                        }
                        break;
                    case _MonS3APIParser.ValType.Bool:
                        {
                            v.AsBool = _pp._ReadBool();
                        }
                        break;
                    case _MonS3APIParser.ValType.Date:
                        {
                            v.AsDate = _pp._ReadDate();
                        }
                        break;
                    case _MonS3APIParser.ValType.Time:
                        {
                            // Only the time-of-day part of the read DateTime is kept.
                            v.AsTime = _pp._ReadTime().TimeOfDay;
                        }
                        break;
                    case _MonS3APIParser.ValType.DateTime:
                        {
                            v.AsDateTime = _pp._ReadDateTime();
                        }
                        break;
                    case _MonS3APIParser.ValType.Byte:
                        {
                            v.AsInt = _pp.GetByte();
                        }
                        break;
                    case _MonS3APIParser.ValType.Word:
                        {
                            v.AsInt = _pp._ReadWord();
                        }
                        break;
                    case _MonS3APIParser.ValType.Cardinal:
                        {
                            // The 32-bit value is reinterpreted as unsigned, so a read of -1 is
                            // stored as 4294967295.
                            v.AsInt64 = (uint)_pp._ReadInt();
                        }
                        break;
                    case _MonS3APIParser.ValType.Curr:
                        {
                            // Currency arrives as a 64-bit integer scaled by 10000; a raw 123450
                            // becomes 12.345.
                            v.AsDecimal = _pp._ReadInt64() / 10000M;
                        }
                        break;
                    default:
                        break;
                }
                this._result.Add(v);
            }
            return true;
        }

        /// <summary>
        /// Lowercases the name and returns the current row's value at the first matching position.
        /// When nothing matches, it throws ColNotFound or returns an empty value, depending on the
        /// owner's setting.
        /// </summary>
        public MonS3APIValue GetColByName(string column)
        {
            column = column.ToLower();
            for (int i = 0; i < _cols.Count; i++)
            {
                string c = _cols[i];
                if (c == column)
                {
                    return this._result[i];
                }
            }
            if (this._db.SettingErrorIfColNotFound)
            {
                throw new MonS3APIException(MonS3APIExceptionType.ColNotFound, string.Empty);
            }
            return new MonS3APIValue();
        }
    }
}
