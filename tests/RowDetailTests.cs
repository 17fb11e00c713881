/*
 * Checks the row detail dialog for document items, opened both from the item toolbar of the
 * document window and directly from a row model of a received invoice. Dialogs.Expect queues a
 * handler for a dialog that is shown later, so each Expect comes before the call that opens the
 * window, and Pending must read 0 at the end. Text boxes are compared in a fixed order with the
 * seeded item columns. The selection group's visibility follows the received-invoice rows' Linked
 * and RowID values and the LinkedAmounts table.
 */
using System.Data;
using System.Windows.Forms;
using landeria;
using Xunit;

public class RowDetailTests
{
    /// <summary>
    /// Builds on the base agenda SQL from DocumentTests: issued invoice 1 has one fully filled
    /// item, and received invoice 2 has three items that differ in PriceType, Linked and RowID.
    /// </summary>
    private const string Invoices = DocumentTests.Agenda +
        "INSERT INTO IssuedInvoices (ID, RegisterID, Number) VALUES (1, 3, 'FV-1');" +
        "INSERT INTO IssuedInvoiceItems (ID, RegisterID, Position, Name, StockCode, Price, Discount, PriceType, VatRate, Quantity, UnitCode, AccountCode, OwnerName, " +
        "CreatedBy, ModifiedBy, ApprovedBy, VariableSymbol, StockNote, StoreID, RowID) VALUES (1, 3, 4, 'Bolt', 'B-8', 2.5, 10, 0, 21, 100, 'pcs', '311', 'own', 'c', 'm', 'a', '55', 'zinc', 2, 9);" +
        "INSERT INTO ReceivedInvoices (ID, RegisterID, Number) VALUES (2, 3, 'FP-2');" +
        "INSERT INTO ReceivedInvoiceItems (ID, RegisterID, Position, Name, Price, PriceType, VatRate, Quantity, Linked, RowID) VALUES " +
        "(2, 3, 1, 'With VAT', 121, 1, 21, 1, 1, 7), (2, 3, 2, 'Only VAT', 50, 2, 21, 1, 1, 8), (2, 3, 3, 'Not linked', 80, 0, 21, 1, 0, 7);" +
        "INSERT INTO LinkedAmounts VALUES ('FP', 2, 3, 0, 7, 150), ('FP', 2, 3, 1, 7, 999), ('FP', 2, 4, 0, 7, 888), ('FP', 3, 3, 0, 7, 777), ('XX', 2, 3, 0, 7, 666);";


    [Fact]
    public void TheRowButtonOpensTheDetailOfTheCurrentRow()
    {
        using (TestAgenda t = new TestAgenda(Invoices))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.VystavenaFaktura, 1);
            // The first handler clicks the row button on the document form that ShowDialog below
            // opens; the second handler receives the detail dialog that the click opens.
            Dialogs.Expect(form => Dialogs.Find<ToolStrip>(form, "itemsToolStrip").Items["rowDetailButton"].PerformClick(), detail =>
            {
                Assert.Equal("Item row", detail.Text);
                // Each value pairs with the text box at the same index: price and quantity show
                // four decimals (2.5 as "2.5000"), Position 4 lands in reference1TextBox and
                // StoreID 2 in reference8TextBox.
                Assert.Equal(new[] { "Bolt", "B-8", "2.5000", "10", "0", "21", "100.0000", "pcs", "4", "311", "own", "c", "m", "a", "55", "zinc", "2" },
                    System.Array.ConvertAll(new[] { "nameTextBox", "codeTextBox", "amountTextBox", "valueTextBox", "unitTextBox", "rateTextBox", "bottomAmountTextBox", "bottomValueTextBox",
                        "reference1TextBox", "reference2TextBox", "reference3TextBox", "reference4TextBox", "reference5TextBox", "reference6TextBox", "notesTextBox",
                        "reference7TextBox", "reference8TextBox" }, name => Dialogs.Text(detail, name)));
                // An issued-invoice item keeps the selection group hidden.
                Assert.False(Dialogs.Find<Control>(detail, "selectionGroupBox").Visible);
            });
            using (DocumentForm form = new DocumentForm())
            {
                form.SetDocument(model);
                form.ShowDialog();
            }
            Assert.Equal(0, Dialogs.Pending());
        }
    }

    [Fact]
    public void AFlaggedRowOfAReceivedInvoiceShowsItsLinkedAmounts()
    {
        using (TestAgenda t = new TestAgenda(Invoices))
        {
            DocumentEditorModel model = t.Document(S3ObjectType.PrijataFaktura, 2);
            DataTable items = model.GetDataSet().Tables["Items"];
            // Row 0 is 'With VAT': price 121 with PriceType 1, Linked 1 and RowID 7.
            DocumentRowModel row = new DocumentRowModel(model, items.Rows[0]);
            Dialogs.Expect(detail =>
            {
                Assert.True(Dialogs.Find<Control>(detail, "selectionGroupBox").Visible);
                // Base 100 is 121 without its 21 % VAT (121 / 1.21). Total 150 comes from the
                // single LinkedAmounts row with 'FP', 2, 3, 0 and 7, and every other row differs
                // from it in exactly one of those values. Remaining 50 is 150 − 100.
                Assert.Equal(new[] { "100.0000", "150.0000", "50.0000" }, new[] { Dialogs.Text(detail, "baseAmountTextBox"), Dialogs.Text(detail, "totalAmountTextBox"), Dialogs.Text(detail, "remainingAmountTextBox") });
            });
            Assert.True(row.ShowEditor());
            Assert.Equal(new[] { 100m, 150m, 50m }, new[] { row.GetBaseAmount(), row.GetTotalAmount(), row.GetRemainingAmount() });

            // Row 1 is flagged but has RowID 8, which no LinkedAmounts row names; row 2 names
            // RowID 7 but has Linked 0. Neither row shows the group or counts as selected.
            foreach (DataRow unselected in new[] { items.Rows[1], items.Rows[2] })
            {
                row = new DocumentRowModel(model, unselected);
                Dialogs.Expect(detail => Assert.False(Dialogs.Find<Control>(detail, "selectionGroupBox").Visible));
                Assert.True(row.ShowEditor());
                Assert.False(row.GetIsSelected());
            }

            // Deleting the matching 150 row leaves row 0 with no linked amount, so the group
            // hides, even though the document model loaded before the delete is reused.
            t.Sql("T01.db", "DELETE FROM LinkedAmounts WHERE Price = 150;");
            row = new DocumentRowModel(model, items.Rows[0]);
            Dialogs.Expect(detail => Assert.False(Dialogs.Find<Control>(detail, "selectionGroupBox").Visible));
            Assert.True(row.ShowEditor());
            Assert.Equal(0, Dialogs.Pending());
        }
    }
}
