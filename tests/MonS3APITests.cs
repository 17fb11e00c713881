/*
 * Exercises the MonS3API wrapper through a TestAgenda fixture that each test opens in a using
 * block, so its Program, Main and Agenda objects are disposed after the assertions. The tests
 * cover login and user data, how a session ends after a wrong password or logout, errors thrown as
 * MonS3APIException together with its static OnGetMessage event, typed column reads, and filtering
 * with where lists. Every filter test goes through one local helper. It sorts the rows by N and
 * joins the matching N values into a string, so an expected "134" means rows 1, 3 and 4 matched,
 * in that order.
 */
using System;
using System.IO;
using MonS3API;
using Xunit;

public class MonS3APITests
{
    [Fact]
    public void ConnectsLogsInAndReadsTheProgramsData()
    {
        using (TestAgenda t = new TestAgenda())
        {
            // The program is expected to report password-based login information for this fixture.
            Assert.Equal(MonS3APILoginInformation.Password, t.Program.GetLoginInformation());
            // A zero window handle is passed, and the fixture's dialog returns an empty string
            // instead of showing anything.
            Assert.Equal(string.Empty, t.Program.LoginDialog(IntPtr.Zero));
            // The expected hex string is compared as an opaque constant and must change together
            // with the translation.
            Assert.Equal("2bb1b87d13acad6621975845e70f331de99e587ba9d7a8235e210fccde5a0411", t.Program.TranslatePassword("secret"));
            MonS3APIUserInfo user = t.Program.GetUserInfo();
            // Packing the five user fields into object arrays checks them in one assertion and
            // shows the whole tuple when one differs.
            Assert.Equal(new object[] { "{B1C3}", 7, "Test User", "Config7", "Tester" }, new object[] { user.GUID, user.ID, user.Jmeno, user.ConfigName, user.Note });
            MonS3APIUserRightList rights = t.Program.GetUserRights();
            // Assert.Single requires exactly one right, so the name lookup that follows can only
            // hit that entry.
            Assert.Single(rights);
            Assert.Equal("Read", rights.GetByName("INVOICES").RightValue);
            MonS3APIAgendaList agendas = t.Program.GetListAgend();
            // The agenda list order is part of the expectation: T01 comes before T02.
            Assert.Equal(new[] { "T01", "T02" }, agendas.ConvertAll(a => a.Ext));
            Assert.Equal("Test Agenda a.s.", t.Program.GetAgendaInfo("T01").Name);
            // FindData is expected to resolve to the Data subfolder of the fixture folder.
            Assert.Equal(Path.Combine(TestAgenda.Folder, "Data"), t.Main.FindData());
        }
    }

    [Fact]
    public void AWrongPasswordIsRefusedAndLogoutEndsTheSession()
    {
        using (TestAgenda t = new TestAgenda())
        {
            // A refused login returns false instead of throwing and leaves the session logged out,
            // which the next call proves with NotLogged.
            Assert.False(t.Program.Login("wrong"));
            MonS3APIException e = Assert.Throws<MonS3APIException>(() => t.Program.GetUserInfo());
            Assert.Equal(MonS3APIExceptionType.NotLogged, e.ExceptionType);
            Assert.True(t.Program.Login("secret"));
            // After Logout, a call through the separate Agenda object also fails with NotLogged,
            // so logging out ends the session for every object that shares it.
            t.Program.Logout();
            Assert.Equal(MonS3APIExceptionType.NotLogged, Assert.Throws<MonS3APIException>(() => t.Agenda.GetYearList()).ExceptionType);
        }
    }

    [Fact]
    public void ErrorsComeAsExceptionsThatRaiseOnGetMessage()
    {
        MonS3APIException seen = null;
        // The handler receives the exception as the event sender. Because OnGetMessage is static,
        // the handler is removed in finally so it cannot fire during other tests.
        EventHandler handler = (sender, e) => seen = (MonS3APIException)sender;
        MonS3APIException.OnGetMessage += handler;
        try
        {
            // A fresh DataMain has no library loaded, so every later call on it depends on LoadDLL
            // having succeeded.
            MonS3APIDataMain main = new MonS3APIDataMain();
            // Loading from a missing path throws FileNotFound. Assert.Same at the next steps shows
            // that the event is raised with the very object that is thrown.
            MonS3APIException e = Assert.Throws<MonS3APIException>(() => main.LoadDLL(Path.Combine(TestAgenda.Folder, "missing.dll"), "LCS3View"));
            Assert.Equal(MonS3APIExceptionType.FileNotFound, e.ExceptionType);
            Assert.Equal("file not found", e.Message);
            Assert.Same(e, seen);
            // A failed load leaves Main unloaded, so FindData throws DLLNotLoaded instead of
            // searching.
            Assert.Equal(MonS3APIExceptionType.DLLNotLoaded, Assert.Throws<MonS3APIException>(() => main.FindData()).ExceptionType);
            using (TestAgenda t = new TestAgenda())
            {
                // A data path that does not exist is refused with the DataPath type.
                Assert.Equal(MonS3APIExceptionType.DataPath, Assert.Throws<MonS3APIException>(() => t.Main.SetDataPath("/nonexistent")).ExceptionType);
                // Opening an agenda extension that is not in the agenda list gives
                // AgendaNotSelect.
                Assert.Equal(MonS3APIExceptionType.AgendaNotSelect, Assert.Throws<MonS3APIException>(() => t.Agenda.OpenAgenda("X99")).ExceptionType);
                // Selecting from an unknown table throws TableNotFound, and the exception's Detail
                // carries the table name.
                e = Assert.Throws<MonS3APIException>(() => QueryHelper.SelectFirst(t.Agenda, "NoTable", null, null, null, 0, -1));
                Assert.Equal(MonS3APIExceptionType.TableNotFound, e.ExceptionType);
                Assert.Contains("NoTable", e.Detail);
            }
        }
        finally
        {
            // This unsubscribe runs even when an assertion fails, which keeps the static event
            // free of stale handlers.
            MonS3APIException.OnGetMessage -= handler;
        }
    }

    [Fact]
    public void ReadsTypedRowsAndMissingColumnsByTheSetting()
    {
        // The script creates one row with a value for each column type and one all-NULL row, so
        // both typed reads and empty values can be tested.
        using (TestAgenda t = new TestAgenda("CREATE TABLE Typed (I INTEGER, B BIGINT, D DECIMAL(15,4), S VARCHAR(20), F BOOLEAN, Dt DATE, Tm TIME, DtTm DATETIME);" +
            "INSERT INTO Typed VALUES (-5, 9000000000, 12.3456, 'Žluťoučký', 1, '2026-03-04', '13:14:15', '2026-03-04 05:06:07'), (NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);"))
        {
            // SelectFirst leaves the result positioned on the first row, while Count reports all 2
            // rows.
            MonS3APIDataSelectResult r = QueryHelper.SelectFirst(t.Agenda, "Typed", null, null, null, 0, -1);
            Assert.Equal(2, r.Count);
            Assert.Equal(-5, r.GetColByName("I").AsInt);
            // The column is created as B but looked up as "b", so name lookup ignores case.
            Assert.Equal(9000000000L, r.GetColByName("b").AsInt64);
            Assert.Equal(12.3456m, r.GetColByName("D").AsDecimal);
            Assert.Equal("Žluťoučký", r.GetColByName("S").AsString);
            Assert.True(r.GetColByName("F").AsBool);
            Assert.Equal(new DateTime(2026, 3, 4), r.GetColByName("Dt").AsDate);
            Assert.Equal(new TimeSpan(13, 14, 15), r.GetColByName("Tm").AsTime);
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), r.GetColByName("DtTm").AsDateTime);
            // With the default setting, a column that does not exist yields an empty value instead
            // of an exception.
            Assert.Equal(string.Empty, r.GetColByName("Missing").AsString);
            // Next moves to the NULL row and returns true. A NULL date there reports
            // ValType.Empty.
            Assert.True(r.Next());
            Assert.Equal(_MonS3APIParser.ValType.Empty, r.GetColByName("Dt").ValType);
            // Past the last row, Next returns false.
            Assert.False(r.Next());
            // The setting is changed on the agenda after r was created and still affects r, so it
            // is read at lookup time.
            t.Agenda.SettingErrorIfColNotFound = true;
            Assert.Equal(MonS3APIExceptionType.ColNotFound, Assert.Throws<MonS3APIException>(() => r.GetColByName("Missing")).ExceptionType);
        }
    }

    [Fact]
    public void WhereListsRunAsSqlForEveryOperator()
    {
        // N runs from 1 to 4. The string with an embedded apostrophe checks quoting, and
        // 'alpha'/'alphabet' separate prefix matches from exact ones.
        using (TestAgenda t = new TestAgenda("CREATE TABLE W (N INTEGER, S VARCHAR(20), D DECIMAL(10,2), Dt DATE, F BOOLEAN);" +
            "INSERT INTO W VALUES (1, 'alpha', 1.5, '2026-01-10', 1), (2, 'beta', 2.25, '2026-02-10', 0), (3, 'o''brien', 3.5, '2026-03-10', 1), (4, 'alphabet', 4.75, '2026-04-10', 0);"))
        {
            // The null check starts the loop only when SelectFirst returned a result, so a
            // selection with no rows given as null produces an empty string.
            Func<MonS3APIDataWhereList, string> numbers = where =>
            {
                MonS3APIDataSortList sort = new MonS3APIDataSortList();
                sort.AddSort("N", MonS3APIDataSortType.Ascending);
                string found = string.Empty;
                MonS3APIDataSelectResult r = QueryHelper.SelectFirst(t.Agenda, "W", where, null, sort, 0, -1);
                for (bool more = r != null; more; more = r.Next())
                {
                    // Each int is appended as text. Rows 1, 3 and 4 give "134".
                    found += r.GetColByName("N").AsInt;
                }
                return found;
            };
            // The values are packed into one MonS3APIValueList, so two-value operators such as
            // InValues and Between receive all their operands together.
            Func<string, MonS3APIDataWhereOperator, MonS3APIValue[], string> one = (column, op, values) =>
            {
                MonS3APIDataWhereList where = new MonS3APIDataWhereList();
                MonS3APIValueList list = new MonS3APIValueList();
                list.AddRange(values);
                where.AddWhere(column, op, list);
                return numbers(where);
            };
            Assert.Equal("2", one("N", MonS3APIDataWhereOperator.Equals, new[] { MonS3APIValue.CreateInt(2) }));
            Assert.Equal("134", one("N", MonS3APIDataWhereOperator.NotEquals, new[] { MonS3APIValue.CreateInt(2) }));
            // LessThan 3.5 excludes row 3, which holds exactly 3.5, and gives "12". LessEq on the
            // next line includes it and gives "123".
            Assert.Equal("12", one("D", MonS3APIDataWhereOperator.LessThan, new[] { MonS3APIValue.CreateDecimal(3.5m) }));
            Assert.Equal("123", one("D", MonS3APIDataWhereOperator.LessEq, new[] { MonS3APIValue.CreateDecimal(3.5m) }));
            // Date comparison works the same way: GreaterThan excludes the row equal to the bound,
            // and GreaterEq adds row 2.
            Assert.Equal("34", one("Dt", MonS3APIDataWhereOperator.GreaterThan, new[] { MonS3APIValue.CreateDate(new DateTime(2026, 2, 10)) }));
            Assert.Equal("234", one("Dt", MonS3APIDataWhereOperator.GreaterEq, new[] { MonS3APIValue.CreateDate(new DateTime(2026, 2, 10)) }));
            // True matches the rows stored as 1.
            Assert.Equal("13", one("F", MonS3APIDataWhereOperator.Equals, new[] { MonS3APIValue.CreateBool(true) }));
            // Only row 3 matching shows that the apostrophe in the value is quoted correctly in
            // the generated SQL.
            Assert.Equal("3", one("S", MonS3APIDataWhereOperator.Equals, new[] { MonS3APIValue.CreateString("o'brien") }));
            // BeginsWith "alpha" matches both 'alpha' and 'alphabet', which gives "14".
            Assert.Equal("14", one("S", MonS3APIDataWhereOperator.BeginsWith, new[] { MonS3APIValue.CreateString("alpha") }));
            Assert.Equal("23", one("S", MonS3APIDataWhereOperator.NotBeginsWith, new[] { MonS3APIValue.CreateString("alpha") }));
            Assert.Equal("12", one("S", MonS3APIDataWhereOperator.EndsWith, new[] { MonS3APIValue.CreateString("a") }));
            Assert.Equal("34", one("S", MonS3APIDataWhereOperator.NotEndsWith, new[] { MonS3APIValue.CreateString("a") }));
            // Contains "e" matches 'beta', the apostrophe string and 'alphabet' (rows 2, 3 and 4),
            // but not 'alpha'.
            Assert.Equal("234", one("S", MonS3APIDataWhereOperator.Contains, new[] { MonS3APIValue.CreateString("e") }));
            Assert.Equal("1", one("S", MonS3APIDataWhereOperator.NotContains, new[] { MonS3APIValue.CreateString("e") }));
            Assert.Equal("24", one("N", MonS3APIDataWhereOperator.InValues, new[] { MonS3APIValue.CreateInt(2), MonS3APIValue.CreateInt(4) }));
            Assert.Equal("13", one("N", MonS3APIDataWhereOperator.NotInValues, new[] { MonS3APIValue.CreateInt(2), MonS3APIValue.CreateInt(4) }));
            // Between 2 and 3.5 keeps 2.25 and 3.5, so the upper bound is inclusive. 1.5 and 4.75
            // fall outside.
            Assert.Equal("23", one("D", MonS3APIDataWhereOperator.Between, new[] { MonS3APIValue.CreateDecimal(2m), MonS3APIValue.CreateDecimal(3.5m) }));
            Assert.Equal("14", one("D", MonS3APIDataWhereOperator.NotBetween, new[] { MonS3APIValue.CreateDecimal(2m), MonS3APIValue.CreateDecimal(3.5m) }));

            // Brackets and logical operators are added as separate entries, and their order in the
            // list becomes their order in the SQL text.
            MonS3APIDataWhereList brackets = new MonS3APIDataWhereList();
            brackets.AddBracketStart();
            brackets.AddWhere("N", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateInt(1));
            brackets.AddOperatorOR();
            brackets.AddWhere("N", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateInt(4));
            brackets.AddBracketEnd();
            brackets.AddOperatorAND();
            brackets.AddWhere("F", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateBool(false));
            // The boolean false is written as 0, and each entry is joined with single spaces.
            Assert.Equal("(N = 1 OR N = 4) AND F = 0", brackets.GetSQLCommandString());
            // Rows 1 and 4 satisfy the bracket, but only row 4 has F = 0.
            Assert.Equal("4", numbers(brackets));
            // WhereBuilder takes raw SQL fragments. The second fragment carries its own AND, and
            // only row 3 has N > 1 and starts with 'o'.
            Assert.Equal("3", numbers(QueryHelper.WhereBuilder.Build(new[] { "N > 1", "AND S LIKE 'o%'" })));
            // No row has N > 9, so the helper returns an empty string.
            Assert.Equal(string.Empty, numbers(QueryHelper.WhereBuilder.Build(new[] { "N > 9" })));
        }
    }
}
