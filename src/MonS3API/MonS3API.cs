/*
 * Holds in-memory records that mirror data exchanged with a MonS3 API: named tables, user details,
 * user rights and accounting years, plus a single-slot typed value. The two list classes with
 * GetByName lowercase the requested name and return the first item whose stored lowercase name
 * matches, or null. MonS3APIValue keeps one type tag and one payload, so each setter replaces the
 * previous value and each getter returns a default unless the tag fits. ToSQLString turns that
 * value into literal text for a query. MonS3APIYearList finds the first year whose inclusive date
 * range contains a given moment.
 */
using System.Collections.Generic;

namespace MonS3API
{
    #region Collections
    public class MonS3APITableList : List<MonS3APITable>
    {
        /// <summary>
        /// Lowercases the argument with the current culture and compares it to each item's NameL in
        /// list order; the first match wins and null means no match. A null name throws before the
        /// loop.
        /// </summary>
        public MonS3APITable GetByName(string name)
        {
            name = name.ToLower();
            foreach (MonS3APITable item in this)
                if (item.NameL == name) return item;
            return null;
        }
    }
    #endregion

    /// <summary>
    /// Immutable record whose constructor copies each argument unchanged into the matching readonly
    /// field, with poznamka stored as Note.
    /// </summary>
    public class MonS3APIUserInfo
    {
        #region Readonly properties

        public readonly string GUID;
        public readonly int ID;
        public readonly string Jmeno;
        public readonly string ConfigName;
        public readonly string Note;

        #endregion

        public MonS3APIUserInfo(string guid, int id, string jmeno, string configName, string poznamka)
        {

            GUID = guid;
            ID = id;
            Jmeno = jmeno;
            ConfigName = configName;
            Note = poznamka;
        }
    }

    /// <summary>
    /// RightNameL is computed once here so that MonS3APIUserRightList.GetByName can compare names
    /// without lowercasing every item on each lookup. A null rightName throws in the constructor.
    /// </summary>
    public class MonS3APIUserRight
    {
        #region Readonly properties

        public readonly string RightName;
        public readonly string RightNameL;
        public readonly string RightValue;

        #endregion

        public MonS3APIUserRight(string rightName, string rightValue)
        {
            RightName = rightName;
            RightNameL = rightName.ToLower();
            RightValue = rightValue;
        }
    }

    #region Collections
    public class MonS3APIUserRightList : List<MonS3APIUserRight>
    {
        /// <summary>
        /// Case-insensitive linear search: "Edit" and "EDIT" both become "edit" and match a right
        /// built as "Edit". Returns null if nothing matches.
        /// </summary>
        public MonS3APIUserRight GetByName(string rightName)
        {
            rightName = rightName.ToLower();
            foreach (MonS3APIUserRight item in this)
                if (item.RightNameL == rightName) return item;
            return null;
        }
    }
    #endregion

    /// <summary>
    /// Tagged value: _valType says which field is meaningful. Int, Int64, Ext (decimal) and Bool
    /// all share _db, Date and DateTime share _date. Setting any As property changes the tag, so
    /// after AsString = "x" the AsInt getter returns 0.
    /// </summary>
    public class MonS3APIValue
    {
        private _MonS3APIParser.ValType _valType = _MonS3APIParser.ValType.Empty;
        private decimal _db;
        private string _str;
        private System.DateTime _date;
        private System.TimeSpan _time;

        public MonS3APIValue()
        {
        }

        /// <summary>
        /// Only the tag is reset; the old payload stays in the fields but every getter now returns
        /// its default because the tag no longer matches.
        /// </summary>
        public void Clear()
        {
            _valType = _MonS3APIParser.ValType.Empty;
        }

        public _MonS3APIParser.ValType ValType
        {
            get { return _valType; }
        }

        public int AsInt
        {
            get
            {
                // The decimal-to-int cast truncates toward zero (2.75 gives 2) and throws on
                // overflow; the catch turns that into 0, so a value of 3000000000 stored through
                // AsInt64 reads back as 0 here.
                int result = 0;
                try
                {
                    switch (_valType)
                    {
                        case _MonS3APIParser.ValType.Int:
                        case _MonS3APIParser.ValType.Int64:
                        case _MonS3APIParser.ValType.Ext:
                            result = (int)_db;
                            break;
                    }
                }
                catch { }
                return result;
            }
            set
            {
                _valType = _MonS3APIParser.ValType.Int;
                _db = value;
            }
        }

        public long AsInt64
        {
            get
            {
                // Same rule as AsInt, but with the long range: fractions from an Ext value are
                // dropped and an overflowing decimal yields 0.
                long result = 0;
                try
                {
                    switch (_valType)
                    {
                        case _MonS3APIParser.ValType.Int:
                        case _MonS3APIParser.ValType.Int64:
                        case _MonS3APIParser.ValType.Ext:
                            result = (long)_db;
                            break;
                    }
                }
                catch { }
                return result;
            }
            set
            {
                _valType = _MonS3APIParser.ValType.Int64;
                _db = value;
            }
        }

        public decimal AsDecimal
        {
            get
            {
                // Bool is not listed, so a Bool value reads as 0 here even though _db holds 1 or
                // 0.
                switch (_valType)
                {
                    case _MonS3APIParser.ValType.Int:
                    case _MonS3APIParser.ValType.Int64:
                    case _MonS3APIParser.ValType.Ext:
                        return _db;
                    default:
                        return 0;
                }
            }
            set
            {
                _valType = _MonS3APIParser.ValType.Ext;
                _db = value;
            }
        }

        public string AsString
        {
            get { return _valType == _MonS3APIParser.ValType.Str ? _str : string.Empty; }
            set
            {
                _valType = _MonS3APIParser.ValType.Str;
                _str = value;
            }
        }

        public bool AsBool
        {
            get
            {
                // True only when the tag is Bool and _db is exactly 1; any other tag reads as
                // false.
                return _valType == _MonS3APIParser.ValType.Bool ? _db == 1 : false;
            }
            set
            {
                _valType = _MonS3APIParser.ValType.Bool;
                _db = value ? 1 : 0;
            }
        }

        public System.DateTime AsDate
        {
            get
            {
                switch (_valType)
                {
                    case _MonS3APIParser.ValType.Date:
                    case _MonS3APIParser.ValType.DateTime:
                        // A DateTime value is returned without its time part, matching what the
                        // setter stores.
                        return _date.Date;
                    default:
                        return new System.DateTime();
                }
            }
            set
            {
                _valType = _MonS3APIParser.ValType.Date;
                // The time of day is dropped on store, so the tag Date always holds midnight.
                _date = value.Date;
            }
        }

        public System.TimeSpan AsTime
        {
            get
            {
                switch (_valType)
                {
                    case _MonS3APIParser.ValType.Time:
                        return _time;
                    case _MonS3APIParser.ValType.DateTime:
                        // For a DateTime value the time part is taken from _date; a Date value
                        // gives a zero TimeSpan because it is not listed.
                        return _date.TimeOfDay;
                    default:
                        return new System.TimeSpan();
                }
            }
            set
            {
                _valType = _MonS3APIParser.ValType.Time;
                _time = value;
            }
        }

        public System.DateTime AsDateTime
        {
            get
            {
                switch (_valType)
                {
                    case _MonS3APIParser.ValType.Date:
                        // A Date value comes back at midnight; every other tag yields
                        // default(DateTime).
                        return _date.Date;
                    case _MonS3APIParser.ValType.DateTime:
                        return _date;
                    default:
                        return new System.DateTime();
                }
            }
            set
            {
                _valType = _MonS3APIParser.ValType.DateTime;
                _date = value;
            }
        }

        #region Static (Create)
        /// <summary>
        /// Each Create method builds a new instance and goes through the matching setter, so the
        /// type tag and payload are set together.
        /// </summary>
        public static MonS3APIValue CreateEmpty()
        {
            return new MonS3APIValue();
        }

        public static MonS3APIValue CreateInt(int value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsInt = value;
            return val;
        }

        public static MonS3APIValue CreateInt64(long value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsInt64 = value;
            return val;
        }

        public static MonS3APIValue CreateDecimal(decimal value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsDecimal = value;
            return val;
        }

        public static MonS3APIValue CreateString(string value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsString = value;
            return val;
        }

        public static MonS3APIValue CreateBool(bool value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsBool = value;
            return val;
        }

        public static MonS3APIValue CreateDate(System.DateTime value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsDate = value;
            return val;
        }

        public static MonS3APIValue CreateTime(System.TimeSpan value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsTime = value;
            return val;
        }

        public static MonS3APIValue CreateDateTime(System.DateTime value)
        {
            MonS3APIValue val = new MonS3APIValue();
            val.AsDateTime = value;
            return val;
        }
        #endregion

        /// <summary>
        /// Chooses the output form by type tag; the Ext, Str, Bool, Date, Time, DateTime and empty
        /// forms take their separators, quotes, keywords and formats from TextLookup.
        /// </summary>
        public string ToSQLString()
        {
            switch (_valType)
            {
                case _MonS3APIParser.ValType.Int:
                    return AsInt.ToString();
                case _MonS3APIParser.ValType.Int64:
                    return AsInt64.ToString();
                case _MonS3APIParser.ValType.Ext:
                    // Starts from a writable copy of the invariant culture and clears group
                    // separators and the currency symbol, so thousands are never split; only the
                    // decimal separator comes from the lookup.
                    System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.InvariantCulture.Name);
                    ci.NumberFormat.CurrencyDecimalDigits = 4;
                    ci.NumberFormat.CurrencyDecimalSeparator = TextLookup.Lookup(-465324009);
                    ci.NumberFormat.CurrencyGroupSeparator = string.Empty;
                    ci.NumberFormat.CurrencySymbol = string.Empty;
                    ci.NumberFormat.NumberDecimalDigits = 4;
                    ci.NumberFormat.NumberDecimalSeparator = TextLookup.Lookup(-465324009);
                    ci.NumberFormat.NumberGroupSeparator = string.Empty;
                    return AsDecimal.ToString(ci);
                case _MonS3APIParser.ValType.Str:
                    string quote = TextLookup.Lookup(-465323921);
                    // A null string is treated as empty. Every occurrence of the quote text inside
                    // the value is doubled, so with a quote q the text aqb becomes aqqb before
                    // being wrapped in quotes. An empty quote skips the doubling.
                    string text = AsString ?? string.Empty;
                    if (!string.IsNullOrEmpty(quote))
                        text = text.Replace(quote, quote + quote);
                    return quote + text + quote;
                case _MonS3APIParser.ValType.Bool:
                    return AsBool ? TextLookup.Lookup(-465325011) : TextLookup.Lookup(-465324843);
                case _MonS3APIParser.ValType.Date:
                    return TextLookup.Lookup(-465323929) + AsDate.ToString(TextLookup.Lookup(-465323917)) + TextLookup.Lookup(-465323968);
                case _MonS3APIParser.ValType.Time:
                    return TextLookup.Lookup(-465323944) + AsTime.ToString(TextLookup.Lookup(-465323948)) + TextLookup.Lookup(-465323968);
                case _MonS3APIParser.ValType.DateTime:
                    // Each temporal case wraps a formatted value between a prefix and a closing
                    // text that all three cases share.
                    return TextLookup.Lookup(-465323586) + AsDateTime.ToString(TextLookup.Lookup(-465323634)) + TextLookup.Lookup(-465323968);
                default:
                    // Covers the Empty tag, and any tag not handled above, with a single looked-up
                    // literal.
                    return TextLookup.Lookup(-465323544);
            }
        }
    }

    #region Collections

    /// <summary>
    /// Immutable description of one accounting year; DateFrom and DateTo bound the range that
    /// MonS3APIYearList.GetByDate tests.
    /// </summary>
    public class MonS3APIYear
    {
        #region Readonly properties

        public readonly int Year;
        public readonly System.DateTime DateFrom;
        public readonly System.DateTime DateTo;
        public readonly MonS3APIRight Right;
        public readonly string Ext;

        #endregion

        public MonS3APIYear(int year, System.DateTime dateFrom, System.DateTime dateTo, MonS3APIRight right, string ext)
        {
            Year = year;
            DateFrom = dateFrom;
            DateTo = dateTo;
            Right = right;
            Ext = ext;
        }
    }

    public class MonS3APIYearList : List<MonS3APIYear>
    {
        /// <summary>
        /// Both bounds are inclusive and compared with their time parts, so if DateTo is stored at
        /// midnight a moment later on that last day matches no year. With overlapping ranges the
        /// earlier list entry wins. Null means no range contains the date.
        /// </summary>
        public MonS3APIYear GetByDate(System.DateTime date)
        {
            foreach (MonS3APIYear item in this)
                if (date >= item.DateFrom && date <= item.DateTo) return item;
            return null;
        }

        public MonS3APIYear GetActual()
        {
            // Uses local DateTime.Now including the time of day, so the same rule as GetByDate
            // applies on the last day of a year.
            return GetByDate(System.DateTime.Now);
        }
    }
    #endregion
}
