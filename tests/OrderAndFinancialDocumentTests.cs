/*
 * Opens order, cash, bank and internal documents from one SQL fixture and checks both the
 * DocumentEditorModel data and the form built from it. Documents extends DocumentTests.Agenda with
 * rows for each document type. A test loads a record with t.Document by object type and ID, and a
 * third argument of 4 reads the RegisterID 4 rows instead. Dialogs.Expect queues callbacks for the
 * dialogs that open next, and Dialogs.Pending confirms that all of them were used.
 */
using System;
using System.Windows.Forms;
using landeria;
using Xunit;

public class OrderAndFinancialDocumentTests
{
    /// <summary>
    /// Order 30 has a comment row (ItemType 1), and bank document 60 exists under both registers
    /// with different items. Internal document 71 has only a posting row.
    /// </summary>
    private const string Documents = DocumentTests.Agenda +
        "INSERT INTO Orders (ID, RegisterID, Number, Name, Remarks, Payment, Completed, OrderDate, DeliveryDate, OrderNo, VariableSymbol, ForeignCurrency, RateHigh, PriceHigh, VatAmountHigh, BaseHighCur) VALUES " +
        "(30, 3, 'OP-30', 'Kappa', 'Urgent', 'Cash', 1, '2026-05-01', '2026-05-09', 'K-30', '3030', 'EUR', 21, 250, 52.5, 10), (31, 3, 'NV-31', 'Lambda', '', '', 0, NULL, NULL, '', '', '', 0, 0, 0, 0);" +
        "INSERT INTO OrderItems (ID, RegisterID, Position, Name, Code, Price, PriceCur, Discount, PriceMode, VatRate, Quantity, Unit, ItemNote, StoreID, ItemType) VALUES " +
        "(30, 3, 2, 'Chairs', 'CH', 200, 8, 5, 1, 21, 4, 'pcs', ' blue ', 3, 0), (30, 3, 1, 'Table', 'TB', 50, 2, 0, 0, 21, 1, 'pcs', '', 3, 0), (30, 3, 3, 'Comment row', '', 0, 0, 0, 0, 0, 0, '', '', 0, 1)," +
        "(31, 3, 1, 'Offer item', 'OF', 70, 0, 0, 0, 12, 1, 'h', '', 0, 0);" +
        "INSERT INTO CashDocuments (ID, RegisterID, Number, Name, Partner, Income, Description, IssueDate, VatDate, ValidTo, ClosingDate, Payee, VarSymbol, Note, Breakdown, RateLow, PriceLow, VatAmountLow) VALUES " +
        "(50, 3, 'PD-50', 'Mu', 'MU', 0, 'Petty cash', '2026-06-01', '2026-06-01', '2026-06-30', '2026-06-02', 'Cashier', '5050', 'note 50', 0, 12, 10, 1.2)," +
        "(51, 3, 'PD-51', 'Nu', '', 1, 'Ignored', NULL, NULL, '2026-07-31', NULL, '', '', '', 0, 0, 0, 0);" +
        "INSERT INTO CashItems (DocumentID, RegisterID, Position, Name, Price, PriceType, VatRate, Quantity, PrePosting) VALUES (50, 3, 1, 'Stamps', 10, 0, 12, 1, 'PP');" +
        "INSERT INTO BankDocuments (ID, RegisterID, Number, Name, Income, BankAccount, Address, StatementPage, SubjectName, Breakdown) VALUES (60, 3, 'BV-60', 'Xi', 1, '1234', '0800', 7, 'Bank fee', 1), (60, 4, 'BV-60b', 'Xi', 1, '', '', 0, '', 1);" +
        "INSERT INTO BankPostings (PostingID, RegisterID, Name, Sum, SumType, VatRate, Debit, Credit, VarSymbol) VALUES (60, 3, 'Fee', 25, 0, 0, '568', '221', 'V60'), (60, 4, 'Fee b', 26, 0, 0, '568', '221', '');" +
        "INSERT INTO BankTaxRecords (PostingID, RegisterID, Name, Sum, SumType, VatRate, TaxRecord, VarSymbol) VALUES (60, 4, 'Fee record', 27, 0, 0, 'Expense', '');" +
        "INSERT INTO InternalDocuments (ID, RegisterID, Number, Name, PageCount, ValidTo, Breakdown) VALUES (70, 3, 'ID-70', 'Omicron', 3, '2026-08-31', 0), (71, 4, 'ID-71', 'Pi', 1, NULL, 1);" +
        "INSERT INTO InternalItems (DocumentID, RegisterID, Position, Name, Price, Quantity) VALUES (70, 3, 1, 'Accrual', 99, 1);" +
        "INSERT INTO InternalPostings (PostingID, RegisterID, Name, Sum) VALUES (71, 4, 'Posting of a double-entry agenda', 1);";


    /// <summary>
    /// Reads one cell of the model's Items table as text through Convert.ToString, so numeric cells
    /// are compared as strings such as "2".
    /// </summary>
    private static string Item(DocumentEditorModel model, int row, string column)
    {
        return Convert.ToString(model.GetDataSet().Tables["Items"].Rows[row][column]);
    }

    [Fact]
    public void AReceivedOrderOpensWithItsItemsTextAndPrintOptions()
    {
        using (TestAgenda t = new TestAgenda(Documents))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.PrijataObjednavka, 30);
            // Order 30 stores three item rows, but the ItemType 1 comment row is left out, leaving
            // two.
            Assert.Equal(2, model.GetDataSet().Tables["Items"].Rows.Count);
            // Rows come in Position order, so Table (position 1) comes first even though it was
            // inserted second. For this EUR order, Price shows the PriceCur values 2 and 8, and
            // the note ' blue ' comes back trimmed.
            Assert.Equal(new[] { "Table", "TB", "2", "0", "Chairs", "8", "5", "1", "4", "pcs", "blue", "3" },
                new[] { Item(model, 0, "Name"), Item(model, 0, "Code"), Item(model, 0, "Price"), Item(model, 0, "PriceType"), Item(model, 1, "Name"), Item(model, 1, "Price"),
                    Item(model, 1, "Discount"), Item(model, 1, "PriceTypeText"), Item(model, 1, "Quantity"), Item(model, 1, "UnitCode"), Item(model, 1, "ItemNote"), Item(model, 1, "StoreID") });
            Assert.Equal(new[] { 0m, 21m }, model.GetSummary().GetRows().ConvertAll(r => r.Rate));

            // The three callbacks handle the editor form, then the text dialog opened by
            // textButton, then the print options opened by printButton. The clicks inside the
            // first callback are what open the other two.
            Dialogs.Expect(form =>
            {
                Assert.Equal("Received order - LCS3View", form.Text);
                // For an order, the generic controls show order fields: partyTextBox shows
                // Remarks, extraTextBox the payment type, symbolTextBox the order number, and
                // pathLabel the currency.
                Assert.Equal(new[] { "Remark", "Urgent", "Payment type", "Cash", "Ordered", "Delivery", "Order number", "K-30", "Completed", "EUR" },
                    Array.ConvertAll(new[] { "partyLabel", "partyTextBox", "extraLabel", "extraTextBox", "issueLabel", "taxLabel", "symbolLabel", "symbolTextBox", "postedCheckBox", "pathLabel" }, n => Dialogs.Text(form, n)));
                // The delivery date is compared through ToShortDateString, so the test follows the
                // current culture's date format.
                Assert.Equal(new DateTime(2026, 5, 9).ToShortDateString(), Dialogs.Text(form, "taxTextBox"));
                Assert.True(Dialogs.Find<CheckBox>(form, "postedCheckBox").Checked);
                // BaseHighCur 10 is shown with two decimals.
                Assert.Equal("10.00", Dialogs.Text(form, "base1Label"));
                foreach (string hidden in new[] { "dueTextBox", "contactTextBox", "addressTextBox", "shipTextBox", "statusTextBox", "subjectTextBox", "amountLabel" })
                {
                    Assert.False(Dialogs.Find<Control>(form, hidden).Visible, hidden);
                }
                ToolStrip strip = Dialogs.Find<ToolStrip>(form, "mainToolStrip");
                strip.Items["textButton"].PerformClick();
                strip.Items["printButton"].PerformClick();
            }, text => Assert.Equal("3030", Dialogs.Text(text, "descript")), options =>
            {
                Assert.Equal(1, Dialogs.Find<TabControl>(options, "tabControl").TabCount);
                Assert.Equal("Print", Dialogs.Find<TabControl>(options, "tabControl").TabPages[0].Text);
            });
            // ShowEditor returns true once the queued dialogs have run, and Pending 0 shows that
            // none was left unused.
            Assert.True(model.ShowEditor(null));
            Assert.Equal(0, Dialogs.Pending());

            // Record 31 is opened as an issued offer and then as an issued inquiry. Its item,
            // which has no currency, shows Price 70.
            model = t.Document(S3ObjectType.VystavenaNabidka, 31);
            Assert.Equal(new[] { "Offer item", "70" }, new[] { Item(model, 0, "Name"), Item(model, 0, "Price") });
            model = t.Document(S3ObjectType.VystavenaPoptavka, 31);
            using (DocumentForm form = Dialogs.Show(model))
            {
                Assert.Equal("Issued inquiry - LCS3View", form.Text);
                // The issued inquiry shows the print button and hides partyTextBox.
                Assert.True(Dialogs.Find<ToolStrip>(form, "mainToolStrip").Items["printButton"].Visible);
                Assert.False(Dialogs.Find<Control>(form, "partyTextBox").Visible);
            }
        }
    }

    [Fact]
    public void ACashDocumentOpensWithItsTitleByTheFixedDate()
    {
        using (TestAgenda t = new TestAgenda(Documents))
        {
            // Record 50 has a ClosingDate and record 51 has NULL there. The fixed-date flag and
            // the title follow that difference.
            DocumentEditorModel model = t.Document(S3ObjectType.PokladniDoklad, 50);
            Assert.True(model.GetIsFixedDate());
            // The Account column shows the item's PrePosting value "PP".
            Assert.Equal(new[] { "Stamps", "10", "PP" }, new[] { Item(model, 0, "Name"), Item(model, 0, "Price"), Item(model, 0, "Account") });
            using (DocumentForm form = Dialogs.Show(model))
            {
                Assert.Equal("Cash document with fixed date - LCS3View", form.Text);
                // The subject label reads "Paid to" with the Payee for this record, which has
                // Income 0. RateLow 12 is formatted as "12 %".
                Assert.Equal(new[] { "PD-50", "Mu", "MU", "Closed", "note 50", "5050", "Paid to", "Cashier", "12 %" },
                    Array.ConvertAll(new[] { "numberTextBox", "dateTextBox", "dueTextBox", "receiptLabel", "noteTextBox", "symbolTextBox", "subjectLabel", "subjectTextBox", "rate1Label" }, n => Dialogs.Text(form, n)));
                foreach (string hidden in new[] { "partyTextBox", "addressTextBox", "extraTextBox", "validTextBox", "shipTextBox", "statusTextBox", "postedCheckBox", "amountLabel" })
                {
                    Assert.False(Dialogs.Find<Control>(form, hidden).Visible, hidden);
                }
                ToolStrip strip = Dialogs.Find<ToolStrip>(form, "mainToolStrip");
                // Neither the print button nor the text button is shown for a cash document.
                Assert.False(strip.Items["printButton"].Visible || strip.Items["textButton"].Visible);
            }

            model = t.Document(S3ObjectType.PokladniDoklad, 51);
            Assert.False(model.GetIsFixedDate());
            // Record 51 has no CashItems rows, so Items is empty and the items panel is hidden.
            Assert.Equal(0, model.GetDataSet().Tables["Items"].Rows.Count);
            using (DocumentForm form = Dialogs.Show(model))
            {
                Assert.Equal("Cash document - LCS3View", form.Text);
                // For this record, partyTextBox shows the Description and validTextBox shows
                // ValidTo as a short date.
                Assert.Equal(new[] { "Ignored", new DateTime(2026, 7, 31).ToShortDateString() }, new[] { Dialogs.Text(form, "partyTextBox"), Dialogs.Text(form, "validTextBox") });
                Assert.False(Dialogs.Find<Control>(form, "itemsPanel").Visible);
            }
        }
    }

    [Fact]
    public void BankAndInternalDocumentsPickTheirItemTableByTheAgendaFlag()
    {
        using (TestAgenda t = new TestAgenda(Documents))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.BankovniDoklad, 60);
            Assert.Equal(new object[] { "1234", 7, "Bank fee" }, new object[] { model.GetBankAccount(), model.GetPageNumber(), model.GetSubjectName() });
            // Account joins Debit and Credit with a slash, giving "568/221".
            Assert.Equal(new[] { "Fee", "25", "568/221", "V60" }, new[] { Item(model, 0, "Name"), Item(model, 0, "Price"), Item(model, 0, "Account"), Item(model, 0, "VariableSymbol") });
            using (DocumentForm form = Dialogs.Show(model))
            {
                // addressTextBox joins BankAccount and Address as "1234/0800", and extraTextBox
                // shows the statement page.
                Assert.Equal(new[] { "Bank document - LCS3View", "1234/0800", "7" }, new[] { form.Text, Dialogs.Text(form, "addressTextBox"), Dialogs.Text(form, "extraTextBox") });
            }

            // With the session reported inactive for register 4, items are read from
            // BankTaxRecords ('Fee record', account from TaxRecord) instead of the 'Fee b'
            // posting.
            model = t.Document(S3ObjectType.BankovniDoklad, 60, 4);
            Assert.False(model.GetSession().GetIsActive());
            Assert.Equal(new[] { "Fee record", "Expense" }, new[] { Item(model, 0, "Name"), Item(model, 0, "Account") });

            model = t.Document(S3ObjectType.InterniDoklad, 70);
            // GetValidUntil returns the date already formatted as a short date string.
            Assert.Equal(new object[] { 3, new DateTime(2026, 8, 31).ToShortDateString(), "Accrual" }, new object[] { model.GetPageCount(), model.GetValidUntil(), Item(model, 0, "Name") });
            model = t.Document(S3ObjectType.InterniDoklad, 71, 4);
            // The only row under 71 and register 4 is an InternalPostings row, and it does not
            // appear as an item.
            Assert.Equal(0, model.GetDataSet().Tables["Items"].Rows.Count);
        }
    }
}
