/*
 * Exercises QueryHelper's year lookups and its table-to-DataTable query against a throwaway agenda
 * that TestAgenda builds from SQL and removes after each test. Each test seeds its own rows,
 * queries through the logged-in agenda, and compares the returned years, column types and cell
 * values with fixed expectations.
 */
using System;
using System.Data;
using MonS3API;
using Xunit;

public class QueryHelperTests
{
    /// <summary>
    /// Three year rows; the third's extension holds a letter, so the lookup below can show that
    /// searching "a26" still matches 'A26'.
    /// </summary>
    private const string Years = "INSERT INTO Years VALUES (2024, '2024-01-01', '2024-12-31', 1, '024'), (2025, '2025-01-01', '2025-12-31', 2, '025'), (2026, '2026-01-01', '2026-12-31', 2, 'A26');";

    [Fact]
    public void FindsTheAgendasYears()
    {
        using (TestAgenda t = new TestAgenda(Years))
        {
            // The lowercase key finds the row stored as 'A26', so the extension lookup ignores
            // case; '023' below matches no row and yields null rather than throwing.
            MonS3APIYear year = QueryHelper.FindYearByExt(t.Agenda, "a26");
            Assert.Equal(new object[] { 2026, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), MonS3APIRight.ReadWrite }, new object[] { year.Year, year.DateFrom, year.DateTo, year.Right });
            Assert.Null(QueryHelper.FindYearByExt(t.Agenda, "023"));
            Assert.Equal("024", QueryHelper.FindYearByYear(t.Agenda, 2024).Ext);
            Assert.Null(QueryHelper.FindYearByYear(t.Agenda, 2023));
            // With the flag true and the date 2025-12-31, only 2025 and 2026 come back, in that
            // order; with the flag false all three rows are counted.
            Assert.Equal(new[] { 2025, 2026 }, QueryHelper.GetYearsFrom(t.Agenda, true, new DateTime(2025, 12, 31)).ConvertAll(y => y.Year));
            Assert.Equal(3, QueryHelper.GetYearsFrom(t.Agenda, false, new DateTime(2025, 12, 31)).Count);
            // The agenda's own year list picks 2025 for 2025-06-01 because only 2025's range holds
            // that date.
            Assert.Equal(2025, t.Agenda.GetYearList().GetByDate(new DateTime(2025, 6, 1)).Year);
        }
    }

    [Fact]
    public void SelectToDataTableTypesItsColumns()
    {
        using (TestAgenda t = new TestAgenda("CREATE TABLE Typed (KEYID VARCHAR(10), I INTEGER, B BIGINT, D DECIMAL(15,2), S VARCHAR(20), F BOOLEAN, Dt DATE, Tm TIME, DtTm DATETIME, G GUID);" +
            "INSERT INTO Typed VALUES ('k1', 1, 2, 3.5, 'x', 1, '2026-01-02', '03:04:05', '2026-01-02 03:04:05', '5f0d7b2a-1c3e-4b5a-9d8e-7f6a5b4c3d2e'), ('k2', 9, 8, 7.25, 'y', 0, NULL, NULL, NULL, '00000000-0000-0000-0000-000000000001');"))
        {
            MonS3APIDataSortList sort = new MonS3APIDataSortList();
            sort.AddSort("I", MonS3APIDataSortType.Descending);
            DataTable table = QueryHelper.SelectToDataTable(t.Agenda, "Typed", null, null, sort, 0, -1, true);
            // There are eleven types for ten table columns because the result gains a leading Guid
            // column; the table's columns follow in order, with KEYID at index 1.
            Assert.Equal(new[] { typeof(Guid), typeof(string), typeof(int), typeof(long), typeof(decimal), typeof(string), typeof(bool), typeof(DateTime), typeof(TimeSpan), typeof(DateTime), typeof(Guid) },
                Array.ConvertAll(CopyColumns(table), c => c.DataType));
            Assert.Equal("KEYID_DB", table.Columns[1].ColumnName);
            Assert.Equal(2, table.Rows.Count);
            // k2's NULL date comes back as DateTime.MinValue rather than DBNull, and its stored 0
            // in F comes back as false; index 0, the added column, is not checked.
            Assert.Equal(new object[] { "k2", 9, 8L, 7.25m, "y", false, DateTime.MinValue }, new[] { table.Rows[0][1], table.Rows[0][2], table.Rows[0][3], table.Rows[0][4], table.Rows[0][5], table.Rows[0][6], table.Rows[0][7] });
            Assert.Equal(new TimeSpan(3, 4, 5), table.Rows[1]["Tm"]);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), table.Rows[1]["DtTm"]);
            Assert.Equal(new Guid("5f0d7b2a-1c3e-4b5a-9d8e-7f6a5b4c3d2e"), table.Rows[1]["G"]);

            MonS3APIDataWhatList what = new MonS3APIDataWhatList();
            what.Add(new MonS3APIDataWhat("S"));
            what.Add(new MonS3APIDataWhat("D"));
            // With a column list and the last argument false, only S and D come back, with no
            // leading column; the where clause I = 1 keeps only k1, so D is 3.5.
            table = QueryHelper.SelectToDataTable(t.Agenda, "Typed", QueryHelper.WhereBuilder.Build(new[] { "I = 1" }), what, null, 0, -1, false);
            Assert.Equal(2, table.Columns.Count);
            Assert.Equal(3.5m, table.Rows[0]["D"]);
        }
    }

    /// <summary>
    /// DataColumnCollection is not an array, so its columns are copied out for Array.ConvertAll.
    /// </summary>
    private static DataColumn[] CopyColumns(DataTable table)
    {
        DataColumn[] columns = new DataColumn[table.Columns.Count];
        table.Columns.CopyTo(columns, 0);
        return columns;
    }
}
