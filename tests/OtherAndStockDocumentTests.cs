/*
 * Checks other receivables, other liabilities and stock documents loaded from a SQL fixture built
 * on DocumentTests.Agenda. The tests cover model getters, the Items table, the totals summary and
 * the opened form. The Column helper returns raw cell objects, so the assertions also pin the .NET
 * types, such as int positions against decimal amounts. The last test wraps an Items row in a
 * DocumentRowModel and opens its detail dialog through Dialogs.Expect.
 */
using System.Data;
using System.Windows.Forms;
using landeria;
using Xunit;

public class OtherAndStockDocumentTests
{
    private const string Documents = DocumentTests.Agenda +
        "INSERT INTO OtherReceivables (ID, RegisterID, Number, Name, Text, Partner, Maturity, Booked, VarSymbol, Amount, Breakdown, Rate1, BaseLow, VatLow, Rate2, BaseHigh, VatHigh, BaseZero) VALUES " +
        "(1, 3, 'OP-1', 'Delta', 'Rent', 'DEL', '2026-06-30', 1, '111', 363, 0, 12, 100, 12, 21, 200, 42, 9), (2, 3, 'OP-2', 'Eta', '', '', NULL, 0, '', 0, 1, 0, 0, 0, 0, 0, 0, 0);" +
        "INSERT INTO OtherReceivableItems (DocumentID, RegisterID, Position, Name, Price, PriceType, VatRate, Quantity, UnitCode, PrePosting, VatClass, Department, VariableSymbol) VALUES " +
        "(1, 3, 2, 'Service fee', 200, 0, 21, 1, 'ks', '3P', '19Ř', 'D1', '111'), (1, 3, 1, 'Rent', 100, 4, 12, 1, '', '', '', '', '');" +
        "INSERT INTO OtherReceivablePostings (PostingID, RegisterID, Name, Sum, SumType, VatRate, Debit, Credit, Department, VarSymbol) VALUES (2, 3, 'Posting', 55, 3, 0, '311', '602', 'D2', '222');" +
        "INSERT INTO OtherLiabilities (ID, RegisterID, Number, Name, Partner, Address, Booked, VarSymbol, Amount, Breakdown) VALUES (4, 3, 'OZ-4', 'Theta', 'TH', 'Brno', 1, '444', 80, 0);" +
        "INSERT INTO OtherLiabilityItems (DocumentID, RegisterID, Position, Name, Price, Quantity) VALUES (4, 3, 1, 'Liability item', 80, 1);" +
        "INSERT INTO StockDocuments (ID, RegisterID, Kind, DefaultID, DocNumber, Firm, Name, StoreName, ShipDate, RateLow, PriceLow, VatAmountLow, RateHigh, PriceHigh, VatAmountHigh, VatRate3, Base3, RowOrder3) VALUES " +
        "(6, 3, 'PR', 60, 'PR-6', 'Iota', 'VS6', 'Main', '2026-07-01', 12, 50, 6, 21, 100, 21, 15, 10, 3);" +
        "INSERT INTO StockItems (Kind, DocID, RegisterID, Position, ItemName, Code, Price, PriceType, VAT, Quantity, Unit, DebitAccount, CreditAccount, ItemType, Linked, LineID) VALUES " +
        "('PR', 60, 3, 2, 'Boards', 'BRD', 121, 1, 21, 1, 'm', '131', '321', 0, 1, 5), ('PR', 60, 3, 1, 'Nails', 'NL', 50, 0, 12, 2, 'kg', '', '', 0, 0, 4)," +
        "('PR', 60, 3, 3, 'Set component', 'CMP', 1, 0, 0, 1, '', '', '', 1, 0, 6), ('VY', 60, 3, 1, 'Other kind', '', 1, 0, 0, 1, '', '', '', 0, 0, 7);" +
        "INSERT INTO LinkedAmounts VALUES ('PR', 60, 3, 0, 5, 130);";


    /// <summary>
    /// Copies one column from every Items row, in row order, without converting types.
    /// </summary>
    private static object[] Column(DocumentEditorModel model, string column)
    {
        DataTable items = model.GetDataSet().Tables["Items"];
        object[] values = new object[items.Rows.Count];
        for (int i = 0; i < values.Length; i++)
        {
            values[i] = items.Rows[i][column];
        }
        return values;
    }

    [Fact]
    public void AnOtherReceivableReadsItsItemsOrItsPostings()
    {
        using (TestAgenda t = new TestAgenda(Documents))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.OstatniPohledavka, 1);
            // GetTotalAmount returns Amount as the decimal 363.
            Assert.Equal(new object[] { "OP-1", "Delta", "Rent", "DEL", "111", 363m }, new object[] { model.GetDocumentNumber(), model.GetCounterpartyName(), model.GetReference(), model.GetPartnerCode(), model.GetVariableSymbol(), model.GetTotalAmount() });
            // Items come in Position order, so Rent (position 1) comes before Service fee.
            Assert.Equal(new object[] { "Rent", "Service fee" }, Column(model, "Name"));
            Assert.Equal(new object[] { 1, 2 }, Column(model, "Position"));
            // Account shows the item's PrePosting value, which is empty for Rent.
            Assert.Equal(new object[] { "", "3P" }, Column(model, "Account"));
            // PriceTypeText is the numeric PriceType written as text.
            Assert.Equal(new object[] { "4", "0" }, Column(model, "PriceTypeText"));
            // The summary rows come in rate order 0, 12, 21, with bases from BaseZero 9, BaseLow
            // 100 and BaseHigh 200.
            Assert.Equal(new[] { 0m, 12m, 21m }, model.GetSummary().GetRows().ConvertAll(r => r.Rate));
            Assert.Equal(new[] { 9m, 100m, 200m }, model.GetSummary().GetRows().ConvertAll(r => r.Base));

            // Document 2 has Breakdown 1 and no items, so Items is filled from its posting row.
            model = t.Document(S3ObjectType.OstatniPohledavka, 2);
            DataRow posting = model.GetDataSet().Tables["Items"].Rows[0];
            // Sum maps to Price (55m), SumType to PriceType (int 3), Quantity is fixed at 1m,
            // Account is "311/602", CreatedBy holds the Department, and Position is 0.
            Assert.Equal(new object[] { "Posting", 55m, 3, 1m, "311/602", "", "D2", "222", 0 },
                new[] { posting["Name"], posting["Price"], posting["PriceType"], posting["Quantity"], posting["Account"], posting["Owner"], posting["CreatedBy"], posting["VariableSymbol"], posting["Position"] });
        }
    }

    [Fact]
    public void AnOtherLiabilityOpensWithItsLabels()
    {
        using (TestAgenda t = new TestAgenda(Documents))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.OstatniZavazek, 4);
            Assert.Equal(new object[] { "Liability item" }, Column(model, "Name"));
            using (DocumentForm form = Dialogs.Show(model))
            {
                Assert.Equal("Other liability - LCS3View", form.Text);
                // For a liability, dateTextBox shows the Name, dueTextBox the partner code, and
                // addressTextBox the Address.
                Assert.Equal(new[] { "OZ-4", "Theta", "TH", "Brno", "444" }, System.Array.ConvertAll(new[] { "numberTextBox", "dateTextBox", "dueTextBox", "addressTextBox", "symbolTextBox" }, n => Dialogs.Text(form, n)));
                Assert.Equal(new[] { "Partner code", "Address", "Issued", "Posted", "Payment" }, System.Array.ConvertAll(new[] { "dueLabel", "addressLabel", "issueLabel", "postedCheckBox", "mainTabPage" }, n => Dialogs.Text(form, n)));
                Assert.True(Dialogs.Find<CheckBox>(form, "postedCheckBox").Checked);
                Assert.False(Dialogs.Find<Control>(form, "extraTextBox").Visible);
                Assert.False(Dialogs.Find<Control>(form, "shipTextBox").Visible);
                Assert.Equal(1, Dialogs.Find<TabControl>(form, "totalsTabControl").TabCount);
                // The single totals tab shows Amount 80 with two decimals and a CZK suffix.
                Assert.Equal("80.00 CZK", Dialogs.Text(form, "amountLabel"));
            }
        }
    }

    [Fact]
    public void AStockDocumentReadsItsItemsOfItsKind()
    {
        using (TestAgenda t = new TestAgenda(Documents))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.Prijemka, 6);
            // The report title comes from StoreName. The original number and default ID are Kind
            // "PR" and DefaultID 60, which match the StockItems rows through Kind and DocID.
            Assert.Equal(new object[] { "PR-6", "Iota", "VS6", "Main", "PR", 60 }, new object[] { model.GetDocumentNumber(), model.GetCounterpartyName(), model.GetVariableSymbol(), model.GetReportTitle(), model.GetOriginalNumber(), model.GetDefaultId() });
            // Only the two 'PR' rows with ItemType 0 are kept. The set component and the 'VY' row
            // are left out.
            Assert.Equal(new object[] { "Nails", "Boards" }, Column(model, "Name"));
            Assert.Equal(new object[] { 12m, 21m }, Column(model, "VatRate"));
            // Debit and Credit are joined with a slash even when both are empty, giving "/".
            Assert.Equal(new object[] { "/", "131/321" }, Column(model, "Account"));
            // The third rate (15) sits second in the list, and its Order 3 comes from RowOrder3.
            // The other rates keep the orders 1 and 2.
            Assert.Equal(new[] { 0m, 15m, 12m, 21m }, model.GetSummary().GetRows().ConvertAll(r => r.Rate));
            Assert.Equal(new[] { 0, 3, 1, 2 }, model.GetSummary().GetRows().ConvertAll(r => r.Order));
            // The tax total is VatAmountLow 6 plus VatAmountHigh 21, which makes 27.
            Assert.Equal(27m, model.GetSummary().GetTaxTotal());

            using (DocumentForm form = Dialogs.Show(model))
            {
                Assert.Equal("Receipt slip - LCS3View", form.Text);
                // On a receipt slip, partyLabel reads "Store" and partyTextBox shows the store
                // name.
                Assert.Equal(new[] { "Store", "Main", "Shipped", "Variable symbol", "VS6" }, System.Array.ConvertAll(new[] { "partyLabel", "partyTextBox", "shipLabel", "symbolLabel", "symbolTextBox" }, n => Dialogs.Text(form, n)));
                foreach (string hidden in new[] { "addressTextBox", "issueTextBox", "statusTextBox", "postedCheckBox", "accountTextBox", "amountLabel" })
                {
                    Assert.False(Dialogs.Find<Control>(form, hidden).Visible, hidden);
                }
                Assert.False(Dialogs.Find<ToolStrip>(form, "mainToolStrip").Items["printButton"].Visible);
            }

            // The same record opened as a received delivery note shows the print button.
            model = t.Document(S3ObjectType.PrijatyDodList, 6);
            using (DocumentForm form = Dialogs.Show(model))
            {
                Assert.Equal("Received delivery note - LCS3View", form.Text);
                Assert.True(Dialogs.Find<ToolStrip>(form, "mainToolStrip").Items["printButton"].Visible);
            }
        }
    }

    [Fact]
    public void AFlaggedRowOfAReceiptSlipShowsItsLinkedAmounts()
    {
        using (TestAgenda t = new TestAgenda(Documents))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.Prijemka, 6);
            // Row 1 is Boards, flagged Linked with LineID 5, which has the LinkedAmounts value
            // 130.
            DocumentRowModel row = new DocumentRowModel(model, model.GetDataSet().Tables["Items"].Rows[1]);
            // The detail dialog shows the linked total with four decimals.
            Dialogs.Expect(detail => Assert.Equal("130.0000", Dialogs.Text(detail, "totalAmountTextBox")));
            Assert.True(row.ShowEditor());
            // Boards costs 121 with PriceType 1 and 21% VAT, and 121 / 1.21 gives the base 100.
            // The remaining amount is 130 - 100 = 30.
            Assert.Equal(new[] { 100m, 130m, 30m }, new[] { row.GetBaseAmount(), row.GetTotalAmount(), row.GetRemainingAmount() });

            // The same row under an issue slip model opens its detail with the selection group
            // hidden.
            row = new DocumentRowModel(t.Document(S3ObjectType.Vydejka, 6), model.GetDataSet().Tables["Items"].Rows[1]);
            Dialogs.Expect(detail => Assert.False(Dialogs.Find<Control>(detail, "selectionGroupBox").Visible));
            Assert.True(row.ShowEditor());
            Assert.Equal(0, Dialogs.Pending());
        }
    }
}
