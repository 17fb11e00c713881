/*
 * Row-level data calls shared by the data objects. Each public method opens a parser for one
 * library function through the owning MonS3APIDataMain, passing this object's GUID. It writes the
 * parameters in the order that function expects, calls it and reads the answer. Errors are never
 * ignored here, so a failed call throws a MonS3APIException from Call() before any answer is read.
 * Values for UpdateRows and AddRow go through _AddValues as pairs of column name and SQL text.
 */
namespace MonS3API
{
    public class MonS3APIDataBase
    {
        private readonly MonS3APIDataMain _main;
        private readonly byte[] _objectGUID;
        public bool SettingErrorIfColNotFound;

        public MonS3APIDataBase(MonS3APIDataMain main, byte[] objectGUID)
        {
            this._main = main;
            this._objectGUID = objectGUID;
        }

        /// <summary>
        /// Every call made by this object carries its own GUID, so calls on different data objects
        /// are addressed separately.
        /// </summary>
        protected _MonS3APIParser _CreateParser(string func, bool ignoreErrors)
        {
            return this._main._CreateParser(func, this._objectGUID, ignoreErrors);
        }

        /// <summary>
        /// Reads two strings, the extension first and then the name; the read order must match the
        /// answer.
        /// </summary>
        protected MonS3APIAgenda _ParseAgendaInfo(_MonS3APIParser pp)
        {
            string ext = pp.GetStr();
            string name = pp.GetStr();
            return new MonS3APIAgenda(ext, name);
        }

        /// <summary>
        /// Writes the table, then the count and names of the wanted columns, the WHERE text, the
        /// count and column/direction pairs of the sort, and finally top and skip. what must not be
        /// null because its Count is read first. A null where sends an empty condition, and a null
        /// sort sends a count of 0 with no pairs.
        /// </summary>
        public MonS3APIDataSelectResult GetRows(string table, MonS3APIDataWhatList what, MonS3APIDataWhereList where, MonS3APIDataSortList sort, int top, int skip)
        {
            _MonS3APIParser pp = this._CreateParser("DGetRows", false);
            pp.AddStr(table);
            pp.AddCardinal((uint)what.Count);
            foreach (MonS3APIDataWhat w in what)
            {
                pp.AddStr(w.Value);
            }
            pp.AddStr(where == null ? string.Empty : where.GetSQLCommandString());
            pp.AddCardinal(sort == null ? 0 : (uint)sort.Count);
            if (sort != null)
            {
                foreach (MonS3APIDataSort s in sort)
                {
                    pp.AddStr(s.Column);
                    pp.AddInt((int)s.Type);
                }
            }
            pp.AddInt(top);
            pp.AddInt(skip);
            pp.Call();
            // The parser has already read the error header; it is handed to the result object to
            // read the rest of the answer.
            return new MonS3APIDataSelectResult(this, pp);
        }

        /// <summary>
        /// Unlike in GetRows, where is required: a null where throws before anything is sent.
        /// </summary>
        public bool GetRowExists(string table, MonS3APIDataWhereList where)
        {
            _MonS3APIParser pp = this._CreateParser("DGetRowExists", false);
            pp.AddStr(table);
            pp.AddStr(where.GetSQLCommandString());
            pp.Call();
            return pp.GetBool();
        }

        /// <summary>
        /// Sends the table, the value pairs and the condition, and returns the int that the library
        /// answers. where must not be null.
        /// </summary>
        public int UpdateRows(string table, MonS3APIDataValueList values, MonS3APIDataWhereList where)
        {
            _MonS3APIParser pp = this._CreateParser("DUpdateRows", false);
            pp.AddStr(table);
            this._AddValues(pp, values);
            pp.AddStr(where.GetSQLCommandString());
            pp.Call();
            return pp.GetInt();
        }

        public void AddRow(string table, MonS3APIDataValueList values)
        {
            _MonS3APIParser pp = this._CreateParser("DAddRow", false);
            pp.AddStr(table);
            this._AddValues(pp, values);
            pp.Call();
        }

        /// <summary>
        /// Writes the pair count ahead of the pairs, as GetRows does for its column list. Each
        /// value goes as text made by ToSQLString, not as a typed value.
        /// </summary>
        private void _AddValues(_MonS3APIParser pp, MonS3APIDataValueList values)
        {
            pp.AddCardinal((uint)values.Count);
            foreach (MonS3APIDataValue v in values)
            {
                pp.AddStr(v.Column);
                pp.AddStr(v.Value.ToSQLString());
            }
        }

        public MonS3APITableColumnList GetTableColumns(string table)
        {
            _MonS3APIParser pp = this._CreateParser("DGetTableColumns", false);
            pp.AddStr(table);
            pp.Call();
            uint i, n;
            n = pp.GetArray();
            MonS3APITableColumnList cl = new MonS3APITableColumnList();
            cl.Capacity = (int)n;
            // Each column is read as a name, a type byte cast to MonS3APIColumnDataType, and then
            // an int read last.
            for (i = 0; i < n; i++)
            {
                string name = pp.GetStr();
                MonS3APIColumnDataType type = (MonS3APIColumnDataType)pp.GetByte();
                cl.Add(new MonS3APITableColumn(name, type, pp.GetInt()));
            }
            return cl;
        }
    }
}
