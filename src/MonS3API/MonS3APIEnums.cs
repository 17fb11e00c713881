/*
 * Enums shared by the data API. MonS3APIExceptionType starts at 1, so 0 stays the no-error code
 * that Call() tests. The other enums start at 0: MonS3APIRight and MonS3APIColumnDataType are cast
 * from single answer bytes, and MonS3APIDataSortType is written as an int.
 */
namespace MonS3API
{
    // The numbers of MonS3APIExceptionType and MonS3APIColumnDataType are those that the data library answers.
    public enum MonS3APIExceptionType
    {
        /// <summary>
        /// The members count up from 1 with no gaps, so inserting or reordering one shifts every
        /// later code.
        /// </summary>
        Unknown = 1, UnknownFunction, UnknownDBError, FileNotFound, AppName, LoadDll, DLLNotLoaded, DataPath,
        NotConnected, AlreadyConnected, OldClient, OldAPI, DBNewer, DBElder, NotLogged, SHA256, AlreadyLogged,
        AgendaNotSelect, NoTransaction, TransactionAlreadyExists, Timeout, TableNotFound, ColNotFound, NoRights,
        SelectWhat, DeleteAll, BFWriteLock
    }

    public enum MonS3APIDataWhereType
    {
        Where, BracketStart, BracketEnd, OperatorAND, OperatorOR
    }

    // Custom: the column holds a whole SQL condition (QueryHelper.WhereBuilder).
    public enum MonS3APIDataWhereOperator
    {
        Equals, NotEquals, LessThan, LessEq, GreaterThan, GreaterEq, BeginsWith, NotBeginsWith, EndsWith,
        NotEndsWith, Contains, NotContains, InValues, NotInValues, Between, NotBetween, Custom
    }

    public enum MonS3APIDataSortType
    {
        Ascending, Descending
    }

    public enum MonS3APIColumnDataType
    {
        String, Int, Int64, Decimal, Boolean, Date, Time, DateTime, GUID, ID
    }

    /// <summary>
    /// Cast from one byte in GetYearList; a byte above 2 gives an unnamed value.
    /// </summary>
    public enum MonS3APIRight
    {
        None, Read, ReadWrite
    }

    public enum MonS3APILoginInformation
    {
        NoUser, NoPassword, Password
    }
}
