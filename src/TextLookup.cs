using System.Collections.Generic;

// The program's string table: table and column names (the data library's schema uses the same), SQL
// conditions, formats, labels, control names, resource keys and messages, by the ids the files use.
internal static class TextLookup
{
    private static readonly Dictionary<int, string> Texts = new Dictionary<int, string>
    {
        // MonS3APIDataMain.FindDLL: install folders and the ini files that name the current version
        { -465324402, "Money S3" },
        { -465324392, "MoneyS3" },
        { -465324318, "Setup" },
        { -465324291, "MoneyS3.ini" },
        { -465324339, "Money.ini" },
        // MonS3APIValue.ToSQLString and MonS3APIDataWhereList.GetSQLCommandString: SQLite literals
        { -465324009, "." },
        { -465323921, "'" },
        { -465325011, "1" },
        { -465324843, "0" },
        { -465323929, "'" },
        { -465323917, "yyyy'-'MM'-'dd" },
        { -465323944, "'" },
        { -465323948, @"hh\:mm\:ss" },
        { -465323586, "'" },
        { -465323634, "yyyy'-'MM'-'dd HH':'mm':'ss" },
        { -465323968, "'" },
        { -465323544, "NULL" },
        { -465325938, "" },
        // QueryHelper
        { -465325905, "*" },
        { -465328817, "KEYID" },
        { -465328828, "KEYID_DB" },
    };

    public static string Lookup(int id)
    {
        return Texts[id];
    }
}
