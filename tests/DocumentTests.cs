/*
 * Tests DocumentEditorModel and the DocumentForm it shows, plus PeriodSchedule and SummaryBuilder,
 * against agendas seeded by SQL. Agenda holds the settings and planning-calendar rows that the
 * document tests need; each test adds document and item rows. The tests check the loaded values,
 * the form's fields and buttons, the print options dialog and the messages for missing rows.
 * Dialog tests queue one action per expected window with Dialogs.Expect and then require Pending
 * to be 0, so a window that never opened fails the test.
 */
using System;
using System.Data;
using System.Windows.Forms;
using landeria;
using Xunit;

public class DocumentTests
{
    /// <summary>
    /// HomeCurrency has two rows, CZK with 3 and EUR with 4, and documents of owner 3 show CZK. The
    /// CinPlan row with an empty CIN_CISLO provides the planning period that loading requires; the
    /// missing-period test deletes it.
    /// </summary>
    internal const string Agenda =
        "INSERT INTO win_api_settings VALUES ('LCS3View', 'HomeCurrency', 'CZK', 3), ('LCS3View', 'HomeCurrency', 'EUR', 4), ('LCS3View', 'DoubleEntry', 'True', 3);" +
        "INSERT INTO CinPlan (CIN_CISLO, SYS_CISLO, SYS_DATUM_OD, SYS_TYP) VALUES ('', 1, '2025-01-01', 1);";

    /// <summary>
    /// Document 5 has a row for owner 3 and one for owner 4, so loading must pick by owner. Its
    /// items are inserted out of Position order and beside an item of document 6, so the model must
    /// sort them and leave document 6 out. ' note ' has spaces that the model trims. The VAT
    /// figures are 12 % on 100 with 12 VAT and 21 % on 900 with 189 VAT, with InsertAt2 set to 1,
    /// and the stored Total is 1210.
    /// </summary>
    private const string IssuedInvoice = Agenda +
        "INSERT INTO IssuedInvoices (ID, RegisterID, Number, Name, Reference, PartnerCode, ContactName, IssueDate, DueDate, TaxDate, ValidUntil, Status, Posted, " +
        "OrderNumber, SupplierRef, CustomerRef, ProjectCode, WarehouseCode, Total, Rate1, Base1, Vat1, Rate2, Base2, Vat2, InsertAt2) VALUES " +
        "(5, 3, 'FV-5', 'Alfa a.s.', 'Goods', 'ALFA', 'Eva', '2026-02-01', '2026-02-15', '2026-02-01', NULL, 'D', 1, 'OP-9', 'cat', 'reg', 'own', 'stat', 1210, 12, 100, 12, 21, 900, 189, 1)," +
        "(5, 4, 'FV-other-owner', 'Beta', '', '', '', NULL, NULL, NULL, NULL, 'D', 0, '', '', '', '', '', 0, 0, 0, 0, 0, 0, 0, 0);" +
        "INSERT INTO IssuedInvoiceItems (ID, RegisterID, Position, Name, StockCode, Price, PriceType, VatRate, Quantity, UnitCode, StockNote, RowID) VALUES " +
        "(5, 3, 2, 'Second', 'S2', 100, 0, 12, 1, 'h', ' note ', 12), (5, 3, 1, 'First', 'S1', 450, 1, 21, 2, 'pcs', '', 11), (6, 3, 1, 'Other document', '', 1, 0, 0, 1, '', '', 1);";

    /// <summary>
    /// A received invoice in EUR. TotalCur, PriceCur, BaseCur1 and VatCur1 hold the foreign figures
    /// that the model shows instead of the home ones.
    /// </summary>
    private const string ReceivedInvoice = Agenda +
        "INSERT INTO ReceivedInvoices (ID, RegisterID, Number, Name, DeliveryAddress, PaymentType, IssueDate, Status, VariableSymbol, ForeignCurrency, Total, TotalCur, " +
        "Rate1, Base1, Vat1, BaseCur1, VatCur1) VALUES (8, 3, 'FP-8', 'Gamma GmbH', 'Berlin', 'Card', '2026-01-10', 'D', '778', 'EUR', 2420, 100, 21, 2000, 420, 82.64, 17.36);" +
        "INSERT INTO ReceivedInvoiceItems (ID, RegisterID, Position, Name, StockCode, Price, PriceCur, PriceType, VatRate, Quantity, Linked) VALUES " +
        "(8, 3, 1, 'Service', 'X', 2000, 82.64, 0, 21, 1, 1);";


    /// <summary>
    /// Finds a toolbar item of mainToolStrip by name; the string indexer gives null for an unknown
    /// name.
    /// </summary>
    private static ToolStripItem Button(Form form, string name)
    {
        return Dialogs.Find<ToolStrip>(form, "mainToolStrip").Items[name];
    }

    [Fact]
    public void IssuedInvoiceOpensWithItsValuesAndPrintOptions()
    {
        using (TestAgenda t = new TestAgenda(IssuedInvoice))
        {
            DocumentEditorModel model = new DocumentEditorModel(S3ObjectType.VystavenaFaktura, t.Agenda, 5, 0, 3);
            Dialogs.Expect(form =>
            {
                Assert.Equal("Issued invoice - LCS3View", form.Text);
                Assert.Equal("FV-5", Dialogs.Text(form, "numberTextBox"));
                Assert.Equal("Alfa a.s.", Dialogs.Text(form, "dateTextBox"));
                Assert.Equal(new DateTime(2026, 2, 15).ToShortDateString(), Dialogs.Text(form, "dueDateTextBox"));
                Assert.Equal("Invoice", Dialogs.Text(form, "statusTextBox"));
                Assert.True(Dialogs.Find<CheckBox>(form, "postedCheckBox").Checked);
                Assert.False(Dialogs.Find<Control>(form, "validTextBox").Visible);
                Assert.False(Button(form, "textButton").Visible);
                // InsertAt2 1 puts the 21 % row at position 1 ahead of the 12 % row, after the
                // zero-rate row. total1Label therefore shows 900 + 189 = 1,089.00, and rate3Label
                // stays hidden because there are only three rows.
                Assert.Equal(new[] { "0 %", "21 %", "12 %" }, new[] { Dialogs.Text(form, "rate0Label"), Dialogs.Text(form, "rate1Label"), Dialogs.Text(form, "rate2Label") });
                Assert.Equal("1,089.00", Dialogs.Text(form, "total1Label"));
                Assert.False(Dialogs.Find<Control>(form, "rate3Label").Visible);
                // The summary sums the bases (100 + 900) and the VAT (12 + 189) to 1,201.00. The
                // amount label shows the stored Total of 1210 instead, so the test tells the two
                // sources apart.
                Assert.Equal(new[] { "1,000.00", "201.00", "1,201.00" }, new[] { Dialogs.Text(form, "totalLabel1"), Dialogs.Text(form, "totalLabel2"), Dialogs.Text(form, "totalLabel3") });
                Assert.Equal("1,210.00 CZK", Dialogs.Text(form, "amountLabel"));
                DataGridView grid = Dialogs.Find<DataGridView>(form, "itemsGrid");
                // The grid rows are in Position order, so First comes before Second even though
                // Second was inserted first.
                Assert.Equal(new object[] { "First", "Second", "pcs" }, new[] { grid.Rows[0].Cells["Name"].Value, grid.Rows[1].Cells["Name"].Value, grid.Rows[0].Cells["UnitCode"].Value });
                // The print click opens the options dialog, which the second queued action handles
                // while the document form is still open.
                Button(form, "printButton").PerformClick();
            }, options =>
            {
                Assert.Equal("Invoice print", Dialogs.Find<TabControl>(options, "tabControl").TabPages[0].Text);
                // The four boxes show SupplierRef, CustomerRef, WarehouseCode and ProjectCode in
                // that order.
                Assert.Equal(new[] { "cat", "reg", "stat", "own" }, new[] { Dialogs.Text(options, "categoryTextBox"), Dialogs.Text(options, "regionTextBox"), Dialogs.Text(options, "statusTextBox"), Dialogs.Text(options, "ownerTextBox") });
            });
            Assert.True(model.ShowEditor(null));
            Assert.Equal(0, Dialogs.Pending());

            DataTable items = model.GetDataSet().Tables["Items"];
            // Boxed values compare by type as well, so Position, PriceType and RowID must be ints
            // and Price, VatRate and Quantity decimals. PriceType 1 gives the text "1".
            Assert.Equal(new object[] { 1, "S1", 450m, "1", 1, 21m, 2m, 11 }, new[] { items.Rows[0]["Position"], items.Rows[0]["Code"], items.Rows[0]["Price"], items.Rows[0]["PriceTypeText"], items.Rows[0]["PriceType"], items.Rows[0]["VatRate"], items.Rows[0]["Quantity"], items.Rows[0]["RowID"] });
            Assert.Equal("note", items.Rows[1]["ItemNote"]);
            Assert.Equal(1210m, model.GetTotalAmount());
            Assert.Equal("CZK", model.GetSelectedPath());
            // The session is still active after the editor has closed.
            Assert.True(model.GetSession().GetIsActive());
        }
    }

    [Fact]
    public void ReceivedInvoiceInAForeignCurrencyShowsTheForeignFigures()
    {
        using (TestAgenda t = new TestAgenda(ReceivedInvoice))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.PrijataFaktura, 8);
            // With ForeignCurrency set, the total is TotalCur 100 rather than Total 2420, and the
            // item price is PriceCur 82.64.
            Assert.Equal(100m, model.GetTotalAmount());
            Assert.Equal("EUR", model.GetSelectedPath());
            Assert.Equal(82.64m, model.GetDataSet().Tables["Items"].Rows[0]["Price"]);
            Assert.True((bool)model.GetDataSet().Tables["Items"].Rows[0]["Linked"]);
            // The form is shown without a modal loop, so no action is queued and the fields are
            // read directly.
            using (DocumentForm form = Dialogs.Show(model))
            {
                Assert.Equal("Received invoice - LCS3View", form.Text);
                Assert.Equal("778", Dialogs.Text(form, "symbolTextBox"));
                Assert.Equal("Berlin", Dialogs.Text(form, "addressTextBox"));
                Assert.Equal("Card", Dialogs.Text(form, "extraTextBox"));
                // base1 and tax1 show BaseCur1 and VatCur1, and total1 is their sum: 82.64 + 17.36
                // = 100.00.
                Assert.Equal(new[] { "82.64", "17.36", "100.00" }, new[] { Dialogs.Text(form, "base1Label"), Dialogs.Text(form, "tax1Label"), Dialogs.Text(form, "total1Label") });
                Assert.Equal("100.00 EUR", Dialogs.Text(form, "amountLabel"));
                Assert.False(Button(form, "printButton").Visible);
                Assert.False(Button(form, "textButton").Visible);
            }
        }
    }

    [Fact]
    public void AnInvoiceMadeFromAnOrderReadsTheOrderAndItsItems()
    {
        // Orders 40 (Received) and 41 (Issued) both point at invoice 7. The issued invoice with
        // status O loads order 40 and its item, and the received invoice with status P loads order
        // 41.
        using (TestAgenda t = new TestAgenda(Agenda +
            "INSERT INTO IssuedInvoices (ID, RegisterID, Number, Status, Rate1, Base1, Vat1) VALUES (7, 3, 'FV-7', 'O', 21, 10, 2.1);" +
            "INSERT INTO ReceivedInvoices (ID, RegisterID, Number, Status) VALUES (7, 3, 'FP-7', 'P');" +
            "INSERT INTO Orders (ID, InvoiceID, OrderKind, RegisterID, OrderDate, DeliveryDate, ConfirmedDate, DueDate) VALUES " +
            "(40, 7, 'Received', 3, '2026-04-01', '2026-04-02', '2026-04-03', '2026-04-30'), (41, 7, 'Issued', 3, '2026-05-01', NULL, NULL, NULL);" +
            "INSERT INTO OrderItems (ID, RegisterID, Position, Name, Code, Price, PriceMode, Unit, ItemNote, StoreID) VALUES " +
            "(40, 3, 1, 'Ordered item', 'C1', 10, 4, 'kg', 'n', 2), (41, 3, 1, 'Issued order item', 'C2', 20, 0, 'm', '', 0);"))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.VystavenaFaktura, 7);
            Assert.True(model.GetIsNewRecord());
            Assert.Equal("From order", model.GetStatusText());
            // The paid date comes from the order's OrderDate and the due date from its DueDate.
            Assert.Equal(new DateTime(2026, 4, 1).ToShortDateString(), model.GetPaidDate());
            Assert.Equal(new DateTime(2026, 4, 30).ToShortDateString(), model.GetDueDate());
            DataRow item = model.GetDataSet().Tables["Items"].Rows[0];
            // The item's PriceMode 4 becomes PriceType 4, Unit becomes UnitCode, StoreID 2 is kept
            // and Linked is false.
            Assert.Equal(new object[] { "Ordered item", "C1", 10m, 4, "kg", 2, false }, new[] { item["Name"], item["Code"], item["Price"], item["PriceType"], item["UnitCode"], item["StoreID"], item["Linked"] });

            Dialogs.Expect(form =>
            {
                Assert.Equal("Issued invoice from order - LCS3View", form.Text);
                Assert.Equal("Ordered", Dialogs.Text(form, "issueLabel"));
                Assert.False(Dialogs.Find<Control>(form, "contactTextBox").Visible);
                Assert.False(Dialogs.Find<Control>(form, "accountTextBox").Visible);
                Assert.Equal("Completed", Dialogs.Text(form, "postedCheckBox"));
                // The text button opens another window, which the second action checks by its
                // Text.
                Button(form, "textButton").PerformClick();
            }, text => Assert.Equal("WING", text.Text));
            Assert.True(model.ShowEditor(null));
            Assert.Equal(0, Dialogs.Pending());

            model = t.Document(S3ObjectType.PrijataFaktura, 7);
            Assert.Equal("Pro forma", model.GetStatusText());
            Assert.Equal("Issued order item", model.GetDataSet().Tables["Items"].Rows[0]["Name"]);
        }
    }

    [Fact]
    public void AMissingDocumentOrPlanningPeriodGivesAMessage()
    {
        using (TestAgenda t = new TestAgenda(IssuedInvoice))
        {
            // Document 99 has no row, so ShowEditor fails with the not-found message. Document 5
            // exists only among the issued invoices, so loading it as a received invoice fails
            // too.
            DocumentEditorModel model = new DocumentEditorModel(S3ObjectType.VystavenaFaktura, t.Agenda, 99, 0, 3);
            Assert.False(model.ShowEditor(null));
            Assert.Equal("Document 99 was not found.", model.GetMessage());
            Assert.False(new DocumentEditorModel(S3ObjectType.PrijataFaktura, t.Agenda, 5, 0, 3).TryLoadDocument());

            // With the CinPlan rows deleted from T01.db there is no planning period, so even an
            // existing document fails with the calendar message.
            t.Sql("T01.db", "DELETE FROM CinPlan;");
            model = new DocumentEditorModel(S3ObjectType.VystavenaFaktura, t.Agenda, 5, 0, 3);
            Assert.False(model.TryLoadDocument());
            Assert.Equal("The planning calendar has no period for the agenda.", model.GetMessage());
        }
    }

    [Fact]
    public void PeriodScheduleFindsThePeriodOfADateWithItsLines()
    {
        // Two periods under CIN_CISLO '' start on 2025-01-01 and 2026-01-01. The 'X' row from 2020
        // is under another key and is ignored, which is why 2024-12-31 finds no period.
        using (TestAgenda t = new TestAgenda("INSERT INTO CinPlan (CIN_CISLO, SYS_CISLO, SYS_DATUM_OD, SYS_TYP, SYS_CIN_CISLO1, SYS_CIN_CISLO2, SYS_CIN_CISLO3, POCET_HOD1, POCET_HOD2, POCET_HOD3, SYS_NAZEV2) " +
            "VALUES ('', 2, '2026-01-01', 2, 1, 7, 0, 8, 4.5, 0, 'Training'), ('', 1, '2025-01-01', 0, 2, 0, 0, 6, 0, 0, NULL), ('X', 9, '2020-01-01', 0, 0, 0, 0, 0, 0, 0, NULL);"))
        {
            PeriodSchedule schedule = new PeriodSchedule(t.Agenda, string.Empty);
            Assert.True(schedule.Load());
            Assert.Null(schedule.FindPeriod(new DateTime(2024, 12, 31)));
            // A time on the last day still falls in period 1. Its End is 2025-12-31, the day
            // before period 2 starts.
            Schedule first = schedule.FindPeriod(new DateTime(2025, 12, 31, 18, 0, 0));
            Assert.Equal(new object[] { 1, Owner.Sazeno, new DateTime(2025, 12, 31) }, new object[] { first.Id(), first.Owner(), first.End() });
            Assert.Equal(new[] { "Hours", "Overtime" }, first.Items().ConvertAll(l => l.Label()));
            // A date long after the last start falls in period 2, which has no later period to end
            // it.
            Schedule second = schedule.FindPeriod(new DateTime(2030, 1, 1));
            Assert.Equal(Owner.Dndy, second.Owner());
            Assert.Equal(new[] { "Hours", "Vacation", "Training" }, second.Items().ConvertAll(l => l.Label()));
            // The third line carries the second slot's hours of 4.5 and number 7 under the
            // SYS_NAZEV2 name.
            Assert.Equal(new object[] { 4.5m, PolicyRule.Poradat_NEK, 7 }, new object[] { second.Items()[2].Hours(), second.Items()[2].Policy(), second.Items()[2].Number() });
            Assert.Equal(PolicyRule.Dovolena, second.Items()[1].Policy());
            // A key with no CinPlan rows makes Load return false.
            Assert.False(new PeriodSchedule(t.Agenda, "none").Load());
        }
    }

    [Fact]
    public void SummaryBuilderPutsRowsOneAndTwoAtTheirInsertPosition()
    {
        // Rate4 and Base4 are NULL, so no row 4 appears, and Base0 of 0.5 gives the zero row.
        using (TestAgenda t = new TestAgenda("INSERT INTO IssuedInvoices (ID, Rate1, Base1, Rate2, Base2, InsertAt1, InsertAt2, Rate3, Base3, RowOrder3, Rate5, Base5, Base0) VALUES " +
            "(1, 10, 1, 20, 2, 1, 9, 30, 3, 7, 50, 5, 0.5);"))
        {
            SummaryBuilder summary = new SummaryBuilder();
            Assert.True(summary.Load(QueryHelper.SelectFirst(t.Agenda, "IssuedInvoices", null, null, null, 0, -1), ReportType.ComeFirm));
            // InsertAt1 1 puts the 10 % row at position 1. InsertAt2 9 lies past the end, so the
            // 20 % row goes last, and rows 3 and 5 keep their order between them.
            Assert.Equal(new[] { 0m, 10m, 30m, 50m, 20m }, summary.GetRows().ConvertAll(r => r.Rate));
            // Order is the row number for rows 1 and 2, and RowOrderN for the rest: 7 for row 3
            // and 0 for row 5, whose column is NULL.
            Assert.Equal(new[] { 0, 1, 7, 0, 2 }, summary.GetRows().ConvertAll(r => r.Order));
            // The base total adds every row: 0.5 + 1 + 2 + 3 + 5 = 11.5.
            Assert.Equal(11.5m, summary.GetBaseTotal());
        }
    }
}
