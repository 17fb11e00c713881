/*
 * Shows one DocumentEditorModel in a read-only dialog. The caller passes the model to SetDocument,
 * and when the form's Load event fires, LoadDocument picks one of three fill methods from the
 * model's S3ObjectType. Each fill method sets captions from TextLookup, copies model values into
 * read-only text boxes, and hides the label/box pairs, tab pages and toolbar buttons that do not
 * apply to that type or to a new record. Each then calls FillSummary for the rate breakdown,
 * totals, item grid and window title. The toolbar and grid handlers open print options, a text
 * editor or a row detail from the same model, and Escape or Close ends the dialog with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using landeria;

internal sealed class DocumentForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Container that Dispose releases when disposing is true; InitializeComponent never assigns
    /// it, so it stays null unless set elsewhere, and the null check in Dispose covers that.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip mainToolStrip;
    private System.Windows.Forms.ToolStripButton closeButton;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Panel itemsPanel;
    /// <summary>
    /// The header panel's caption/value pairs below are general slots. The fill methods relabel
    /// them per document type, so a box's field name does not fix what it shows; dateTextBox, for
    /// example, receives GetCounterpartyName and dueTextBox may hold a partner code, a payment type
    /// or a remark.
    /// </summary>
    private System.Windows.Forms.Label numberLabel;
    private System.Windows.Forms.TextBox extraTextBox;
    private System.Windows.Forms.TextBox addressTextBox;
    private System.Windows.Forms.TextBox contactTextBox;
    private System.Windows.Forms.TextBox dueTextBox;
    private System.Windows.Forms.TextBox partyTextBox;
    private System.Windows.Forms.TextBox dateTextBox;
    private System.Windows.Forms.TextBox numberTextBox;
    private System.Windows.Forms.Label extraLabel;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.Label contactLabel;
    private System.Windows.Forms.Label dueLabel;
    private System.Windows.Forms.Label partyLabel;
    private System.Windows.Forms.Label dateLabel;
    private System.Windows.Forms.Panel datesPanel;
    private System.Windows.Forms.GroupBox datesGroupBox;
    private System.Windows.Forms.Label issueLabel;
    private System.Windows.Forms.TextBox issueTextBox;
    private System.Windows.Forms.Label receiptLabel;
    private System.Windows.Forms.TextBox receiptTextBox;
    private System.Windows.Forms.Label taxLabel;
    private System.Windows.Forms.TextBox taxTextBox;
    private System.Windows.Forms.Label dueDateLabel;
    private System.Windows.Forms.TextBox dueDateTextBox;
    private System.Windows.Forms.Label shipLabel;
    private System.Windows.Forms.TextBox shipTextBox;
    private System.Windows.Forms.Label validLabel;
    private System.Windows.Forms.TextBox validTextBox;
    private System.Windows.Forms.Panel statusPanel;
    /// <summary>
    /// Display-only check box; PostedCheckBox_Click undoes every user toggle, so only the fill
    /// methods decide its state.
    /// </summary>
    private System.Windows.Forms.CheckBox postedCheckBox;
    private System.Windows.Forms.TextBox statusTextBox;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Label noteLabel;
    private System.Windows.Forms.TextBox noteTextBox;
    private System.Windows.Forms.Panel symbolPanel;
    private System.Windows.Forms.TextBox symbolTextBox;
    private System.Windows.Forms.Label symbolLabel;
    /// <summary>
    /// Print and text buttons start visible, and each fill method hides them for the types that do
    /// not offer them.
    /// </summary>
    private System.Windows.Forms.ToolStripButton printButton;
    private System.Windows.Forms.ToolStripButton textButton;
    private System.Windows.Forms.Panel totalsPanel;
    /// <summary>
    /// Holds three tab pages; the fill methods remove localTabPage and/or accountTabPage for some
    /// types, so code must not assume all three are present after loading.
    /// </summary>
    private System.Windows.Forms.TabControl totalsTabControl;
    private System.Windows.Forms.TabPage mainTabPage;
    private System.Windows.Forms.TextBox currencyTextBox;
    private System.Windows.Forms.TextBox paymentTermsTextBox;
    private System.Windows.Forms.TextBox costCentreTextBox;
    private System.Windows.Forms.TextBox branchTextBox;
    private System.Windows.Forms.TextBox specificTextBox;
    private System.Windows.Forms.TextBox constantTextBox;
    private System.Windows.Forms.TabPage localTabPage;
    private System.Windows.Forms.TabPage accountTabPage;
    private System.Windows.Forms.TextBox shippingAddressTextBox;
    private System.Windows.Forms.TextBox taxRegimeTextBox;
    private System.Windows.Forms.TextBox billingAddressTextBox;
    private System.Windows.Forms.TextBox contactEmailTextBox;
    private System.Windows.Forms.TextBox contactPhoneTextBox;
    private System.Windows.Forms.TextBox deliveryTermsTextBox;
    private System.Windows.Forms.TextBox lotTextBox;
    private System.Windows.Forms.TextBox packagingTextBox;
    private System.Windows.Forms.TextBox serialTextBox;
    private System.Windows.Forms.TextBox unitTextBox;
    private System.Windows.Forms.TextBox languageTextBox;
    private System.Windows.Forms.TextBox discountTextBox;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.TextBox categoryTextBox;
    private System.Windows.Forms.TextBox internalNoteTextBox;
    private System.Windows.Forms.Label internalNoteLabel;
    private System.Windows.Forms.Panel signaturePanel;
    private System.Windows.Forms.Label ownerLabel;
    private System.Windows.Forms.TextBox ownerTextBox;
    private System.Windows.Forms.TextBox accountTextBox;
    private System.Windows.Forms.Label accountLabel;
    private System.Windows.Forms.TextBox subjectTextBox;
    private System.Windows.Forms.Label subjectLabel;
    private System.Windows.Forms.Label approvedByLabel;
    private System.Windows.Forms.Label modifiedByLabel;
    private System.Windows.Forms.Label createdByLabel;
    private System.Windows.Forms.TextBox approvedByTextBox;
    private System.Windows.Forms.TextBox modifiedByTextBox;
    private System.Windows.Forms.TextBox createdByTextBox;
    private System.Windows.Forms.Panel summaryPanel;
    /// <summary>
    /// Divider lines in the summary panel, configured in InitializeComponent.
    /// </summary>
    private Bevel.BevelControl lowerBevel;
    private System.Windows.Forms.Label pathLabel;
    private System.Windows.Forms.Label headerLabel1;
    private System.Windows.Forms.Label headerLabel2;
    private System.Windows.Forms.Label headerLabel3;
    /// <summary>
    /// The 28 rate-row labels (rate, base, tax and total for indices 0 to 6) are never read through
    /// these fields; FillSummary finds them by Name with Controls.Find, so their Name values must
    /// stay in step with the format strings it uses.
    /// </summary>
    private System.Windows.Forms.Label total0Label;
    private Bevel.BevelControl upperBevel;
    private System.Windows.Forms.Label rate0Label;
    private System.Windows.Forms.Label base0Label;
    private System.Windows.Forms.Label tax0Label;
    private System.Windows.Forms.Label totalCaptionLabel;
    private System.Windows.Forms.Label totalLabel1;
    private System.Windows.Forms.Label totalLabel2;
    private System.Windows.Forms.Label totalLabel3;
    private System.Windows.Forms.Label printInfoLabel;
    private System.Windows.Forms.Label amountLabel;
    private System.Windows.Forms.Label amountCaptionLabel;
    private System.Windows.Forms.ToolStrip itemsToolStrip;
    private System.Windows.Forms.ToolStripButton rowDetailButton;
    /// <summary>
    /// Item grid with designer-defined columns only; FillSummary binds it through a BindingSource,
    /// which ShowRowDetail casts back when a row is opened.
    /// </summary>
    private WheelNavigationGrid itemsGrid;
    private System.Windows.Forms.Panel rateRowsPanel;
    private System.Windows.Forms.Label rate1Label;
    private System.Windows.Forms.Label total1Label;
    private System.Windows.Forms.Label tax1Label;
    private System.Windows.Forms.Label base1Label;
    private System.Windows.Forms.Label rate2Label;
    private System.Windows.Forms.Label total2Label;
    private System.Windows.Forms.Label tax2Label;
    private System.Windows.Forms.Label base2Label;
    private System.Windows.Forms.Label rate6Label;
    private System.Windows.Forms.Label total6Label;
    private System.Windows.Forms.Label tax6Label;
    private System.Windows.Forms.Label base6Label;
    private System.Windows.Forms.Label rate5Label;
    private System.Windows.Forms.Label total5Label;
    private System.Windows.Forms.Label tax5Label;
    private System.Windows.Forms.Label base5Label;
    private System.Windows.Forms.Label rate4Label;
    private System.Windows.Forms.Label total4Label;
    private System.Windows.Forms.Label tax4Label;
    private System.Windows.Forms.Label base4Label;
    private System.Windows.Forms.Label rate3Label;
    private System.Windows.Forms.Label total3Label;
    private System.Windows.Forms.Label tax3Label;
    private System.Windows.Forms.Label base3Label;
    /// <summary>
    /// Grid columns bind by DataPropertyName to the item table's columns because FillSummary turns
    /// AutoGenerateColumns off.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn positionColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn discountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn vatRateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalLocalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn vatColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn vatLocalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalWithVatColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalWithVatLocalColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn availableColumn;
    /// <summary>
    /// Model shown by the form. SetDocument must assign it before Load fires, because every fill
    /// method reads it through GetDocument and none checks for null.
    /// </summary>
    private DocumentEditorModel document;

    /// <summary>
    /// Constructor
    /// </summary>
    public DocumentForm()
    {
        // Only builds and lays out the controls; no document data is read until the Load event
        // runs LoadDocument.
        InitializeComponent();
    }

    /// <summary>
    /// Returns the displayed document
    /// </summary>
    /// <returns>Document</returns>
    public DocumentEditorModel GetDocument()
    {
        // Returns the stored reference as is; every fill method calls this repeatedly instead of
        // caching the model in a local.
        return this.document;
    }

    /// <summary>
    /// Sets the displayed document
    /// </summary>
    /// <param name="value">Document</param>
    public void SetDocument(DocumentEditorModel value)
    {
        // Stores the model without copying or validating it and without refreshing the form, so it
        // has effect only when called before the form loads.
        this.document = value;
    }

    /// <summary>
    /// Fills the form according to the document type
    /// </summary>
    private void LoadDocument()
    {
        // Dispatches on the model's object type to one of three fill methods, each of which ends
        // by calling FillSummary. A type that matches no case leaves the designer defaults,
        // FillSummary is not called, and the title stays at its designer value.
        switch (GetDocument().GetObjectType())
        {
            case S3ObjectType.VystavenaFaktura:
            case S3ObjectType.PrijataObjednavka:
            case S3ObjectType.OstatniPohledavka:
            case S3ObjectType.Prodejka:
            case S3ObjectType.VystavenyDodList:
            case S3ObjectType.Vydejka:
            case S3ObjectType.Prevodka:
            case S3ObjectType.VystavenaNabidka:
            case S3ObjectType.PrijataPoptavka:

                // These nine types share one layout; FillIssuedDocument branches further on the
                // exact type and on GetIsNewRecord.
                FillIssuedDocument();
                break;

            case S3ObjectType.PrijataFaktura:
            case S3ObjectType.OstatniZavazek:
            case S3ObjectType.VystavenaObjednavka:
            case S3ObjectType.PrijatyDodList:
            case S3ObjectType.Prijemka:
            case S3ObjectType.Vyrobka:
            case S3ObjectType.PrijataNabidka:
            case S3ObjectType.VystavenaPoptavka:

                // These eight types share the mirrored layout in FillReceivedDocument.
                FillReceivedDocument();
                break;

            case S3ObjectType.PokladniDoklad:
            case S3ObjectType.BankovniDoklad:
            case S3ObjectType.InterniDoklad:

                // The three remaining types use the reduced layout, which removes both extra tab
                // pages.
                FillCashBankInternal();
                break;
        }
    }

    /// <summary>
    /// Fills the form for a cash, bank or internal document
    /// </summary>
    private void FillCashBankInternal()
    {
        // Number and the next caption are set the same way in all three fill methods, so the first
        // two header rows are always visible.
        numberLabel.Text = TextLookup.Lookup(-465333124);
        numberTextBox.Text = GetDocument().GetDocumentNumber();

        dateLabel.Text = TextLookup.Lookup(-465333153);
        dateTextBox.Text = GetDocument().GetCounterpartyName();

        // The party row is hidden first and shown again only when the condition below holds, so
        // for a fixed-date cash or bank document it stays hidden.
        partyLabel.Visible = false;
        partyTextBox.Visible = false;

        // Shown when the model is not fixed-date, or always for InterniDoklad; for example, a
        // BankovniDoklad with GetIsFixedDate true keeps the row hidden.
        if (!GetDocument().GetIsFixedDate() || GetDocument().GetObjectType() == S3ObjectType.InterniDoklad)
        {
            partyLabel.Text = TextLookup.Lookup(-465332829);
            partyTextBox.Text = GetDocument().GetRemark();
            partyLabel.Visible = true;
            partyTextBox.Visible = true;
        }

        // Due and contact rows stay visible for all three types here, unlike in the issued and
        // received layouts.
        dueLabel.Text = TextLookup.Lookup(-465332858);
        contactLabel.Text = TextLookup.Lookup(-465332844);

        dueTextBox.Text = GetDocument().GetPartnerCode();
        contactTextBox.Text = GetDocument().GetContactName();

        // Picks the address/extra rows per type: bank shows both, internal reuses the address row
        // for the page count, and cash hides both.
        if (GetDocument().GetObjectType() == S3ObjectType.BankovniDoklad)
        {
            addressLabel.Text = TextLookup.Lookup(-465332742);
            extraLabel.Text = TextLookup.Lookup(-465332791);

            // Combines the bank account and delivery address into one line through a looked-up
            // format string with two placeholders.
            addressTextBox.Text = string.Format(TextLookup.Lookup(-465326218), GetDocument().GetBankAccount(), GetDocument().GetDeliveryAddress());
            extraTextBox.Text = GetDocument().GetPageNumber().ToString();
        }
        else if (GetDocument().GetObjectType() == S3ObjectType.InterniDoklad)
        {
            // For InterniDoklad the address row is relabelled and shows GetPageCount, so its
            // caption differs from the bank case.
            addressLabel.Text = TextLookup.Lookup(-465332948);

            addressTextBox.Text = GetDocument().GetPageCount().ToString();

            extraLabel.Visible = false;
            extraTextBox.Visible = false;
        }
        else
        {
            addressLabel.Visible = false;
            addressTextBox.Visible = false;
            extraLabel.Visible = false;
            extraTextBox.Visible = false;
        }

        // All three date rows are labelled for every type here; InterniDoklad then hides the
        // due-date row and relabels the receipt row below.
        issueLabel.Text = TextLookup.Lookup(-465332979);
        taxLabel.Text = TextLookup.Lookup(-465332882);
        dueDateLabel.Text = TextLookup.Lookup(-465332875);

        issueTextBox.Text = GetDocument().GetIssueDate();
        taxTextBox.Text = GetDocument().GetTaxDate();
        dueDateTextBox.Text = GetDocument().GetDueDate();

        if (GetDocument().GetObjectType() == S3ObjectType.InterniDoklad)
        {
            dueDateLabel.Visible = false;
            dueDateTextBox.Visible = false;
        }

        // Receipt row gets the closing date first; the next block overwrites both caption and
        // value for InterniDoklad, so this order must stay.
        receiptLabel.Text = TextLookup.Lookup(-465332923);
        receiptTextBox.Text = GetDocument().GetClosingDate();

        if (GetDocument().GetObjectType() == S3ObjectType.InterniDoklad)
        {
            // Uses the same caption and value as the valid row, which the block below hides for
            // InterniDoklad, so the value appears once.
            receiptLabel.Text = TextLookup.Lookup(-465332906);
            receiptTextBox.Text = GetDocument().GetValidUntil();
        }

        // Ship row is never used in this layout.
        shipLabel.Visible = false;
        shipTextBox.Visible = false;

        validLabel.Visible = false;
        validTextBox.Visible = false;

        // Valid-until row appears only for cash or bank documents that are not fixed-date,
        // matching the party-row rule above with InterniDoklad excluded.
        if (GetDocument().GetObjectType() != S3ObjectType.InterniDoklad && !GetDocument().GetIsFixedDate())
        {
            validLabel.Text = TextLookup.Lookup(-465332906);
            validTextBox.Text = GetDocument().GetValidUntil();
            validLabel.Visible = true;
            validTextBox.Visible = true;
        }

        // Status box and posted check box do not apply to these types and are hidden
        // unconditionally.
        statusLabel.Visible = false;
        statusTextBox.Visible = false;

        postedCheckBox.Visible = false;

        noteLabel.Text = TextLookup.Lookup(-465332553);
        symbolLabel.Text = TextLookup.Lookup(-465332580);

        noteTextBox.Text = GetDocument().GetNote();
        symbolTextBox.Text = GetDocument().GetVariableSymbol();

        // Both toolbar buttons are hidden, so ShowPrintOptions and ShowText cannot be reached for
        // cash, bank or internal documents.
        textButton.Visible = false;
        printButton.Visible = false;

        // Only the main tab remains; removing the other two pages also drops every text box on
        // them from view.
        mainTabPage.Text = TextLookup.Lookup(-465332497);
        totalsTabControl.TabPages.Remove(localTabPage);
        totalsTabControl.TabPages.Remove(accountTabPage);

        // Fills only the text boxes on the main tab plus the two boxes below the tab control; the
        // removed pages are not filled here.
        constantTextBox.Text = GetDocument().GetConstantSymbol();
        specificTextBox.Text = GetDocument().GetSpecificSymbol();
        branchTextBox.Text = GetDocument().GetBranchCode();
        costCentreTextBox.Text = GetDocument().GetCostCentre();
        currencyTextBox.Text = GetDocument().GetCurrencyCode();
        paymentTermsTextBox.Text = GetDocument().GetPaymentTerms();
        internalNoteTextBox.Text = GetDocument().GetInternalNote();
        categoryTextBox.Text = GetDocument().GetCategoryCode();

        if (GetDocument().GetObjectType() != S3ObjectType.InterniDoklad)
        {
            // Subject caption depends on the type: one text for PokladniDoklad, another for
            // BankovniDoklad; InterniDoklad takes the else branch and hides the row.
            subjectLabel.Text = GetDocument().GetObjectType() == S3ObjectType.PokladniDoklad ? TextLookup.Lookup(-465332533) : TextLookup.Lookup(-465332488);

            subjectTextBox.Text = GetDocument().GetSubjectName();
        }
        else
        {
            subjectLabel.Visible = false;
            subjectTextBox.Visible = false;
        }

        // Account, owner and the three audit rows are labelled and filled for every type in this
        // layout, with no new-record check.
        accountLabel.Text = TextLookup.Lookup(-465332518);
        ownerLabel.Text = TextLookup.Lookup(-465332697);
        createdByLabel.Text = TextLookup.Lookup(-465332736);
        modifiedByLabel.Text = TextLookup.Lookup(-465332631);
        approvedByLabel.Text = TextLookup.Lookup(-465332613);

        accountTextBox.Text = GetDocument().GetAccountCode();
        ownerTextBox.Text = GetDocument().GetOwnerName();
        createdByTextBox.Text = GetDocument().GetCreatedBy();
        modifiedByTextBox.Text = GetDocument().GetModifiedBy();
        approvedByTextBox.Text = GetDocument().GetApprovedBy();

        // Must run last because it reads values such as pathLabel.Text set inside it and sets the
        // window title.
        FillSummary();
    }

    /// <summary>
    /// Fills the form for an issued invoice, received order, other receivable, sale, issued delivery note, issue slip, transfer, issued offer or received inquiry
    /// </summary>
    private void FillIssuedDocument()
    {
        numberLabel.Text = TextLookup.Lookup(-465333124);
        numberTextBox.Text = GetDocument().GetDocumentNumber();

        dateLabel.Text = TextLookup.Lookup(-465333153);
        dateTextBox.Text = GetDocument().GetCounterpartyName();

        // The three order/offer/inquiry types show the remark in the party row; every other issued
        // type shows the reference.
        if (GetDocument().GetObjectType() != S3ObjectType.PrijataObjednavka && GetDocument().GetObjectType() != S3ObjectType.VystavenaNabidka && GetDocument().GetObjectType() != S3ObjectType.PrijataPoptavka)
        {
            partyLabel.Text = TextLookup.Lookup(-465332660);
            partyTextBox.Text = GetDocument().GetReference();
        }
        else
        {
            partyLabel.Text = TextLookup.Lookup(-465332307);
            partyTextBox.Text = GetDocument().GetRemark();
        }

        // Only VystavenaFaktura and OstatniPohledavka show the partner code and delivery address.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura || GetDocument().GetObjectType() == S3ObjectType.OstatniPohledavka)
        {
            dueLabel.Text = TextLookup.Lookup(-465332858);
            addressLabel.Text = TextLookup.Lookup(-465332340);

            dueTextBox.Text = GetDocument().GetPartnerCode();
            addressTextBox.Text = GetDocument().GetDeliveryAddress();
        }
        else
        {
            // For the other seven types the due row is hidden for the three order/offer/inquiry
            // types or any new record, otherwise it shows the report title; the address row is
            // hidden in either case.
            if (GetDocument().GetObjectType() == S3ObjectType.PrijataObjednavka || GetDocument().GetObjectType() == S3ObjectType.VystavenaNabidka || GetDocument().GetObjectType() == S3ObjectType.PrijataPoptavka || GetDocument().GetIsNewRecord())
            {
                dueLabel.Visible = false;
                dueTextBox.Visible = false;
            }
            else
            {
                dueLabel.Text = TextLookup.Lookup(-465332336);
                dueTextBox.Text = GetDocument().GetReportTitle();
            }

            addressLabel.Visible = false;
            addressTextBox.Visible = false;
        }

        // Contact row is the inverse of the order/offer/inquiry-or-new test used elsewhere in this
        // method: shown only for an existing record of the six other types.
        if (GetDocument().GetObjectType() != S3ObjectType.PrijataObjednavka && GetDocument().GetObjectType() != S3ObjectType.VystavenaNabidka && GetDocument().GetObjectType() != S3ObjectType.PrijataPoptavka && !GetDocument().GetIsNewRecord())
        {
            contactLabel.Text = TextLookup.Lookup(-465332844);
            contactTextBox.Text = GetDocument().GetContactName();
        }
        else
        {
            contactLabel.Visible = false;
            contactTextBox.Visible = false;
        }

        // Payment type appears for VystavenaFaktura and the three order/offer/inquiry types, even
        // when the record is new.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura || GetDocument().GetObjectType() == S3ObjectType.PrijataObjednavka || GetDocument().GetObjectType() == S3ObjectType.VystavenaNabidka || GetDocument().GetObjectType() == S3ObjectType.PrijataPoptavka)
        {
            extraLabel.Text = TextLookup.Lookup(-465332250);
            extraTextBox.Text = GetDocument().GetPaymentType();
        }
        else
        {
            extraLabel.Visible = false;
            extraTextBox.Visible = false;
        }

        dueDateLabel.Text = TextLookup.Lookup(-465332875);
        dueDateTextBox.Text = GetDocument().GetDueDate();

        // && binds tighter than ||, so this reads as (VystavenaFaktura and not new) or
        // OstatniPohledavka; a new VystavenaFaktura skips this branch and falls into the next one.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura && !GetDocument().GetIsNewRecord() || GetDocument().GetObjectType() == S3ObjectType.OstatniPohledavka)
        {
            issueLabel.Text = TextLookup.Lookup(-465332979);
            taxLabel.Text = TextLookup.Lookup(-465332882);
            receiptLabel.Text = TextLookup.Lookup(-465332233);

            issueTextBox.Text = GetDocument().GetIssueDate();
            taxTextBox.Text = GetDocument().GetTaxDate();
            receiptTextBox.Text = GetDocument().GetReceiptDate();
        }
        else if (GetDocument().GetObjectType() == S3ObjectType.PrijataObjednavka || GetDocument().GetObjectType() == S3ObjectType.VystavenaNabidka || GetDocument().GetObjectType() == S3ObjectType.PrijataPoptavka || GetDocument().GetIsNewRecord())
        {
            issueLabel.Text = TextLookup.Lookup(-465332284);
            receiptLabel.Text = TextLookup.Lookup(-465332478);
            taxLabel.Text = TextLookup.Lookup(-465332433);

            issueTextBox.Text = GetDocument().GetPaidDate();
            taxTextBox.Text = GetDocument().GetPaymentStatus();
            receiptTextBox.Text = GetDocument().GetAdditionalInfo();
        }
        else
        {
            // Remaining types, such as Prodejka or Vydejka, hide all three rows; only the due-date
            // row, set above for every type, stays.
            issueLabel.Visible = false;
            issueTextBox.Visible = false;
            taxLabel.Visible = false;
            taxTextBox.Visible = false;
            receiptLabel.Visible = false;
            receiptTextBox.Visible = false;
        }

        // Ship date shows for an existing VystavenaFaktura and for the four goods-movement types
        // Prodejka, VystavenyDodList, Vydejka and Prevodka.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura && !GetDocument().GetIsNewRecord() || (GetDocument().GetObjectType() == S3ObjectType.Prodejka || GetDocument().GetObjectType() == S3ObjectType.VystavenyDodList || GetDocument().GetObjectType() == S3ObjectType.Vydejka || GetDocument().GetObjectType() == S3ObjectType.Prevodka))
        {
            shipLabel.Text = TextLookup.Lookup(-465332375);
            shipTextBox.Text = GetDocument().GetShipDate();
        }
        else
        {
            shipLabel.Visible = false;
            shipTextBox.Visible = false;
        }

        // Unlike the cash layout, the valid row depends only on whether GetValidUntil returns null
        // or empty, not on the type.
        if (string.IsNullOrEmpty(GetDocument().GetValidUntil()))
        {
            validLabel.Visible = false;
            validTextBox.Visible = false;
        }
        else
        {
            validLabel.Text = TextLookup.Lookup(-465332906);
            validTextBox.Text = GetDocument().GetValidUntil();
        }

        // Status row exists only for VystavenaFaktura, new or not.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura)
        {
            statusLabel.Text = TextLookup.Lookup(-465332353);
            statusTextBox.Text = GetDocument().GetStatusText();
        }
        else
        {
            statusLabel.Visible = false;
            statusTextBox.Visible = false;
        }

        // Mirrors the date-row branches: an existing invoice or OstatniPohledavka shows the posted
        // flag; the order/offer/inquiry group or a new record shows GetIsReadOnly under another
        // caption; all others hide the box.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura && !GetDocument().GetIsNewRecord() || GetDocument().GetObjectType() == S3ObjectType.OstatniPohledavka)
        {
            postedCheckBox.Text = TextLookup.Lookup(-465332414);
            postedCheckBox.Checked = GetDocument().GetIsPosted();
        }
        else if (GetDocument().GetObjectType() == S3ObjectType.PrijataObjednavka || GetDocument().GetObjectType() == S3ObjectType.VystavenaNabidka || GetDocument().GetObjectType() == S3ObjectType.PrijataPoptavka || GetDocument().GetIsNewRecord())
        {
            postedCheckBox.Text = TextLookup.Lookup(-465332387);
            postedCheckBox.Checked = GetDocument().GetIsReadOnly();
        }
        else
        {
            postedCheckBox.Visible = false;
        }

        noteLabel.Text = TextLookup.Lookup(-465332553);
        noteTextBox.Text = GetDocument().GetNote();

        // The symbol box shows the order number for the same four types that show the payment
        // type, and the variable symbol otherwise.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura || GetDocument().GetObjectType() == S3ObjectType.PrijataObjednavka || GetDocument().GetObjectType() == S3ObjectType.VystavenaNabidka || GetDocument().GetObjectType() == S3ObjectType.PrijataPoptavka)
        {
            symbolLabel.Text = TextLookup.Lookup(-465334110);
            symbolTextBox.Text = GetDocument().GetOrderNumber();
        }
        else
        {
            symbolLabel.Text = TextLookup.Lookup(-465332580);
            symbolTextBox.Text = GetDocument().GetVariableSymbol();
        }

        // The text button stays visible only for the three order/offer/inquiry types or a new
        // record; the print button is never changed here, so it keeps its designer visibility.
        if (GetDocument().GetObjectType() != S3ObjectType.PrijataObjednavka && GetDocument().GetObjectType() != S3ObjectType.VystavenaNabidka && GetDocument().GetObjectType() != S3ObjectType.PrijataPoptavka && !GetDocument().GetIsNewRecord())
        {
            textButton.Visible = false;
        }

        // OstatniPohledavka keeps only the main tab; every other issued type keeps all three and
        // gets captions for them.
        if (GetDocument().GetObjectType() == S3ObjectType.OstatniPohledavka)
        {
            mainTabPage.Text = TextLookup.Lookup(-465332497);

            totalsTabControl.TabPages.Remove(localTabPage);
            totalsTabControl.TabPages.Remove(accountTabPage);
        }
        else
        {
            mainTabPage.Text = TextLookup.Lookup(-465334113);

            localTabPage.Text = TextLookup.Lookup(-465334044);
            accountTabPage.Text = TextLookup.Lookup(-465334075);
        }

        // All three tab pages' boxes are filled even when pages were removed above; filling them
        // is harmless because they are not shown.
        constantTextBox.Text = GetDocument().GetConstantSymbol();
        specificTextBox.Text = GetDocument().GetSpecificSymbol();
        branchTextBox.Text = GetDocument().GetBranchCode();
        costCentreTextBox.Text = GetDocument().GetCostCentre();
        currencyTextBox.Text = GetDocument().GetCurrencyCode();
        paymentTermsTextBox.Text = GetDocument().GetPaymentTerms();
        deliveryTermsTextBox.Text = GetDocument().GetDeliveryTerms();
        contactPhoneTextBox.Text = GetDocument().GetContactPhone();
        contactEmailTextBox.Text = GetDocument().GetContactEmail();
        billingAddressTextBox.Text = GetDocument().GetBillingAddress();
        shippingAddressTextBox.Text = GetDocument().GetShippingAddress();
        taxRegimeTextBox.Text = GetDocument().GetTaxRegime();
        discountTextBox.Text = GetDocument().GetDiscountText();
        languageTextBox.Text = GetDocument().GetLanguageCode();
        unitTextBox.Text = GetDocument().GetUnitName();
        serialTextBox.Text = GetDocument().GetSerialNumber();
        lotTextBox.Text = GetDocument().GetLotNumber();
        packagingTextBox.Text = GetDocument().GetPackaging();
        internalNoteTextBox.Text = GetDocument().GetInternalNote();
        categoryTextBox.Text = GetDocument().GetCategoryCode();

        // Subject, account and owner show only for VystavenaFaktura and OstatniPohledavka.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura || GetDocument().GetObjectType() == S3ObjectType.OstatniPohledavka)
        {
            subjectLabel.Text = TextLookup.Lookup(-465334232);
            accountLabel.Text = TextLookup.Lookup(-465332518);
            ownerLabel.Text = TextLookup.Lookup(-465332697);

            subjectTextBox.Text = GetDocument().GetSubjectName();
            accountTextBox.Text = GetDocument().GetAccountCode();
            ownerTextBox.Text = GetDocument().GetOwnerName();
        }
        else
        {
            subjectLabel.Visible = false;
            subjectTextBox.Visible = false;
            accountLabel.Visible = false;
            accountTextBox.Visible = false;
            ownerLabel.Visible = false;
            ownerTextBox.Visible = false;
        }

        // Runs after the block above and hides account and owner again for any new record, so a
        // new VystavenaFaktura shows the subject row but not these two.
        if (GetDocument().GetIsNewRecord())
        {
            accountLabel.Visible = false;
            accountTextBox.Visible = false;
            ownerLabel.Visible = false;
            ownerTextBox.Visible = false;
        }

        // Audit captions and values are set for every issued type; this layout has no branch that
        // hides them.
        createdByLabel.Text = TextLookup.Lookup(-465332736);
        modifiedByLabel.Text = TextLookup.Lookup(-465332631);
        approvedByLabel.Text = TextLookup.Lookup(-465332613);

        modifiedByTextBox.Text = GetDocument().GetModifiedBy();
        approvedByTextBox.Text = GetDocument().GetApprovedBy();
        createdByTextBox.Text = GetDocument().GetCreatedBy();

        // Called last so FillSummary can set the title from the final state.
        FillSummary();
    }

    /// <summary>
    /// Fills the form for a received invoice, other liability, issued order, received delivery note, receipt slip, production, received offer or issued inquiry
    /// </summary>
    private void FillReceivedDocument()
    {
        numberLabel.Text = TextLookup.Lookup(-465333124);
        numberTextBox.Text = GetDocument().GetDocumentNumber();

        dateLabel.Text = TextLookup.Lookup(-465333153);
        dateTextBox.Text = GetDocument().GetCounterpartyName();

        // Party row: hidden for the three order/offer/inquiry types, report title for the three
        // goods-receipt types, remark for PrijataFaktura and OstatniZavazek.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaObjednavka || GetDocument().GetObjectType() == S3ObjectType.PrijataNabidka || GetDocument().GetObjectType() == S3ObjectType.VystavenaPoptavka)
        {
            partyLabel.Visible = false;
            partyTextBox.Visible = false;
        }
        else if (GetDocument().GetObjectType() == S3ObjectType.PrijatyDodList || GetDocument().GetObjectType() == S3ObjectType.Prijemka || GetDocument().GetObjectType() == S3ObjectType.Vyrobka)
        {
            partyTextBox.Text = GetDocument().GetReportTitle();
            partyLabel.Text = TextLookup.Lookup(-465332336);
        }
        else
        {
            partyTextBox.Text = GetDocument().GetRemark();
            partyLabel.Text = TextLookup.Lookup(-465332829);
        }

        // The due slot changes meaning per group: payment type, remark, or partner code. The
        // remark may therefore appear in this row instead of the party row.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaObjednavka || GetDocument().GetObjectType() == S3ObjectType.PrijataNabidka || GetDocument().GetObjectType() == S3ObjectType.VystavenaPoptavka)
        {
            dueLabel.Text = TextLookup.Lookup(-465334216);
            dueTextBox.Text = GetDocument().GetPaymentType();
        }
        else if (GetDocument().GetObjectType() == S3ObjectType.PrijatyDodList || GetDocument().GetObjectType() == S3ObjectType.Prijemka || GetDocument().GetObjectType() == S3ObjectType.Vyrobka)
        {
            dueLabel.Text = TextLookup.Lookup(-465332307);
            dueTextBox.Text = GetDocument().GetRemark();
        }
        else
        {
            dueLabel.Text = TextLookup.Lookup(-465332858);
            dueTextBox.Text = GetDocument().GetPartnerCode();
        }

        // Contact row hides only for the three order/offer/inquiry types; unlike the issued
        // layout, GetIsNewRecord is not checked here.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaObjednavka || GetDocument().GetObjectType() == S3ObjectType.PrijataNabidka || GetDocument().GetObjectType() == S3ObjectType.VystavenaPoptavka)
        {
            contactLabel.Visible = false;
            contactTextBox.Visible = false;
        }
        else
        {
            contactLabel.Text = TextLookup.Lookup(-465332844);
            contactTextBox.Text = GetDocument().GetContactName();
        }

        // Delivery address only for PrijataFaktura and OstatniZavazek.
        if (GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura || GetDocument().GetObjectType() == S3ObjectType.OstatniZavazek)
        {
            addressLabel.Text = TextLookup.Lookup(-465332340);
            addressTextBox.Text = GetDocument().GetDeliveryAddress();
        }
        else
        {
            addressLabel.Visible = false;
            addressTextBox.Visible = false;
        }

        // Payment type in the extra row only for PrijataFaktura.
        if (GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura)
        {
            extraLabel.Text = TextLookup.Lookup(-465334216);
            extraTextBox.Text = GetDocument().GetPaymentType();
        }
        else
        {
            extraLabel.Visible = false;
            extraTextBox.Visible = false;
        }

        dueDateLabel.Text = TextLookup.Lookup(-465332875);
        dueDateTextBox.Text = GetDocument().GetDueDate();

        // Parsed as (PrijataFaktura and not new) or OstatniZavazek because && binds tighter than
        // ||.
        if (GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura && !GetDocument().GetIsNewRecord() || GetDocument().GetObjectType() == S3ObjectType.OstatniZavazek)
        {
            issueLabel.Text = TextLookup.Lookup(-465332979);
            taxLabel.Text = TextLookup.Lookup(-465332882);
            receiptLabel.Text = TextLookup.Lookup(-465332233);

            issueTextBox.Text = GetDocument().GetIssueDate();
            taxTextBox.Text = GetDocument().GetTaxDate();
            receiptTextBox.Text = GetDocument().GetReceiptDate();
        }
        else if (GetDocument().GetObjectType() == S3ObjectType.VystavenaObjednavka || GetDocument().GetObjectType() == S3ObjectType.PrijataNabidka || GetDocument().GetObjectType() == S3ObjectType.VystavenaPoptavka || GetDocument().GetIsNewRecord())
        {
            taxLabel.Text = TextLookup.Lookup(-465332433);
            issueLabel.Text = TextLookup.Lookup(-465332284);
            receiptLabel.Text = TextLookup.Lookup(-465332478);

            issueTextBox.Text = GetDocument().GetPaidDate();
            taxTextBox.Text = GetDocument().GetPaymentStatus();
            receiptTextBox.Text = GetDocument().GetAdditionalInfo();
        }
        else
        {
            issueLabel.Visible = false;
            issueTextBox.Visible = false;
            taxLabel.Visible = false;
            taxTextBox.Visible = false;
            receiptLabel.Visible = false;
            receiptTextBox.Visible = false;
        }

        // Ship date shows for an existing PrijataFaktura and for PrijatyDodList, Prijemka and
        // Vyrobka.
        if (GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura && !GetDocument().GetIsNewRecord() || (GetDocument().GetObjectType() == S3ObjectType.PrijatyDodList || GetDocument().GetObjectType() == S3ObjectType.Prijemka || GetDocument().GetObjectType() == S3ObjectType.Vyrobka))
        {
            shipLabel.Text = TextLookup.Lookup(-465332375);
            shipTextBox.Text = GetDocument().GetShipDate();
        }
        else
        {
            shipLabel.Visible = false;
            shipTextBox.Visible = false;
        }

        if (string.IsNullOrEmpty(GetDocument().GetValidUntil()))
        {
            validLabel.Visible = false;
            validTextBox.Visible = false;
        }
        else
        {
            validLabel.Text = TextLookup.Lookup(-465332906);
            validTextBox.Text = GetDocument().GetValidUntil();
        }

        // Status row only for PrijataFaktura, regardless of GetIsNewRecord.
        if (GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura)
        {
            statusLabel.Text = TextLookup.Lookup(-465332353);
            statusTextBox.Text = GetDocument().GetStatusText();
        }
        else
        {
            statusLabel.Visible = false;
            statusTextBox.Visible = false;
        }

        // Unlike the issued layout there is no read-only variant; every case but an existing
        // PrijataFaktura or OstatniZavazek hides the check box.
        if (GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura && !GetDocument().GetIsNewRecord() || GetDocument().GetObjectType() == S3ObjectType.OstatniZavazek)
        {
            postedCheckBox.Text = TextLookup.Lookup(-465332414);
            postedCheckBox.Checked = GetDocument().GetIsPosted();
        }
        else
        {
            postedCheckBox.Visible = false;
        }

        noteLabel.Text = TextLookup.Lookup(-465332553);
        noteTextBox.Text = GetDocument().GetNote();

        // Order number for the three order/offer/inquiry types, variable symbol for the rest.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaObjednavka || GetDocument().GetObjectType() == S3ObjectType.PrijataNabidka || GetDocument().GetObjectType() == S3ObjectType.VystavenaPoptavka)
        {
            symbolLabel.Text = TextLookup.Lookup(-465334110);
            symbolTextBox.Text = GetDocument().GetOrderNumber();
        }
        else
        {
            symbolLabel.Text = TextLookup.Lookup(-465332580);
            symbolTextBox.Text = GetDocument().GetVariableSymbol();
        }

        // Text button stays only for the three order/offer/inquiry types.
        if (GetDocument().GetObjectType() != S3ObjectType.VystavenaObjednavka && GetDocument().GetObjectType() != S3ObjectType.PrijataNabidka && GetDocument().GetObjectType() != S3ObjectType.VystavenaPoptavka)
        {
            textButton.Visible = false;
        }

        // Print button stays for the three order/offer/inquiry types plus PrijatyDodList, so those
        // four reach ShowPrintOptions.
        if (GetDocument().GetObjectType() != S3ObjectType.VystavenaObjednavka && GetDocument().GetObjectType() != S3ObjectType.PrijataNabidka && GetDocument().GetObjectType() != S3ObjectType.VystavenaPoptavka && GetDocument().GetObjectType() != S3ObjectType.PrijatyDodList)
        {
            printButton.Visible = false;
        }

        // OstatniZavazek keeps only the main tab; the other types keep main and account pages, and
        // localTabPage is always removed in this layout.
        if (GetDocument().GetObjectType() == S3ObjectType.OstatniZavazek)
        {
            mainTabPage.Text = TextLookup.Lookup(-465332497);

            totalsTabControl.TabPages.Remove(localTabPage);
            totalsTabControl.TabPages.Remove(accountTabPage);
        }
        else
        {
            mainTabPage.Text = TextLookup.Lookup(-465334247);

            accountTabPage.Text = TextLookup.Lookup(-465334075);
            totalsTabControl.TabPages.Remove(localTabPage);
        }

        constantTextBox.Text = GetDocument().GetConstantSymbol();
        specificTextBox.Text = GetDocument().GetSpecificSymbol();
        branchTextBox.Text = GetDocument().GetBranchCode();
        costCentreTextBox.Text = GetDocument().GetCostCentre();
        currencyTextBox.Text = GetDocument().GetCurrencyCode();
        paymentTermsTextBox.Text = GetDocument().GetPaymentTerms();
        deliveryTermsTextBox.Text = GetDocument().GetDeliveryTerms();
        contactPhoneTextBox.Text = GetDocument().GetContactPhone();
        contactEmailTextBox.Text = GetDocument().GetContactEmail();
        billingAddressTextBox.Text = GetDocument().GetBillingAddress();
        shippingAddressTextBox.Text = GetDocument().GetShippingAddress();
        taxRegimeTextBox.Text = GetDocument().GetTaxRegime();
        discountTextBox.Text = GetDocument().GetDiscountText();
        languageTextBox.Text = GetDocument().GetLanguageCode();
        unitTextBox.Text = GetDocument().GetUnitName();
        serialTextBox.Text = GetDocument().GetSerialNumber();
        lotTextBox.Text = GetDocument().GetLotNumber();
        packagingTextBox.Text = GetDocument().GetPackaging();
        internalNoteTextBox.Text = GetDocument().GetInternalNote();
        categoryTextBox.Text = GetDocument().GetCategoryCode();

        // Subject, account and owner show only for PrijataFaktura and OstatniZavazek.
        if (GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura || GetDocument().GetObjectType() == S3ObjectType.OstatniZavazek)
        {
            subjectLabel.Text = TextLookup.Lookup(-465334232);
            accountLabel.Text = TextLookup.Lookup(-465332518);
            ownerLabel.Text = TextLookup.Lookup(-465332697);

            subjectTextBox.Text = GetDocument().GetSubjectName();
            accountTextBox.Text = GetDocument().GetAccountCode();
            ownerTextBox.Text = GetDocument().GetOwnerName();
        }
        else
        {
            subjectLabel.Visible = false;
            subjectTextBox.Visible = false;
            accountLabel.Visible = false;
            accountTextBox.Visible = false;
            ownerLabel.Visible = false;
            ownerTextBox.Visible = false;
        }

        // Hides account and owner again for a new record after the block above, overriding it for
        // a new PrijataFaktura.
        if (GetDocument().GetIsNewRecord())
        {
            accountLabel.Visible = false;
            accountTextBox.Visible = false;
            ownerLabel.Visible = false;
            ownerTextBox.Visible = false;
        }

        createdByLabel.Text = TextLookup.Lookup(-465332736);
        modifiedByLabel.Text = TextLookup.Lookup(-465332631);
        approvedByLabel.Text = TextLookup.Lookup(-465332613);

        modifiedByTextBox.Text = GetDocument().GetModifiedBy();
        approvedByTextBox.Text = GetDocument().GetApprovedBy();
        createdByTextBox.Text = GetDocument().GetCreatedBy();

        // Called last, as in the other fill methods.
        FillSummary();
    }

    /// <summary>
    /// Fills the rate breakdown, totals, item rows and window title
    /// </summary>
    private void FillSummary()
    {
        // A non-empty report title on the summary switches every amount below to the Alternate
        // values; null or empty keeps the base ones.
        bool useAlternate = !string.IsNullOrEmpty(GetDocument().GetSummary().GetReportTitle());

        // pathLabel is filled first because the amount line below reuses its text.
        pathLabel.Text = GetDocument().GetSelectedPath();

        Label rateLabel = null;
        Label baseLabel = null;
        Label taxLabelInRow = null;
        Label totalLabelInRow = null;

        // Handles exactly seven rows, indices 0 to 6, matching the 28 designer labels. Summary
        // rows beyond the seventh are not shown. Example: with 2 rows, indices 0 and 1 are filled
        // and 2 to 6 are hidden.
        for (int i = 0; i <= 6; i++)
        {
            // Looks each label up by a name built from a looked-up format and the index, searching
            // child controls recursively; [0] throws IndexOutOfRangeException if no control has
            // that name, so the format must match the designer Name values.
            rateLabel = (Label)this.Controls.Find(string.Format(TextLookup.Lookup(-465334167), i.ToString()), true)[0];
            baseLabel = (Label)this.Controls.Find(string.Format(TextLookup.Lookup(-465334158), i.ToString()), true)[0];
            taxLabelInRow = (Label)this.Controls.Find(string.Format(TextLookup.Lookup(-465334207), i.ToString()), true)[0];
            totalLabelInRow = (Label)this.Controls.Find(string.Format(TextLookup.Lookup(-465334191), i.ToString()), true)[0];

            // Rows the summary does not have are hidden rather than cleared; nothing sets them
            // visible again, which holds because the form fills once per Load.
            if (i < GetDocument().GetSummary().GetRows().Count)
            {
                PaymentBreakdown breakdown = GetDocument().GetSummary().GetRows()[i];

                // Rate text is the row's Rate formatted with a looked-up numeric format, then
                // wrapped in a second looked-up format.
                rateLabel.Text = string.Format(TextLookup.Lookup(-465333829), breakdown.Rate.ToString(TextLookup.Lookup(-465333833)));
                baseLabel.Text = useAlternate ? DateConverter.FormatAmount(breakdown.AlternateBase) : DateConverter.FormatAmount(breakdown.Base);
                taxLabelInRow.Text = useAlternate ? DateConverter.FormatAmount(breakdown.AlternateTax) : DateConverter.FormatAmount(breakdown.Tax);
                totalLabelInRow.Text = useAlternate ? DateConverter.FormatAmount(breakdown.AlternateTotal) : DateConverter.FormatAmount(breakdown.Total);
            }
            else
            {
                rateLabel.Visible = false;
                baseLabel.Visible = false;
                taxLabelInRow.Visible = false;
                totalLabelInRow.Visible = false;
            }
        }

        // The three totals follow the same useAlternate switch as the rows, so row and total
        // figures always come from the same set.
        totalLabel1.Text = useAlternate ? DateConverter.FormatAmount(GetDocument().GetSummary().GetAlternateBaseTotal()) : DateConverter.FormatAmount(GetDocument().GetSummary().GetBaseTotal());
        totalLabel2.Text = useAlternate ? DateConverter.FormatAmount(GetDocument().GetSummary().GetAlternateTaxTotal()) : DateConverter.FormatAmount(GetDocument().GetSummary().GetTaxTotal());
        totalLabel3.Text = useAlternate ? DateConverter.FormatAmount(GetDocument().GetSummary().GetAlternateCombinedTotal()) : DateConverter.FormatAmount(GetDocument().GetSummary().GetCombinedTotal());

        // Amount line appears only for the four invoice and receivable/liability types; it formats
        // GetTotalAmount and appends pathLabel.Text through a two-placeholder format.
        if (GetDocument().GetObjectType() == S3ObjectType.VystavenaFaktura || GetDocument().GetObjectType() == S3ObjectType.OstatniPohledavka || GetDocument().GetObjectType() == S3ObjectType.PrijataFaktura || GetDocument().GetObjectType() == S3ObjectType.OstatniZavazek)
        {
            amountLabel.Text = string.Format(TextLookup.Lookup(-465333876), DateConverter.FormatAmount(GetDocument().GetTotalAmount()), pathLabel.Text);
        }
        else
        {
            amountLabel.Visible = false;
            amountCaptionLabel.Visible = false;
        }

        // Null or empty print template clears the label; otherwise template and print format are
        // combined by a looked-up format.
        if (string.IsNullOrEmpty(GetDocument().GetPrintTemplate()))
        {
            printInfoLabel.Text = string.Empty;
        }
        else
        {
            printInfoLabel.Text = string.Format(TextLookup.Lookup(-465333858), GetDocument().GetPrintTemplate(), GetDocument().GetPrintFormat());
        }

        // With no item rows the whole items panel is hidden, which also removes the row-detail
        // button and the grid from reach. A missing table name would make Tables[...] null and
        // throw here.
        if (GetDocument().GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Count < 1)
        {
            itemsPanel.Visible = false;
        }
        else
        {
            // The grid is bound through a BindingSource so ShowRowDetail can read Current as a
            // DataRowView.
            BindingSource itemsSource = new BindingSource();

            itemsSource.DataSource = GetDocument().GetDataSet().Tables[TextLookup.Lookup(-465328582)];

            // Turning off generation keeps only the designer columns, which bind by
            // DataPropertyName.
            itemsGrid.AutoGenerateColumns = false;

            itemsGrid.Font = this.Font;
            // Set before DataSource so the bound rows are created at 22 pixels instead of the
            // designer's 19.
            itemsGrid.RowTemplate.Height = 22;

            itemsGrid.DataSource = itemsSource;
        }

        // Every type routed by LoadDocument has a case here. PrijataFaktura and VystavenaFaktura
        // pick between two titles by GetIsNewRecord in opposite operand order, and the cash and
        // bank types pick by GetIsFixedDate.
        switch (GetDocument().GetObjectType())
        {
            case S3ObjectType.OstatniPohledavka:

                this.Text = TextLookup.Lookup(-465333763);
                break;

            case S3ObjectType.OstatniZavazek:

                this.Text = TextLookup.Lookup(-465333822);
                break;

            case S3ObjectType.PrijataFaktura:

                this.Text = !GetDocument().GetIsNewRecord() ? TextLookup.Lookup(-465333796) : TextLookup.Lookup(-465333967);
                break;

            case S3ObjectType.PrijataObjednavka:

                this.Text = TextLookup.Lookup(-465333896);
                break;

            case S3ObjectType.PrijatyDodList:

                this.Text = TextLookup.Lookup(-465333929);
                break;

            case S3ObjectType.Prodejka:

                this.Text = TextLookup.Lookup(-465333632);
                break;

            case S3ObjectType.VystavenaFaktura:

                this.Text = GetDocument().GetIsNewRecord() ? TextLookup.Lookup(-465333520) : TextLookup.Lookup(-465333528);
                break;

            case S3ObjectType.VystavenaObjednavka:

                this.Text = TextLookup.Lookup(-465333551);
                break;

            case S3ObjectType.VystavenyDodList:

                this.Text = TextLookup.Lookup(-465333700);
                break;

            case S3ObjectType.Vydejka:

                this.Text = TextLookup.Lookup(-465333736);
                break;

            case S3ObjectType.Prijemka:

                this.Text = TextLookup.Lookup(-465333654);
                break;

            case S3ObjectType.Prevodka:

                this.Text = TextLookup.Lookup(-465333635);
                break;

            case S3ObjectType.Vyrobka:

                this.Text = TextLookup.Lookup(-465333692);
                break;

            case S3ObjectType.PokladniDoklad:

                this.Text = !GetDocument().GetIsFixedDate() ? TextLookup.Lookup(-465333674) : TextLookup.Lookup(-465333327);
                break;

            case S3ObjectType.BankovniDoklad:

                this.Text = !GetDocument().GetIsFixedDate() ? TextLookup.Lookup(-465333256) : TextLookup.Lookup(-465333285);
                break;

            case S3ObjectType.InterniDoklad:

                this.Text = TextLookup.Lookup(-465333502);
                break;

            case S3ObjectType.VystavenaNabidka:

                this.Text = TextLookup.Lookup(-465333481);
                break;

            case S3ObjectType.PrijataPoptavka:

                this.Text = TextLookup.Lookup(-465333377);
                break;

            case S3ObjectType.PrijataNabidka:

                this.Text = TextLookup.Lookup(-465333418);
                break;

            case S3ObjectType.VystavenaPoptavka:

                this.Text = TextLookup.Lookup(-465331061);
                break;
        }

        // Appends a common looked-up suffix to whichever title was chosen.
        this.Text += TextLookup.Lookup(-465331056);
    }

    /// <summary>
    /// Close button click handler
    /// </summary>
    private void CloseButton_Click(object sender, System.EventArgs e)
    {
        // Delegates so that Escape, through PerformClick, and the button share one closing path.
        CloseForm();
    }

    /// <summary>
    /// Closes the window
    /// </summary>
    private void CloseForm()
    {
        // Setting DialogResult closes the form when it was shown with ShowDialog; no other state
        // is written back to the model.
        this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Form load handler
    /// </summary>
    private void DocumentForm_Load(object sender, System.EventArgs e)
    {
        // Filling runs at Load, not in the constructor, so SetDocument can be called between
        // construction and display.
        LoadDocument();
    }

    /// <summary>
    /// Form key handler
    /// </summary>
    private void DocumentForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Escape closes the window
        if (e.KeyCode == Keys.Escape)
            closeButton.PerformClick();
    }

    /// <summary>
    /// Reverts the check box click so the value stays read-only
    /// </summary>
    private void PostedCheckBox_Click(object sender, System.EventArgs e)
    {
        // With AutoCheck on, CheckBox toggles Checked before raising Click, so flipping it back
        // restores the value set by the fill methods.
        postedCheckBox.Checked = !postedCheckBox.Checked;
    }

    /// <summary>
    /// Print button click handler
    /// </summary>
    private void PrintButton_Click(object sender, System.EventArgs e)
    {
        // Wired in InitializeComponent; reachable only where the fill methods left the print
        // button visible.
        ShowPrintOptions();
    }

    /// <summary>
    /// Opens the options dialog for the document
    /// </summary>
    private void ShowPrintOptions()
    {
        // Builds filter options from the model. VystavenaFaktura gets a name, a code and active
        // true; every other type gets only a name and active false.
        FilterOptions options = new FilterOptions();
        S3ObjectType objectType = GetDocument().GetObjectType();

        if (objectType == S3ObjectType.VystavenaFaktura)
        {
            options.SetName(TextLookup.Lookup(-465330993));
            options.SetCode(TextLookup.Lookup(-465330983));
            options.SetIsActive(true);
        }
        else
        {
            // Uses the same lookup as the print button's caption.
            options.SetName(TextLookup.Lookup(-465331153));
            options.SetIsActive(false);
        }

        // Passes four model values into the options as written: supplier ref to SetCategory,
        // customer ref to SetRegion, project code to SetOwner and warehouse code to SetStatus.
        options.SetCategory(GetDocument().GetSupplierRef());
        options.SetRegion(GetDocument().GetCustomerRef());
        options.SetOwner(GetDocument().GetProjectCode());
        options.SetStatus(GetDocument().GetWarehouseCode());

        // Opening the dialog is the last step, after all setters, so it sees the complete options.
        options.ShowFilterDialog();
    }

    /// <summary>
    /// Text button click handler
    /// </summary>
    private void TextButton_Click(object sender, System.EventArgs e)
    {
        ShowText();
    }

    /// <summary>
    /// Opens the text window for the document
    /// </summary>
    private void ShowText()
    {
        // The text source is built from the variable symbol only, whatever the symbol box showed
        // for this type.
        TextSource source = new TextSource(GetDocument().GetVariableSymbol());

        source.ShowEditor();
    }

    /// <summary>
    /// Row detail button click handler
    /// </summary>
    private void RowDetailButton_Click(object sender, System.EventArgs e)
    {
        ShowRowDetail();
    }

    /// <summary>
    /// Opens the detail window for the selected item row
    /// </summary>
    private void ShowRowDetail()
    {
        // Relies on FillSummary having bound a BindingSource; the current row's underlying DataRow
        // and the document model build the row detail.
        DocumentRowModel row = new DocumentRowModel(GetDocument(), ((System.Data.DataRowView)((BindingSource)this.itemsGrid.DataSource).Current).Row);

        row.ShowEditor();
    }

    /// <summary>
    /// Opens the row detail on a double click on an item row
    /// </summary>
    private void ItemsGrid_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
    {
        // Header row
        if (e.RowIndex == -1)
            return;

        // Routes through the toolbar button so mouse, Enter and Alt+O share one path to
        // ShowRowDetail.
        this.rowDetailButton.PerformClick();
    }

    /// <summary>
    /// Opens the row detail on the Enter key
    /// </summary>
    private void ItemsGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Enter in the grid opens the detail for the current row.
        if (e.KeyChar == (char)Keys.Return)
            this.rowDetailButton.PerformClick();
    }

    /// <summary>
    /// Grid key handler
    /// </summary>
    private void ItemsGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Marking Return handled stops the grid from acting on Enter itself, such as moving to the
        // next row; the KeyPress handler above still opens the detail.
        if (e.Handled == false && e.KeyCode == Keys.Return)
            e.Handled = true;

        // Alt+O is a second keyboard shortcut for the row detail.
        if (e.Alt)
        {
            if (e.KeyCode == Keys.O)
                this.rowDetailButton.PerformClick();
        }
    }

    /// <summary>
    /// Releases the components
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Releases the components container only on explicit disposal, not from a finalizer, and
        // only when it was assigned.
        if (disposing && components != null)
            components.Dispose();
        // Always calls the base so the form's controls are released even when components is null.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Initializes the form controls
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentForm));
        System.Windows.Forms.DataGridViewCellStyle quantityStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle priceStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle vatRateStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle unitPriceStyle = new System.Windows.Forms.DataGridViewCellStyle();

        this.mainToolStrip = new System.Windows.Forms.ToolStrip();
        this.closeButton = new System.Windows.Forms.ToolStripButton();
        this.printButton = new System.Windows.Forms.ToolStripButton();
        this.textButton = new System.Windows.Forms.ToolStripButton();
        this.topPanel = new System.Windows.Forms.Panel();
        this.summaryPanel = new System.Windows.Forms.Panel();
        this.rateRowsPanel = new System.Windows.Forms.Panel();
        this.rate6Label = new System.Windows.Forms.Label();
        this.total6Label = new System.Windows.Forms.Label();
        this.tax6Label = new System.Windows.Forms.Label();
        this.base6Label = new System.Windows.Forms.Label();
        this.rate5Label = new System.Windows.Forms.Label();
        this.total5Label = new System.Windows.Forms.Label();
        this.tax5Label = new System.Windows.Forms.Label();
        this.base5Label = new System.Windows.Forms.Label();
        this.rate4Label = new System.Windows.Forms.Label();
        this.total4Label = new System.Windows.Forms.Label();
        this.tax4Label = new System.Windows.Forms.Label();
        this.base4Label = new System.Windows.Forms.Label();
        this.rate3Label = new System.Windows.Forms.Label();
        this.total3Label = new System.Windows.Forms.Label();
        this.tax3Label = new System.Windows.Forms.Label();
        this.base3Label = new System.Windows.Forms.Label();
        this.rate2Label = new System.Windows.Forms.Label();
        this.total2Label = new System.Windows.Forms.Label();
        this.tax2Label = new System.Windows.Forms.Label();
        this.base2Label = new System.Windows.Forms.Label();
        this.rate1Label = new System.Windows.Forms.Label();
        this.total1Label = new System.Windows.Forms.Label();
        this.tax1Label = new System.Windows.Forms.Label();
        this.base1Label = new System.Windows.Forms.Label();
        this.rate0Label = new System.Windows.Forms.Label();
        this.total0Label = new System.Windows.Forms.Label();
        this.tax0Label = new System.Windows.Forms.Label();
        this.base0Label = new System.Windows.Forms.Label();
        this.printInfoLabel = new System.Windows.Forms.Label();
        this.amountLabel = new System.Windows.Forms.Label();
        this.amountCaptionLabel = new System.Windows.Forms.Label();
        this.totalCaptionLabel = new System.Windows.Forms.Label();
        this.totalLabel1 = new System.Windows.Forms.Label();
        this.totalLabel2 = new System.Windows.Forms.Label();
        this.totalLabel3 = new System.Windows.Forms.Label();
        this.pathLabel = new System.Windows.Forms.Label();
        this.headerLabel1 = new System.Windows.Forms.Label();
        this.headerLabel2 = new System.Windows.Forms.Label();
        this.headerLabel3 = new System.Windows.Forms.Label();
        this.signaturePanel = new System.Windows.Forms.Panel();
        this.approvedByLabel = new System.Windows.Forms.Label();
        this.modifiedByLabel = new System.Windows.Forms.Label();
        this.createdByLabel = new System.Windows.Forms.Label();
        this.approvedByTextBox = new System.Windows.Forms.TextBox();
        this.modifiedByTextBox = new System.Windows.Forms.TextBox();
        this.createdByTextBox = new System.Windows.Forms.TextBox();
        this.ownerLabel = new System.Windows.Forms.Label();
        this.ownerTextBox = new System.Windows.Forms.TextBox();
        this.accountTextBox = new System.Windows.Forms.TextBox();
        this.accountLabel = new System.Windows.Forms.Label();
        this.subjectTextBox = new System.Windows.Forms.TextBox();
        this.subjectLabel = new System.Windows.Forms.Label();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.categoryTextBox = new System.Windows.Forms.TextBox();
        this.internalNoteTextBox = new System.Windows.Forms.TextBox();
        this.internalNoteLabel = new System.Windows.Forms.Label();
        this.totalsTabControl = new System.Windows.Forms.TabControl();
        this.mainTabPage = new System.Windows.Forms.TabPage();
        this.currencyTextBox = new System.Windows.Forms.TextBox();
        this.paymentTermsTextBox = new System.Windows.Forms.TextBox();
        this.costCentreTextBox = new System.Windows.Forms.TextBox();
        this.branchTextBox = new System.Windows.Forms.TextBox();
        this.specificTextBox = new System.Windows.Forms.TextBox();
        this.constantTextBox = new System.Windows.Forms.TextBox();
        this.localTabPage = new System.Windows.Forms.TabPage();
        this.shippingAddressTextBox = new System.Windows.Forms.TextBox();
        this.taxRegimeTextBox = new System.Windows.Forms.TextBox();
        this.billingAddressTextBox = new System.Windows.Forms.TextBox();
        this.contactEmailTextBox = new System.Windows.Forms.TextBox();
        this.contactPhoneTextBox = new System.Windows.Forms.TextBox();
        this.deliveryTermsTextBox = new System.Windows.Forms.TextBox();
        this.accountTabPage = new System.Windows.Forms.TabPage();
        this.lotTextBox = new System.Windows.Forms.TextBox();
        this.packagingTextBox = new System.Windows.Forms.TextBox();
        this.serialTextBox = new System.Windows.Forms.TextBox();
        this.unitTextBox = new System.Windows.Forms.TextBox();
        this.languageTextBox = new System.Windows.Forms.TextBox();
        this.discountTextBox = new System.Windows.Forms.TextBox();
        this.symbolPanel = new System.Windows.Forms.Panel();
        this.symbolTextBox = new System.Windows.Forms.TextBox();
        this.symbolLabel = new System.Windows.Forms.Label();
        this.statusPanel = new System.Windows.Forms.Panel();
        this.noteLabel = new System.Windows.Forms.Label();
        this.noteTextBox = new System.Windows.Forms.TextBox();
        this.postedCheckBox = new System.Windows.Forms.CheckBox();
        this.statusTextBox = new System.Windows.Forms.TextBox();
        this.statusLabel = new System.Windows.Forms.Label();
        this.datesPanel = new System.Windows.Forms.Panel();
        this.datesGroupBox = new System.Windows.Forms.GroupBox();
        this.validLabel = new System.Windows.Forms.Label();
        this.validTextBox = new System.Windows.Forms.TextBox();
        this.shipLabel = new System.Windows.Forms.Label();
        this.shipTextBox = new System.Windows.Forms.TextBox();
        this.receiptLabel = new System.Windows.Forms.Label();
        this.receiptTextBox = new System.Windows.Forms.TextBox();
        this.taxLabel = new System.Windows.Forms.Label();
        this.taxTextBox = new System.Windows.Forms.TextBox();
        this.dueDateLabel = new System.Windows.Forms.Label();
        this.dueDateTextBox = new System.Windows.Forms.TextBox();
        this.issueTextBox = new System.Windows.Forms.TextBox();
        this.issueLabel = new System.Windows.Forms.Label();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.extraLabel = new System.Windows.Forms.Label();
        this.addressLabel = new System.Windows.Forms.Label();
        this.contactLabel = new System.Windows.Forms.Label();
        this.dueLabel = new System.Windows.Forms.Label();
        this.partyLabel = new System.Windows.Forms.Label();
        this.dateLabel = new System.Windows.Forms.Label();
        this.extraTextBox = new System.Windows.Forms.TextBox();
        this.addressTextBox = new System.Windows.Forms.TextBox();
        this.contactTextBox = new System.Windows.Forms.TextBox();
        this.dueTextBox = new System.Windows.Forms.TextBox();
        this.partyTextBox = new System.Windows.Forms.TextBox();
        this.dateTextBox = new System.Windows.Forms.TextBox();
        this.numberTextBox = new System.Windows.Forms.TextBox();
        this.numberLabel = new System.Windows.Forms.Label();
        this.itemsPanel = new System.Windows.Forms.Panel();
        this.itemsToolStrip = new System.Windows.Forms.ToolStrip();
        this.rowDetailButton = new System.Windows.Forms.ToolStripButton();
        this.itemsGrid = new WheelNavigationGrid();
        this.lowerBevel = new Bevel.BevelControl();
        this.upperBevel = new Bevel.BevelControl();
        this.positionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.discountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.vatRateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unitPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalLocalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.vatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.vatLocalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalWithVatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalWithVatLocalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.availableColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();

        this.mainToolStrip.SuspendLayout();
        this.topPanel.SuspendLayout();
        this.summaryPanel.SuspendLayout();
        this.rateRowsPanel.SuspendLayout();
        this.signaturePanel.SuspendLayout();
        this.totalsPanel.SuspendLayout();
        this.totalsTabControl.SuspendLayout();
        this.mainTabPage.SuspendLayout();
        this.localTabPage.SuspendLayout();
        this.accountTabPage.SuspendLayout();
        this.symbolPanel.SuspendLayout();
        this.statusPanel.SuspendLayout();
        this.datesPanel.SuspendLayout();
        this.datesGroupBox.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.itemsPanel.SuspendLayout();
        this.itemsToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        this.SuspendLayout();

        // Main toolbar
        this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.closeButton, this.printButton, this.textButton });
        this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
        this.mainToolStrip.Name = TextLookup.Lookup(-465331141);
        this.mainToolStrip.Size = new System.Drawing.Size(751, 25);
        this.mainToolStrip.TabIndex = 3;
        this.mainToolStrip.Text = TextLookup.Lookup(-465331148);

        this.closeButton.Image = (System.Drawing.Image)resources.GetObject(TextLookup.Lookup(-465331195));
        this.closeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.closeButton.Name = TextLookup.Lookup(-465331090);
        this.closeButton.Size = new System.Drawing.Size(57, 22);
        this.closeButton.Text = TextLookup.Lookup(-465331079);
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);

        this.printButton.Image = (System.Drawing.Image)resources.GetObject(TextLookup.Lookup(-465331124));
        this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.printButton.Name = TextLookup.Lookup(-465331119);
        this.printButton.Size = new System.Drawing.Size(54, 22);
        this.printButton.Text = TextLookup.Lookup(-465331153);
        this.printButton.Click += new System.EventHandler(this.PrintButton_Click);

        this.textButton.Image = (System.Drawing.Image)resources.GetObject(TextLookup.Lookup(-465330784));
        this.textButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.textButton.Name = TextLookup.Lookup(-465330808);
        this.textButton.Size = new System.Drawing.Size(82, 22);
        this.textButton.Text = TextLookup.Lookup(-465332580);
        this.textButton.Click += new System.EventHandler(this.TextButton_Click);

        // Top panel
        this.topPanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.topPanel.Controls.Add(this.summaryPanel);
        this.topPanel.Controls.Add(this.signaturePanel);
        this.topPanel.Controls.Add(this.totalsPanel);
        this.topPanel.Controls.Add(this.symbolPanel);
        this.topPanel.Controls.Add(this.statusPanel);
        this.topPanel.Controls.Add(this.datesPanel);
        this.topPanel.Controls.Add(this.headerPanel);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 25);
        this.topPanel.Name = TextLookup.Lookup(-465330786);
        this.topPanel.Size = new System.Drawing.Size(751, 475);
        this.topPanel.TabIndex = 4;

        // Summary panel
        this.summaryPanel.BackColor = System.Drawing.SystemColors.Control;
        this.summaryPanel.Controls.Add(this.rateRowsPanel);
        this.summaryPanel.Controls.Add(this.printInfoLabel);
        this.summaryPanel.Controls.Add(this.amountLabel);
        this.summaryPanel.Controls.Add(this.amountCaptionLabel);
        this.summaryPanel.Controls.Add(this.totalCaptionLabel);
        this.summaryPanel.Controls.Add(this.totalLabel1);
        this.summaryPanel.Controls.Add(this.totalLabel2);
        this.summaryPanel.Controls.Add(this.totalLabel3);
        this.summaryPanel.Controls.Add(this.lowerBevel);
        this.summaryPanel.Controls.Add(this.pathLabel);
        this.summaryPanel.Controls.Add(this.headerLabel1);
        this.summaryPanel.Controls.Add(this.headerLabel2);
        this.summaryPanel.Controls.Add(this.headerLabel3);
        this.summaryPanel.Controls.Add(this.upperBevel);
        this.summaryPanel.Location = new System.Drawing.Point(369, 307);
        this.summaryPanel.Name = TextLookup.Lookup(-465330706);
        this.summaryPanel.Size = new System.Drawing.Size(379, 166);
        this.summaryPanel.TabIndex = 6;

        // Rate rows panel
        this.rateRowsPanel.AutoScroll = true;
        this.rateRowsPanel.Controls.Add(this.rate6Label);
        this.rateRowsPanel.Controls.Add(this.total6Label);
        this.rateRowsPanel.Controls.Add(this.tax6Label);
        this.rateRowsPanel.Controls.Add(this.base6Label);
        this.rateRowsPanel.Controls.Add(this.rate5Label);
        this.rateRowsPanel.Controls.Add(this.total5Label);
        this.rateRowsPanel.Controls.Add(this.tax5Label);
        this.rateRowsPanel.Controls.Add(this.base5Label);
        this.rateRowsPanel.Controls.Add(this.rate4Label);
        this.rateRowsPanel.Controls.Add(this.total4Label);
        this.rateRowsPanel.Controls.Add(this.tax4Label);
        this.rateRowsPanel.Controls.Add(this.base4Label);
        this.rateRowsPanel.Controls.Add(this.rate3Label);
        this.rateRowsPanel.Controls.Add(this.total3Label);
        this.rateRowsPanel.Controls.Add(this.tax3Label);
        this.rateRowsPanel.Controls.Add(this.base3Label);
        this.rateRowsPanel.Controls.Add(this.rate2Label);
        this.rateRowsPanel.Controls.Add(this.total2Label);
        this.rateRowsPanel.Controls.Add(this.tax2Label);
        this.rateRowsPanel.Controls.Add(this.base2Label);
        this.rateRowsPanel.Controls.Add(this.rate1Label);
        this.rateRowsPanel.Controls.Add(this.total1Label);
        this.rateRowsPanel.Controls.Add(this.tax1Label);
        this.rateRowsPanel.Controls.Add(this.base1Label);
        this.rateRowsPanel.Controls.Add(this.rate0Label);
        this.rateRowsPanel.Controls.Add(this.total0Label);
        this.rateRowsPanel.Controls.Add(this.tax0Label);
        this.rateRowsPanel.Controls.Add(this.base0Label);
        this.rateRowsPanel.Location = new System.Drawing.Point(7, 30);
        this.rateRowsPanel.Name = TextLookup.Lookup(-465330693);
        this.rateRowsPanel.Size = new System.Drawing.Size(372, 73);
        this.rateRowsPanel.TabIndex = 25;

        this.rate6Label.Location = new System.Drawing.Point(0, 111);
        this.rate6Label.Name = TextLookup.Lookup(-465330700);
        this.rate6Label.Size = new System.Drawing.Size(47, 15);
        this.rate6Label.TabIndex = 39;
        this.rate6Label.Text = TextLookup.Lookup(-465330725);
        this.rate6Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.total6Label.Location = new System.Drawing.Point(257, 111);
        this.total6Label.Name = TextLookup.Lookup(-465330736);
        this.total6Label.Size = new System.Drawing.Size(93, 15);
        this.total6Label.TabIndex = 36;
        this.total6Label.Text = TextLookup.Lookup(-465330725);
        this.total6Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.tax6Label.Location = new System.Drawing.Point(152, 111);
        this.tax6Label.Name = TextLookup.Lookup(-465330908);
        this.tax6Label.Size = new System.Drawing.Size(93, 15);
        this.tax6Label.TabIndex = 37;
        this.tax6Label.Text = TextLookup.Lookup(-465330725);
        this.tax6Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.base6Label.Location = new System.Drawing.Point(51, 111);
        this.base6Label.Name = TextLookup.Lookup(-465330890);
        this.base6Label.Size = new System.Drawing.Size(93, 15);
        this.base6Label.TabIndex = 38;
        this.base6Label.Text = TextLookup.Lookup(-465330725);
        this.base6Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.rate5Label.Location = new System.Drawing.Point(0, 92);
        this.rate5Label.Name = TextLookup.Lookup(-465330937);
        this.rate5Label.Size = new System.Drawing.Size(47, 15);
        this.rate5Label.TabIndex = 35;
        this.rate5Label.Text = TextLookup.Lookup(-465330725);
        this.rate5Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.total5Label.Location = new System.Drawing.Point(257, 92);
        this.total5Label.Name = TextLookup.Lookup(-465330838);
        this.total5Label.Size = new System.Drawing.Size(93, 15);
        this.total5Label.TabIndex = 32;
        this.total5Label.Text = TextLookup.Lookup(-465330725);
        this.total5Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.tax5Label.Location = new System.Drawing.Point(152, 92);
        this.tax5Label.Name = TextLookup.Lookup(-465330818);
        this.tax5Label.Size = new System.Drawing.Size(93, 15);
        this.tax5Label.TabIndex = 33;
        this.tax5Label.Text = TextLookup.Lookup(-465330725);
        this.tax5Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.base5Label.Location = new System.Drawing.Point(51, 92);
        this.base5Label.Name = TextLookup.Lookup(-465330872);
        this.base5Label.Size = new System.Drawing.Size(93, 15);
        this.base5Label.TabIndex = 34;
        this.base5Label.Text = TextLookup.Lookup(-465330725);
        this.base5Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.rate4Label.Location = new System.Drawing.Point(0, 74);
        this.rate4Label.Name = TextLookup.Lookup(-465330855);
        this.rate4Label.Size = new System.Drawing.Size(47, 15);
        this.rate4Label.TabIndex = 31;
        this.rate4Label.Text = TextLookup.Lookup(-465330725);
        this.rate4Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.total4Label.Location = new System.Drawing.Point(257, 74);
        this.total4Label.Name = TextLookup.Lookup(-465330516);
        this.total4Label.Size = new System.Drawing.Size(93, 15);
        this.total4Label.TabIndex = 28;
        this.total4Label.Text = TextLookup.Lookup(-465330725);
        this.total4Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.tax4Label.Location = new System.Drawing.Point(152, 74);
        this.tax4Label.Name = TextLookup.Lookup(-465330512);
        this.tax4Label.Size = new System.Drawing.Size(93, 15);
        this.tax4Label.TabIndex = 29;
        this.tax4Label.Text = TextLookup.Lookup(-465330725);
        this.tax4Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.base4Label.Location = new System.Drawing.Point(51, 74);
        this.base4Label.Name = TextLookup.Lookup(-465330558);
        this.base4Label.Size = new System.Drawing.Size(93, 15);
        this.base4Label.TabIndex = 30;
        this.base4Label.Text = TextLookup.Lookup(-465330725);
        this.base4Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.rate3Label.Location = new System.Drawing.Point(0, 55);
        this.rate3Label.Name = TextLookup.Lookup(-465330541);
        this.rate3Label.Size = new System.Drawing.Size(47, 15);
        this.rate3Label.TabIndex = 27;
        this.rate3Label.Text = TextLookup.Lookup(-465330725);
        this.rate3Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.total3Label.Location = new System.Drawing.Point(257, 55);
        this.total3Label.Name = TextLookup.Lookup(-465330458);
        this.total3Label.Size = new System.Drawing.Size(93, 15);
        this.total3Label.TabIndex = 24;
        this.total3Label.Text = TextLookup.Lookup(-465330725);
        this.total3Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.tax3Label.Location = new System.Drawing.Point(152, 55);
        this.tax3Label.Name = TextLookup.Lookup(-465330486);
        this.tax3Label.Size = new System.Drawing.Size(93, 15);
        this.tax3Label.TabIndex = 25;
        this.tax3Label.Text = TextLookup.Lookup(-465330725);
        this.tax3Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.base3Label.Location = new System.Drawing.Point(51, 55);
        this.base3Label.Name = TextLookup.Lookup(-465330492);
        this.base3Label.Size = new System.Drawing.Size(93, 15);
        this.base3Label.TabIndex = 26;
        this.base3Label.Text = TextLookup.Lookup(-465330725);
        this.base3Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.rate2Label.Location = new System.Drawing.Point(0, 37);
        this.rate2Label.Name = TextLookup.Lookup(-465330475);
        this.rate2Label.Size = new System.Drawing.Size(47, 15);
        this.rate2Label.TabIndex = 23;
        this.rate2Label.Text = TextLookup.Lookup(-465330725);
        this.rate2Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.total2Label.Location = new System.Drawing.Point(257, 37);
        this.total2Label.Name = TextLookup.Lookup(-465330632);
        this.total2Label.Size = new System.Drawing.Size(93, 15);
        this.total2Label.TabIndex = 20;
        this.total2Label.Text = TextLookup.Lookup(-465330725);
        this.total2Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.tax2Label.Location = new System.Drawing.Point(152, 37);
        this.tax2Label.Name = TextLookup.Lookup(-465330676);
        this.tax2Label.Size = new System.Drawing.Size(93, 15);
        this.tax2Label.TabIndex = 21;
        this.tax2Label.Text = TextLookup.Lookup(-465330725);
        this.tax2Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.base2Label.Location = new System.Drawing.Point(51, 37);
        this.base2Label.Name = TextLookup.Lookup(-465330658);
        this.base2Label.Size = new System.Drawing.Size(93, 15);
        this.base2Label.TabIndex = 22;
        this.base2Label.Text = TextLookup.Lookup(-465330725);
        this.base2Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.rate1Label.Location = new System.Drawing.Point(0, 18);
        this.rate1Label.Name = TextLookup.Lookup(-465330577);
        this.rate1Label.Size = new System.Drawing.Size(47, 15);
        this.rate1Label.TabIndex = 19;
        this.rate1Label.Text = TextLookup.Lookup(-465330725);
        this.rate1Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.total1Label.Location = new System.Drawing.Point(257, 18);
        this.total1Label.Name = TextLookup.Lookup(-465330574);
        this.total1Label.Size = new System.Drawing.Size(93, 15);
        this.total1Label.TabIndex = 16;
        this.total1Label.Text = TextLookup.Lookup(-465330725);
        this.total1Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.tax1Label.Location = new System.Drawing.Point(152, 18);
        this.tax1Label.Name = TextLookup.Lookup(-465330618);
        this.tax1Label.Size = new System.Drawing.Size(93, 15);
        this.tax1Label.TabIndex = 17;
        this.tax1Label.Text = TextLookup.Lookup(-465330725);
        this.tax1Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.base1Label.Location = new System.Drawing.Point(51, 18);
        this.base1Label.Name = TextLookup.Lookup(-465330608);
        this.base1Label.Size = new System.Drawing.Size(93, 15);
        this.base1Label.TabIndex = 18;
        this.base1Label.Text = TextLookup.Lookup(-465330725);
        this.base1Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.rate0Label.Location = new System.Drawing.Point(0, 0);
        this.rate0Label.Name = TextLookup.Lookup(-465330271);
        this.rate0Label.Size = new System.Drawing.Size(47, 15);
        this.rate0Label.TabIndex = 15;
        this.rate0Label.Text = TextLookup.Lookup(-465330725);
        this.rate0Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.total0Label.Location = new System.Drawing.Point(257, 0);
        this.total0Label.Name = TextLookup.Lookup(-465330252);
        this.total0Label.Size = new System.Drawing.Size(93, 15);
        this.total0Label.TabIndex = 1;
        this.total0Label.Text = TextLookup.Lookup(-465330725);
        this.total0Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.tax0Label.Location = new System.Drawing.Point(152, 0);
        this.tax0Label.Name = TextLookup.Lookup(-465330280);
        this.tax0Label.Size = new System.Drawing.Size(93, 15);
        this.tax0Label.TabIndex = 9;
        this.tax0Label.Text = TextLookup.Lookup(-465330725);
        this.tax0Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.base0Label.Location = new System.Drawing.Point(51, 0);
        this.base0Label.Name = TextLookup.Lookup(-465330198);
        this.base0Label.Size = new System.Drawing.Size(93, 15);
        this.base0Label.TabIndex = 12;
        this.base0Label.Text = TextLookup.Lookup(-465330725);
        this.base0Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.printInfoLabel.Location = new System.Drawing.Point(7, 147);
        this.printInfoLabel.Name = TextLookup.Lookup(-465330181);
        this.printInfoLabel.Size = new System.Drawing.Size(351, 15);
        this.printInfoLabel.TabIndex = 24;
        this.printInfoLabel.Text = TextLookup.Lookup(-465330725);

        this.amountLabel.Location = new System.Drawing.Point(132, 128);
        this.amountLabel.Name = TextLookup.Lookup(-465330227);
        this.amountLabel.Size = new System.Drawing.Size(225, 15);
        this.amountLabel.TabIndex = 23;
        this.amountLabel.Text = TextLookup.Lookup(-465330725);
        this.amountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.amountCaptionLabel.Location = new System.Drawing.Point(7, 128);
        this.amountCaptionLabel.Name = TextLookup.Lookup(-465330217);
        this.amountCaptionLabel.Size = new System.Drawing.Size(87, 15);
        this.amountCaptionLabel.TabIndex = 22;
        this.amountCaptionLabel.Text = TextLookup.Lookup(-465330384);

        this.totalCaptionLabel.Location = new System.Drawing.Point(7, 110);
        this.totalCaptionLabel.Name = TextLookup.Lookup(-465330428);
        this.totalCaptionLabel.Size = new System.Drawing.Size(50, 15);
        this.totalCaptionLabel.TabIndex = 21;
        this.totalCaptionLabel.Text = TextLookup.Lookup(-465330410);

        this.totalLabel1.Location = new System.Drawing.Point(58, 110);
        this.totalLabel1.Name = TextLookup.Lookup(-465330333);
        this.totalLabel1.Size = new System.Drawing.Size(93, 15);
        this.totalLabel1.TabIndex = 20;
        this.totalLabel1.Text = TextLookup.Lookup(-465330725);
        this.totalLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.totalLabel2.Location = new System.Drawing.Point(159, 110);
        this.totalLabel2.Name = TextLookup.Lookup(-465330315);
        this.totalLabel2.Size = new System.Drawing.Size(93, 15);
        this.totalLabel2.TabIndex = 19;
        this.totalLabel2.Text = TextLookup.Lookup(-465330725);
        this.totalLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.totalLabel3.Location = new System.Drawing.Point(264, 110);
        this.totalLabel3.Name = TextLookup.Lookup(-465330344);
        this.totalLabel3.Size = new System.Drawing.Size(93, 15);
        this.totalLabel3.TabIndex = 18;
        this.totalLabel3.Text = TextLookup.Lookup(-465330725);
        this.totalLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.pathLabel.Location = new System.Drawing.Point(7, 7);
        this.pathLabel.Name = TextLookup.Lookup(-465332063);
        this.pathLabel.Size = new System.Drawing.Size(47, 15);
        this.pathLabel.TabIndex = 5;
        this.pathLabel.Text = TextLookup.Lookup(-465330725);
        this.pathLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.headerLabel1.Location = new System.Drawing.Point(58, 7);
        this.headerLabel1.Name = TextLookup.Lookup(-465332045);
        this.headerLabel1.Size = new System.Drawing.Size(93, 15);
        this.headerLabel1.TabIndex = 4;
        this.headerLabel1.Text = TextLookup.Lookup(-465332084);
        this.headerLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.headerLabel2.Location = new System.Drawing.Point(159, 7);
        this.headerLabel2.Name = TextLookup.Lookup(-465332071);
        this.headerLabel2.Size = new System.Drawing.Size(93, 15);
        this.headerLabel2.TabIndex = 3;
        this.headerLabel2.Text = TextLookup.Lookup(-465327410);
        this.headerLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;

        this.headerLabel3.Location = new System.Drawing.Point(264, 7);
        this.headerLabel3.Name = TextLookup.Lookup(-465331990);
        this.headerLabel3.Size = new System.Drawing.Size(93, 15);
        this.headerLabel3.TabIndex = 2;
        this.headerLabel3.Text = TextLookup.Lookup(-465331993);
        this.headerLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;

        // Signature panel
        this.signaturePanel.BackColor = System.Drawing.SystemColors.Control;
        this.signaturePanel.Controls.Add(this.approvedByLabel);
        this.signaturePanel.Controls.Add(this.modifiedByLabel);
        this.signaturePanel.Controls.Add(this.createdByLabel);
        this.signaturePanel.Controls.Add(this.approvedByTextBox);
        this.signaturePanel.Controls.Add(this.modifiedByTextBox);
        this.signaturePanel.Controls.Add(this.createdByTextBox);
        this.signaturePanel.Controls.Add(this.ownerLabel);
        this.signaturePanel.Controls.Add(this.ownerTextBox);
        this.signaturePanel.Controls.Add(this.accountTextBox);
        this.signaturePanel.Controls.Add(this.accountLabel);
        this.signaturePanel.Controls.Add(this.subjectTextBox);
        this.signaturePanel.Controls.Add(this.subjectLabel);
        this.signaturePanel.Location = new System.Drawing.Point(369, 209);
        this.signaturePanel.Name = TextLookup.Lookup(-465332030);
        this.signaturePanel.Size = new System.Drawing.Size(379, 97);
        this.signaturePanel.TabIndex = 5;

        this.approvedByLabel.AutoSize = true;
        this.approvedByLabel.Location = new System.Drawing.Point(247, 48);
        this.approvedByLabel.Name = TextLookup.Lookup(-465332001);
        this.approvedByLabel.Size = new System.Drawing.Size(15, 15);
        this.approvedByLabel.TabIndex = 28;
        this.approvedByLabel.Text = TextLookup.Lookup(-465330725);

        this.modifiedByLabel.AutoSize = true;
        this.modifiedByLabel.Location = new System.Drawing.Point(128, 48);
        this.modifiedByLabel.Name = TextLookup.Lookup(-465332186);
        this.modifiedByLabel.Size = new System.Drawing.Size(15, 15);
        this.modifiedByLabel.TabIndex = 27;
        this.modifiedByLabel.Text = TextLookup.Lookup(-465330725);

        this.createdByLabel.AutoSize = true;
        this.createdByLabel.Location = new System.Drawing.Point(9, 48);
        this.createdByLabel.Name = TextLookup.Lookup(-465332215);
        this.createdByLabel.Size = new System.Drawing.Size(15, 15);
        this.createdByLabel.TabIndex = 26;
        this.createdByLabel.Text = TextLookup.Lookup(-465330725);

        this.approvedByTextBox.BackColor = System.Drawing.Color.White;
        this.approvedByTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.approvedByTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.approvedByTextBox.Location = new System.Drawing.Point(246, 67);
        this.approvedByTextBox.Name = TextLookup.Lookup(-465332125);
        this.approvedByTextBox.ReadOnly = true;
        this.approvedByTextBox.Size = new System.Drawing.Size(110, 23);
        this.approvedByTextBox.TabIndex = 25;

        this.modifiedByTextBox.BackColor = System.Drawing.Color.White;
        this.modifiedByTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.modifiedByTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.modifiedByTextBox.Location = new System.Drawing.Point(128, 67);
        this.modifiedByTextBox.Name = TextLookup.Lookup(-465332110);
        this.modifiedByTextBox.ReadOnly = true;
        this.modifiedByTextBox.Size = new System.Drawing.Size(110, 23);
        this.modifiedByTextBox.TabIndex = 24;

        this.createdByTextBox.BackColor = System.Drawing.Color.White;
        this.createdByTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.createdByTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.createdByTextBox.Location = new System.Drawing.Point(9, 67);
        this.createdByTextBox.Name = TextLookup.Lookup(-465332147);
        this.createdByTextBox.ReadOnly = true;
        this.createdByTextBox.Size = new System.Drawing.Size(110, 23);
        this.createdByTextBox.TabIndex = 23;

        this.ownerLabel.AutoSize = true;
        this.ownerLabel.Location = new System.Drawing.Point(247, 2);
        this.ownerLabel.Name = TextLookup.Lookup(-465332132);
        this.ownerLabel.Size = new System.Drawing.Size(15, 15);
        this.ownerLabel.TabIndex = 22;
        this.ownerLabel.Text = TextLookup.Lookup(-465330725);

        this.ownerTextBox.BackColor = System.Drawing.Color.White;
        this.ownerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ownerTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.ownerTextBox.Location = new System.Drawing.Point(247, 21);
        this.ownerTextBox.Name = TextLookup.Lookup(-465331801);
        this.ownerTextBox.ReadOnly = true;
        this.ownerTextBox.Size = new System.Drawing.Size(110, 23);
        this.ownerTextBox.TabIndex = 21;

        this.accountTextBox.BackColor = System.Drawing.Color.White;
        this.accountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.accountTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.accountTextBox.Location = new System.Drawing.Point(128, 21);
        this.accountTextBox.Name = TextLookup.Lookup(-465331786);
        this.accountTextBox.ReadOnly = true;
        this.accountTextBox.Size = new System.Drawing.Size(110, 23);
        this.accountTextBox.TabIndex = 20;

        this.accountLabel.AutoSize = true;
        this.accountLabel.Location = new System.Drawing.Point(128, 2);
        this.accountLabel.Name = TextLookup.Lookup(-465331839);
        this.accountLabel.Size = new System.Drawing.Size(15, 15);
        this.accountLabel.TabIndex = 19;
        this.accountLabel.Text = TextLookup.Lookup(-465330725);

        this.subjectTextBox.BackColor = System.Drawing.Color.White;
        this.subjectTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.subjectTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.subjectTextBox.Location = new System.Drawing.Point(9, 21);
        this.subjectTextBox.Name = TextLookup.Lookup(-465331736);
        this.subjectTextBox.ReadOnly = true;
        this.subjectTextBox.Size = new System.Drawing.Size(110, 23);
        this.subjectTextBox.TabIndex = 18;

        this.subjectLabel.AutoSize = true;
        this.subjectLabel.Location = new System.Drawing.Point(9, 2);
        this.subjectLabel.Name = TextLookup.Lookup(-465331717);
        this.subjectLabel.Size = new System.Drawing.Size(15, 15);
        this.subjectLabel.TabIndex = 5;
        this.subjectLabel.Text = TextLookup.Lookup(-465330725);

        // Totals panel
        this.totalsPanel.BackColor = System.Drawing.SystemColors.Control;
        this.totalsPanel.Controls.Add(this.categoryLabel);
        this.totalsPanel.Controls.Add(this.categoryTextBox);
        this.totalsPanel.Controls.Add(this.internalNoteTextBox);
        this.totalsPanel.Controls.Add(this.internalNoteLabel);
        this.totalsPanel.Controls.Add(this.totalsTabControl);
        this.totalsPanel.Location = new System.Drawing.Point(369, 1);
        this.totalsPanel.Name = TextLookup.Lookup(-465331774);
        this.totalsPanel.Size = new System.Drawing.Size(379, 207);
        this.totalsPanel.TabIndex = 4;

        this.categoryLabel.AutoSize = true;
        this.categoryLabel.Location = new System.Drawing.Point(155, 158);
        this.categoryLabel.Name = TextLookup.Lookup(-465331745);
        this.categoryLabel.Size = new System.Drawing.Size(26, 15);
        this.categoryLabel.TabIndex = 19;
        this.categoryLabel.Text = TextLookup.Lookup(-465331931);

        this.categoryTextBox.BackColor = System.Drawing.Color.White;
        this.categoryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.categoryTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.categoryTextBox.Location = new System.Drawing.Point(155, 177);
        this.categoryTextBox.Name = TextLookup.Lookup(-465331914);
        this.categoryTextBox.ReadOnly = true;
        this.categoryTextBox.Size = new System.Drawing.Size(203, 23);
        this.categoryTextBox.TabIndex = 18;

        this.internalNoteTextBox.BackColor = System.Drawing.Color.White;
        this.internalNoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.internalNoteTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.internalNoteTextBox.Location = new System.Drawing.Point(10, 177);
        this.internalNoteTextBox.Name = TextLookup.Lookup(-465331964);
        this.internalNoteTextBox.ReadOnly = true;
        this.internalNoteTextBox.Size = new System.Drawing.Size(137, 23);
        this.internalNoteTextBox.TabIndex = 17;

        this.internalNoteLabel.AutoSize = true;
        this.internalNoteLabel.Location = new System.Drawing.Point(7, 158);
        this.internalNoteLabel.Name = TextLookup.Lookup(-465331862);
        this.internalNoteLabel.Size = new System.Drawing.Size(18, 15);
        this.internalNoteLabel.TabIndex = 4;
        this.internalNoteLabel.Text = TextLookup.Lookup(-465331856);

        this.totalsTabControl.Controls.Add(this.mainTabPage);
        this.totalsTabControl.Controls.Add(this.localTabPage);
        this.totalsTabControl.Controls.Add(this.accountTabPage);
        this.totalsTabControl.Location = new System.Drawing.Point(6, 7);
        this.totalsTabControl.Name = TextLookup.Lookup(-465331889);
        this.totalsTabControl.SelectedIndex = 0;
        this.totalsTabControl.Size = new System.Drawing.Size(357, 150);
        this.totalsTabControl.TabIndex = 0;

        // Main tab page
        this.mainTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.mainTabPage.Controls.Add(this.currencyTextBox);
        this.mainTabPage.Controls.Add(this.paymentTermsTextBox);
        this.mainTabPage.Controls.Add(this.costCentreTextBox);
        this.mainTabPage.Controls.Add(this.branchTextBox);
        this.mainTabPage.Controls.Add(this.specificTextBox);
        this.mainTabPage.Controls.Add(this.constantTextBox);
        this.mainTabPage.Location = new System.Drawing.Point(4, 24);
        this.mainTabPage.Name = TextLookup.Lookup(-465331874);
        this.mainTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.mainTabPage.Size = new System.Drawing.Size(349, 122);
        this.mainTabPage.TabIndex = 0;
        this.mainTabPage.Text = TextLookup.Lookup(-465330725);

        this.currencyTextBox.BackColor = System.Drawing.Color.White;
        this.currencyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.currencyTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.currencyTextBox.Location = new System.Drawing.Point(86, 73);
        this.currencyTextBox.Name = TextLookup.Lookup(-465331538);
        this.currencyTextBox.ReadOnly = true;
        this.currencyTextBox.Size = new System.Drawing.Size(254, 23);
        this.currencyTextBox.TabIndex = 9;

        this.paymentTermsTextBox.BackColor = System.Drawing.Color.White;
        this.paymentTermsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.paymentTermsTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.paymentTermsTextBox.Location = new System.Drawing.Point(7, 95);
        this.paymentTermsTextBox.Name = TextLookup.Lookup(-465331533);
        this.paymentTermsTextBox.ReadOnly = true;
        this.paymentTermsTextBox.Size = new System.Drawing.Size(333, 23);
        this.paymentTermsTextBox.TabIndex = 8;

        this.costCentreTextBox.BackColor = System.Drawing.Color.White;
        this.costCentreTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.costCentreTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.costCentreTextBox.Location = new System.Drawing.Point(7, 73);
        this.costCentreTextBox.Name = TextLookup.Lookup(-465331577);
        this.costCentreTextBox.ReadOnly = true;
        this.costCentreTextBox.Size = new System.Drawing.Size(80, 23);
        this.costCentreTextBox.TabIndex = 7;

        this.branchTextBox.BackColor = System.Drawing.Color.White;
        this.branchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.branchTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.branchTextBox.Location = new System.Drawing.Point(7, 51);
        this.branchTextBox.Name = TextLookup.Lookup(-465331478);
        this.branchTextBox.ReadOnly = true;
        this.branchTextBox.Size = new System.Drawing.Size(333, 23);
        this.branchTextBox.TabIndex = 6;

        this.specificTextBox.BackColor = System.Drawing.Color.White;
        this.specificTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.specificTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.specificTextBox.Location = new System.Drawing.Point(7, 29);
        this.specificTextBox.Name = TextLookup.Lookup(-465331457);
        this.specificTextBox.ReadOnly = true;
        this.specificTextBox.Size = new System.Drawing.Size(333, 23);
        this.specificTextBox.TabIndex = 5;

        this.constantTextBox.BackColor = System.Drawing.Color.White;
        this.constantTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.constantTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.constantTextBox.Location = new System.Drawing.Point(7, 7);
        this.constantTextBox.Name = TextLookup.Lookup(-465331520);
        this.constantTextBox.ReadOnly = true;
        this.constantTextBox.Size = new System.Drawing.Size(333, 23);
        this.constantTextBox.TabIndex = 4;

        // Local currency tab page
        this.localTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.localTabPage.Controls.Add(this.shippingAddressTextBox);
        this.localTabPage.Controls.Add(this.taxRegimeTextBox);
        this.localTabPage.Controls.Add(this.billingAddressTextBox);
        this.localTabPage.Controls.Add(this.contactEmailTextBox);
        this.localTabPage.Controls.Add(this.contactPhoneTextBox);
        this.localTabPage.Controls.Add(this.deliveryTermsTextBox);
        this.localTabPage.Location = new System.Drawing.Point(4, 24);
        this.localTabPage.Name = TextLookup.Lookup(-465331499);
        this.localTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.localTabPage.Size = new System.Drawing.Size(349, 122);
        this.localTabPage.TabIndex = 1;
        this.localTabPage.Text = TextLookup.Lookup(-465330725);

        this.shippingAddressTextBox.BackColor = System.Drawing.Color.White;
        this.shippingAddressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.shippingAddressTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.shippingAddressTextBox.Location = new System.Drawing.Point(86, 73);
        this.shippingAddressTextBox.Name = TextLookup.Lookup(-465331675);
        this.shippingAddressTextBox.ReadOnly = true;
        this.shippingAddressTextBox.Size = new System.Drawing.Size(254, 23);
        this.shippingAddressTextBox.TabIndex = 15;

        this.taxRegimeTextBox.BackColor = System.Drawing.Color.White;
        this.taxRegimeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.taxRegimeTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.taxRegimeTextBox.Location = new System.Drawing.Point(7, 95);
        this.taxRegimeTextBox.Name = TextLookup.Lookup(-465331698);
        this.taxRegimeTextBox.ReadOnly = true;
        this.taxRegimeTextBox.Size = new System.Drawing.Size(333, 23);
        this.taxRegimeTextBox.TabIndex = 14;

        this.billingAddressTextBox.BackColor = System.Drawing.Color.White;
        this.billingAddressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.billingAddressTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.billingAddressTextBox.Location = new System.Drawing.Point(7, 73);
        this.billingAddressTextBox.Name = TextLookup.Lookup(-465331694);
        this.billingAddressTextBox.ReadOnly = true;
        this.billingAddressTextBox.Size = new System.Drawing.Size(80, 23);
        this.billingAddressTextBox.TabIndex = 13;

        this.contactEmailTextBox.BackColor = System.Drawing.Color.White;
        this.contactEmailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.contactEmailTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.contactEmailTextBox.Location = new System.Drawing.Point(7, 51);
        this.contactEmailTextBox.Name = TextLookup.Lookup(-465331615);
        this.contactEmailTextBox.ReadOnly = true;
        this.contactEmailTextBox.Size = new System.Drawing.Size(333, 23);
        this.contactEmailTextBox.TabIndex = 12;

        this.contactPhoneTextBox.BackColor = System.Drawing.Color.White;
        this.contactPhoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.contactPhoneTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.contactPhoneTextBox.Location = new System.Drawing.Point(7, 29);
        this.contactPhoneTextBox.Name = TextLookup.Lookup(-465331638);
        this.contactPhoneTextBox.ReadOnly = true;
        this.contactPhoneTextBox.Size = new System.Drawing.Size(333, 23);
        this.contactPhoneTextBox.TabIndex = 11;

        this.deliveryTermsTextBox.BackColor = System.Drawing.Color.White;
        this.deliveryTermsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.deliveryTermsTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.deliveryTermsTextBox.Location = new System.Drawing.Point(7, 7);
        this.deliveryTermsTextBox.Name = TextLookup.Lookup(-465331617);
        this.deliveryTermsTextBox.ReadOnly = true;
        this.deliveryTermsTextBox.Size = new System.Drawing.Size(333, 23);
        this.deliveryTermsTextBox.TabIndex = 10;

        // Account currency tab page
        this.accountTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.accountTabPage.Controls.Add(this.lotTextBox);
        this.accountTabPage.Controls.Add(this.packagingTextBox);
        this.accountTabPage.Controls.Add(this.serialTextBox);
        this.accountTabPage.Controls.Add(this.unitTextBox);
        this.accountTabPage.Controls.Add(this.languageTextBox);
        this.accountTabPage.Controls.Add(this.discountTextBox);
        this.accountTabPage.Location = new System.Drawing.Point(4, 24);
        this.accountTabPage.Name = TextLookup.Lookup(-465331296);
        this.accountTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.accountTabPage.Size = new System.Drawing.Size(349, 122);
        this.accountTabPage.TabIndex = 2;
        this.accountTabPage.Text = TextLookup.Lookup(-465330725);

        this.lotTextBox.BackColor = System.Drawing.Color.White;
        this.lotTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lotTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.lotTextBox.Location = new System.Drawing.Point(86, 73);
        this.lotTextBox.Name = TextLookup.Lookup(-465331280);
        this.lotTextBox.ReadOnly = true;
        this.lotTextBox.Size = new System.Drawing.Size(254, 23);
        this.lotTextBox.TabIndex = 21;

        this.packagingTextBox.BackColor = System.Drawing.Color.White;
        this.packagingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.packagingTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.packagingTextBox.Location = new System.Drawing.Point(7, 95);
        this.packagingTextBox.Name = TextLookup.Lookup(-465331323);
        this.packagingTextBox.ReadOnly = true;
        this.packagingTextBox.Size = new System.Drawing.Size(333, 23);
        this.packagingTextBox.TabIndex = 20;

        this.serialTextBox.BackColor = System.Drawing.Color.White;
        this.serialTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.serialTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.serialTextBox.Location = new System.Drawing.Point(7, 73);
        this.serialTextBox.Name = TextLookup.Lookup(-465331223);
        this.serialTextBox.ReadOnly = true;
        this.serialTextBox.Size = new System.Drawing.Size(80, 23);
        this.serialTextBox.TabIndex = 19;

        this.unitTextBox.BackColor = System.Drawing.Color.White;
        this.unitTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.unitTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.unitTextBox.Location = new System.Drawing.Point(7, 51);
        this.unitTextBox.Name = TextLookup.Lookup(-465331204);
        this.unitTextBox.ReadOnly = true;
        this.unitTextBox.Size = new System.Drawing.Size(333, 23);
        this.unitTextBox.TabIndex = 18;

        this.languageTextBox.BackColor = System.Drawing.Color.White;
        this.languageTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.languageTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.languageTextBox.Location = new System.Drawing.Point(7, 29);
        this.languageTextBox.Name = TextLookup.Lookup(-465331263);
        this.languageTextBox.ReadOnly = true;
        this.languageTextBox.Size = new System.Drawing.Size(333, 23);
        this.languageTextBox.TabIndex = 17;

        this.discountTextBox.BackColor = System.Drawing.Color.White;
        this.discountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.discountTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.discountTextBox.Location = new System.Drawing.Point(7, 7);
        this.discountTextBox.Name = TextLookup.Lookup(-465331414);
        this.discountTextBox.ReadOnly = true;
        this.discountTextBox.Size = new System.Drawing.Size(333, 23);
        this.discountTextBox.TabIndex = 16;

        // Symbol panel
        this.symbolPanel.BackColor = System.Drawing.SystemColors.Control;
        this.symbolPanel.Controls.Add(this.symbolTextBox);
        this.symbolPanel.Controls.Add(this.symbolLabel);
        this.symbolPanel.Location = new System.Drawing.Point(1, 333);
        this.symbolPanel.Name = TextLookup.Lookup(-465331393);
        this.symbolPanel.Size = new System.Drawing.Size(366, 140);
        this.symbolPanel.TabIndex = 3;

        this.symbolTextBox.BackColor = System.Drawing.Color.White;
        this.symbolTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.symbolTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.symbolTextBox.Location = new System.Drawing.Point(12, 23);
        this.symbolTextBox.Multiline = true;
        this.symbolTextBox.Name = TextLookup.Lookup(-465331448);
        this.symbolTextBox.ReadOnly = true;
        this.symbolTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.symbolTextBox.Size = new System.Drawing.Size(347, 109);
        this.symbolTextBox.TabIndex = 8;

        this.symbolLabel.AutoSize = true;
        this.symbolLabel.Location = new System.Drawing.Point(12, 5);
        this.symbolLabel.Name = TextLookup.Lookup(-465331429);
        this.symbolLabel.Size = new System.Drawing.Size(15, 15);
        this.symbolLabel.TabIndex = 5;
        this.symbolLabel.Text = TextLookup.Lookup(-465330725);

        // Status panel
        this.statusPanel.BackColor = System.Drawing.SystemColors.Control;
        this.statusPanel.Controls.Add(this.noteLabel);
        this.statusPanel.Controls.Add(this.noteTextBox);
        this.statusPanel.Controls.Add(this.postedCheckBox);
        this.statusPanel.Controls.Add(this.statusTextBox);
        this.statusPanel.Controls.Add(this.statusLabel);
        this.statusPanel.Location = new System.Drawing.Point(1, 271);
        this.statusPanel.Name = TextLookup.Lookup(-465331358);
        this.statusPanel.Size = new System.Drawing.Size(366, 61);
        this.statusPanel.TabIndex = 2;

        this.noteLabel.AutoSize = true;
        this.noteLabel.Location = new System.Drawing.Point(12, 31);
        this.noteLabel.Name = TextLookup.Lookup(-465331329);
        this.noteLabel.Size = new System.Drawing.Size(15, 15);
        this.noteLabel.TabIndex = 8;
        this.noteLabel.Text = TextLookup.Lookup(-465330725);

        this.noteTextBox.BackColor = System.Drawing.Color.White;
        this.noteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.noteTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.noteTextBox.Location = new System.Drawing.Point(99, 29);
        this.noteTextBox.Name = TextLookup.Lookup(-465331386);
        this.noteTextBox.ReadOnly = true;
        this.noteTextBox.Size = new System.Drawing.Size(260, 23);
        this.noteTextBox.TabIndex = 7;

        this.postedCheckBox.AutoSize = true;
        this.postedCheckBox.Location = new System.Drawing.Point(278, 8);
        this.postedCheckBox.Name = TextLookup.Lookup(-465331375);
        this.postedCheckBox.Size = new System.Drawing.Size(34, 19);
        this.postedCheckBox.TabIndex = 6;
        this.postedCheckBox.Text = TextLookup.Lookup(-465330725);
        this.postedCheckBox.UseVisualStyleBackColor = true;
        this.postedCheckBox.Click += new System.EventHandler(this.PostedCheckBox_Click);

        this.statusTextBox.BackColor = System.Drawing.Color.White;
        this.statusTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.statusTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.statusTextBox.Location = new System.Drawing.Point(99, 7);
        this.statusTextBox.Name = TextLookup.Lookup(-465337178);
        this.statusTextBox.ReadOnly = true;
        this.statusTextBox.Size = new System.Drawing.Size(159, 23);
        this.statusTextBox.TabIndex = 5;

        this.statusLabel.AutoSize = true;
        this.statusLabel.Location = new System.Drawing.Point(12, 9);
        this.statusLabel.Name = TextLookup.Lookup(-465337167);
        this.statusLabel.Size = new System.Drawing.Size(15, 15);
        this.statusLabel.TabIndex = 4;
        this.statusLabel.Text = TextLookup.Lookup(-465330725);

        // Dates panel
        this.datesPanel.BackColor = System.Drawing.SystemColors.Control;
        this.datesPanel.Controls.Add(this.datesGroupBox);
        this.datesPanel.Location = new System.Drawing.Point(1, 172);
        this.datesPanel.Name = TextLookup.Lookup(-465337192);
        this.datesPanel.Size = new System.Drawing.Size(366, 98);
        this.datesPanel.TabIndex = 1;

        this.datesGroupBox.Controls.Add(this.validLabel);
        this.datesGroupBox.Controls.Add(this.validTextBox);
        this.datesGroupBox.Controls.Add(this.shipLabel);
        this.datesGroupBox.Controls.Add(this.shipTextBox);
        this.datesGroupBox.Controls.Add(this.receiptLabel);
        this.datesGroupBox.Controls.Add(this.receiptTextBox);
        this.datesGroupBox.Controls.Add(this.taxLabel);
        this.datesGroupBox.Controls.Add(this.taxTextBox);
        this.datesGroupBox.Controls.Add(this.dueDateLabel);
        this.datesGroupBox.Controls.Add(this.dueDateTextBox);
        this.datesGroupBox.Controls.Add(this.issueTextBox);
        this.datesGroupBox.Controls.Add(this.issueLabel);
        this.datesGroupBox.Location = new System.Drawing.Point(6, 3);
        this.datesGroupBox.Name = TextLookup.Lookup(-465337195);
        this.datesGroupBox.Size = new System.Drawing.Size(353, 88);
        this.datesGroupBox.TabIndex = 0;
        this.datesGroupBox.TabStop = false;
        this.datesGroupBox.Text = TextLookup.Lookup(-465327688);

        this.validLabel.AutoSize = true;
        this.validLabel.Location = new System.Drawing.Point(177, 60);
        this.validLabel.Name = TextLookup.Lookup(-465337115);
        this.validLabel.Size = new System.Drawing.Size(15, 15);
        this.validLabel.TabIndex = 25;
        this.validLabel.Text = TextLookup.Lookup(-465330725);

        this.validTextBox.BackColor = System.Drawing.Color.White;
        this.validTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.validTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.validTextBox.Location = new System.Drawing.Point(272, 58);
        this.validTextBox.Name = TextLookup.Lookup(-465337140);
        this.validTextBox.ReadOnly = true;
        this.validTextBox.Size = new System.Drawing.Size(79, 23);
        this.validTextBox.TabIndex = 24;

        this.shipLabel.AutoSize = true;
        this.shipLabel.Location = new System.Drawing.Point(7, 60);
        this.shipLabel.Name = TextLookup.Lookup(-465337121);
        this.shipLabel.Size = new System.Drawing.Size(15, 15);
        this.shipLabel.TabIndex = 23;
        this.shipLabel.Text = TextLookup.Lookup(-465330725);

        this.shipTextBox.BackColor = System.Drawing.Color.White;
        this.shipTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.shipTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.shipTextBox.Location = new System.Drawing.Point(93, 58);
        this.shipTextBox.Name = TextLookup.Lookup(-465337306);
        this.shipTextBox.ReadOnly = true;
        this.shipTextBox.Size = new System.Drawing.Size(79, 23);
        this.shipTextBox.TabIndex = 22;

        this.receiptLabel.AutoSize = true;
        this.receiptLabel.Location = new System.Drawing.Point(177, 38);
        this.receiptLabel.Name = TextLookup.Lookup(-465337295);
        this.receiptLabel.Size = new System.Drawing.Size(15, 15);
        this.receiptLabel.TabIndex = 21;
        this.receiptLabel.Text = TextLookup.Lookup(-465330725);

        this.receiptTextBox.BackColor = System.Drawing.Color.White;
        this.receiptTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.receiptTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.receiptTextBox.Location = new System.Drawing.Point(272, 36);
        this.receiptTextBox.Name = TextLookup.Lookup(-465337320);
        this.receiptTextBox.ReadOnly = true;
        this.receiptTextBox.Size = new System.Drawing.Size(79, 23);
        this.receiptTextBox.TabIndex = 20;

        this.taxLabel.AutoSize = true;
        this.taxLabel.Location = new System.Drawing.Point(7, 38);
        this.taxLabel.Name = TextLookup.Lookup(-465337237);
        this.taxLabel.Size = new System.Drawing.Size(15, 15);
        this.taxLabel.TabIndex = 19;
        this.taxLabel.Text = TextLookup.Lookup(-465330725);

        this.taxTextBox.BackColor = System.Drawing.Color.White;
        this.taxTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.taxTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.taxTextBox.Location = new System.Drawing.Point(93, 36);
        this.taxTextBox.Name = TextLookup.Lookup(-465337230);
        this.taxTextBox.ReadOnly = true;
        this.taxTextBox.Size = new System.Drawing.Size(79, 23);
        this.taxTextBox.TabIndex = 18;

        this.dueDateLabel.AutoSize = true;
        this.dueDateLabel.Location = new System.Drawing.Point(177, 18);
        this.dueDateLabel.Name = TextLookup.Lookup(-465337267);
        this.dueDateLabel.Size = new System.Drawing.Size(15, 15);
        this.dueDateLabel.TabIndex = 17;
        this.dueDateLabel.Text = TextLookup.Lookup(-465330725);

        this.dueDateTextBox.BackColor = System.Drawing.Color.White;
        this.dueDateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.dueDateTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.dueDateTextBox.Location = new System.Drawing.Point(272, 14);
        this.dueDateTextBox.Name = TextLookup.Lookup(-465337257);
        this.dueDateTextBox.ReadOnly = true;
        this.dueDateTextBox.Size = new System.Drawing.Size(79, 23);
        this.dueDateTextBox.TabIndex = 16;

        this.issueTextBox.BackColor = System.Drawing.Color.White;
        this.issueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.issueTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.issueTextBox.Location = new System.Drawing.Point(93, 14);
        this.issueTextBox.Name = TextLookup.Lookup(-465336927);
        this.issueTextBox.ReadOnly = true;
        this.issueTextBox.Size = new System.Drawing.Size(79, 23);
        this.issueTextBox.TabIndex = 15;

        this.issueLabel.AutoSize = true;
        this.issueLabel.Location = new System.Drawing.Point(7, 16);
        this.issueLabel.Name = TextLookup.Lookup(-465336909);
        this.issueLabel.Size = new System.Drawing.Size(15, 15);
        this.issueLabel.TabIndex = 3;
        this.issueLabel.Text = TextLookup.Lookup(-465330725);

        // Header panel
        this.headerPanel.BackColor = System.Drawing.SystemColors.Control;
        this.headerPanel.Controls.Add(this.extraLabel);
        this.headerPanel.Controls.Add(this.addressLabel);
        this.headerPanel.Controls.Add(this.contactLabel);
        this.headerPanel.Controls.Add(this.dueLabel);
        this.headerPanel.Controls.Add(this.partyLabel);
        this.headerPanel.Controls.Add(this.dateLabel);
        this.headerPanel.Controls.Add(this.extraTextBox);
        this.headerPanel.Controls.Add(this.addressTextBox);
        this.headerPanel.Controls.Add(this.contactTextBox);
        this.headerPanel.Controls.Add(this.dueTextBox);
        this.headerPanel.Controls.Add(this.partyTextBox);
        this.headerPanel.Controls.Add(this.dateTextBox);
        this.headerPanel.Controls.Add(this.numberTextBox);
        this.headerPanel.Controls.Add(this.numberLabel);
        this.headerPanel.Location = new System.Drawing.Point(1, 1);
        this.headerPanel.Name = TextLookup.Lookup(-465336955);
        this.headerPanel.Size = new System.Drawing.Size(366, 170);
        this.headerPanel.TabIndex = 0;

        this.extraLabel.AutoSize = true;
        this.extraLabel.Location = new System.Drawing.Point(12, 141);
        this.extraLabel.Name = TextLookup.Lookup(-465336938);
        this.extraLabel.Size = new System.Drawing.Size(15, 15);
        this.extraLabel.TabIndex = 15;
        this.extraLabel.Text = TextLookup.Lookup(-465330725);

        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new System.Drawing.Point(12, 119);
        this.addressLabel.Name = TextLookup.Lookup(-465336840);
        this.addressLabel.Size = new System.Drawing.Size(15, 15);
        this.addressLabel.TabIndex = 14;
        this.addressLabel.Text = TextLookup.Lookup(-465330725);

        this.contactLabel.AutoSize = true;
        this.contactLabel.Location = new System.Drawing.Point(12, 97);
        this.contactLabel.Name = TextLookup.Lookup(-465336894);
        this.contactLabel.Size = new System.Drawing.Size(15, 15);
        this.contactLabel.TabIndex = 13;
        this.contactLabel.Text = TextLookup.Lookup(-465330725);

        this.dueLabel.AutoSize = true;
        this.dueLabel.Location = new System.Drawing.Point(12, 75);
        this.dueLabel.Name = TextLookup.Lookup(-465336876);
        this.dueLabel.Size = new System.Drawing.Size(15, 15);
        this.dueLabel.TabIndex = 12;
        this.dueLabel.Text = TextLookup.Lookup(-465330725);

        this.partyLabel.AutoSize = true;
        this.partyLabel.Location = new System.Drawing.Point(12, 53);
        this.partyLabel.Name = TextLookup.Lookup(-465337026);
        this.partyLabel.Size = new System.Drawing.Size(15, 15);
        this.partyLabel.TabIndex = 11;
        this.partyLabel.Text = TextLookup.Lookup(-465330725);

        this.dateLabel.AutoSize = true;
        this.dateLabel.Location = new System.Drawing.Point(12, 31);
        this.dateLabel.Name = TextLookup.Lookup(-465337088);
        this.dateLabel.Size = new System.Drawing.Size(15, 15);
        this.dateLabel.TabIndex = 10;
        this.dateLabel.Text = TextLookup.Lookup(-465330725);

        this.extraTextBox.BackColor = System.Drawing.Color.White;
        this.extraTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.extraTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.extraTextBox.Location = new System.Drawing.Point(99, 138);
        this.extraTextBox.Name = TextLookup.Lookup(-465336982);
        this.extraTextBox.ReadOnly = true;
        this.extraTextBox.Size = new System.Drawing.Size(260, 23);
        this.extraTextBox.TabIndex = 9;

        this.addressTextBox.BackColor = System.Drawing.Color.White;
        this.addressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.addressTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.addressTextBox.Location = new System.Drawing.Point(99, 117);
        this.addressTextBox.Name = TextLookup.Lookup(-465336988);
        this.addressTextBox.ReadOnly = true;
        this.addressTextBox.Size = new System.Drawing.Size(260, 23);
        this.addressTextBox.TabIndex = 8;

        this.contactTextBox.BackColor = System.Drawing.Color.White;
        this.contactTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.contactTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.contactTextBox.Location = new System.Drawing.Point(99, 95);
        this.contactTextBox.Name = TextLookup.Lookup(-465336970);
        this.contactTextBox.ReadOnly = true;
        this.contactTextBox.Size = new System.Drawing.Size(260, 23);
        this.contactTextBox.TabIndex = 7;

        this.dueTextBox.BackColor = System.Drawing.Color.White;
        this.dueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.dueTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.dueTextBox.Location = new System.Drawing.Point(99, 73);
        this.dueTextBox.Name = TextLookup.Lookup(-465337024);
        this.dueTextBox.ReadOnly = true;
        this.dueTextBox.Size = new System.Drawing.Size(260, 23);
        this.dueTextBox.TabIndex = 6;

        this.partyTextBox.BackColor = System.Drawing.Color.White;
        this.partyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.partyTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.partyTextBox.Location = new System.Drawing.Point(99, 51);
        this.partyTextBox.Name = TextLookup.Lookup(-465337006);
        this.partyTextBox.ReadOnly = true;
        this.partyTextBox.Size = new System.Drawing.Size(260, 23);
        this.partyTextBox.TabIndex = 5;

        this.dateTextBox.BackColor = System.Drawing.Color.White;
        this.dateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.dateTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.dateTextBox.Location = new System.Drawing.Point(99, 29);
        this.dateTextBox.Name = TextLookup.Lookup(-465336660);
        this.dateTextBox.ReadOnly = true;
        this.dateTextBox.Size = new System.Drawing.Size(260, 23);
        this.dateTextBox.TabIndex = 4;

        this.numberTextBox.BackColor = System.Drawing.Color.White;
        this.numberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.numberTextBox.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.numberTextBox.Location = new System.Drawing.Point(99, 7);
        this.numberTextBox.Name = TextLookup.Lookup(-465336642);
        this.numberTextBox.ReadOnly = true;
        this.numberTextBox.Size = new System.Drawing.Size(260, 23);
        this.numberTextBox.TabIndex = 3;

        this.numberLabel.AutoSize = true;
        this.numberLabel.Location = new System.Drawing.Point(12, 9);
        this.numberLabel.Name = TextLookup.Lookup(-465336696);
        this.numberLabel.Size = new System.Drawing.Size(15, 15);
        this.numberLabel.TabIndex = 2;
        this.numberLabel.Text = TextLookup.Lookup(-465330725);

        // Items panel
        this.itemsPanel.Controls.Add(this.itemsGrid);
        this.itemsPanel.Controls.Add(this.itemsToolStrip);
        this.itemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemsPanel.Location = new System.Drawing.Point(0, 500);
        this.itemsPanel.Name = TextLookup.Lookup(-465336686);
        this.itemsPanel.Size = new System.Drawing.Size(751, 263);
        this.itemsPanel.TabIndex = 5;

        this.itemsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.rowDetailButton });
        this.itemsToolStrip.Location = new System.Drawing.Point(0, 0);
        this.itemsToolStrip.Name = TextLookup.Lookup(-465336595);
        this.itemsToolStrip.Size = new System.Drawing.Size(751, 25);
        this.itemsToolStrip.TabIndex = 4;
        this.itemsToolStrip.Text = TextLookup.Lookup(-465331148);

        this.rowDetailButton.Image = (System.Drawing.Image)resources.GetObject(TextLookup.Lookup(-465336577));
        this.rowDetailButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.rowDetailButton.Name = TextLookup.Lookup(-465336614);
        this.rowDetailButton.Size = new System.Drawing.Size(101, 22);
        this.rowDetailButton.Text = TextLookup.Lookup(-465336785);
        this.rowDetailButton.Click += new System.EventHandler(this.RowDetailButton_Click);

        // Items grid
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.AllowUserToResizeRows = false;
        this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.positionColumn,
        this.nameColumn,
        this.quantityColumn,
        this.unitColumn,
        this.priceColumn,
        this.discountColumn,
        this.vatRateColumn,
        this.unitPriceColumn,
        this.totalColumn,
        this.totalLocalColumn,
        this.vatColumn,
        this.vatLocalColumn,
        this.totalWithVatColumn,
        this.totalWithVatLocalColumn,
        this.availableColumn});
        this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemsGrid.EnableHeadersVisualStyles = false;
        this.itemsGrid.Location = new System.Drawing.Point(0, 25);
        this.itemsGrid.MultiSelect = false;
        this.itemsGrid.Name = TextLookup.Lookup(-465336830);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RowHeadersVisible = false;
        this.itemsGrid.RowHeadersWidth = 21;
        this.itemsGrid.RowTemplate.Height = 19;
        this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new System.Drawing.Size(751, 238);
        this.itemsGrid.TabIndex = 5;
        this.itemsGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ItemsGrid_CellMouseDoubleClick);
        this.itemsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemsGrid_KeyDown);
        this.itemsGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ItemsGrid_KeyPress);

        // Bevels
        this.lowerBevel.BevelStyle = Bevel.BevelStyle.Lowered;
        this.lowerBevel.BevelType = Bevel.BevelType.Box;
        this.lowerBevel.HighlightColor = System.Drawing.SystemColors.ButtonHighlight;
        this.lowerBevel.Location = new System.Drawing.Point(7, 105);
        this.lowerBevel.Name = TextLookup.Lookup(-465336804);
        this.lowerBevel.ShadowColor = System.Drawing.SystemColors.ButtonShadow;
        this.lowerBevel.Size = new System.Drawing.Size(346, 2);
        this.lowerBevel.TabIndex = 8;
        this.lowerBevel.Text = TextLookup.Lookup(-465336804);

        this.upperBevel.BevelStyle = Bevel.BevelStyle.Lowered;
        this.upperBevel.BevelType = Bevel.BevelType.Box;
        this.upperBevel.HighlightColor = System.Drawing.SystemColors.ButtonHighlight;
        this.upperBevel.Location = new System.Drawing.Point(7, 25);
        this.upperBevel.Name = TextLookup.Lookup(-465336736);
        this.upperBevel.ShadowColor = System.Drawing.SystemColors.ButtonShadow;
        this.upperBevel.Size = new System.Drawing.Size(346, 2);
        this.upperBevel.TabIndex = 0;
        this.upperBevel.Text = TextLookup.Lookup(-465336736);

        // Grid columns
        this.positionColumn.DataPropertyName = TextLookup.Lookup(-465328588);
        this.positionColumn.HeaderText = TextLookup.Lookup(-465336716);
        this.positionColumn.Name = TextLookup.Lookup(-465328588);
        this.positionColumn.ReadOnly = true;
        this.positionColumn.Width = 30;

        this.nameColumn.DataPropertyName = TextLookup.Lookup(-465328639);
        this.nameColumn.HeaderText = TextLookup.Lookup(-465328639);
        this.nameColumn.Name = TextLookup.Lookup(-465328639);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 270;

        this.quantityColumn.DataPropertyName = TextLookup.Lookup(-465328223);
        quantityStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        quantityStyle.Format = TextLookup.Lookup(-465336761);
        quantityStyle.NullValue = null;
        this.quantityColumn.DefaultCellStyle = quantityStyle;
        this.quantityColumn.HeaderText = TextLookup.Lookup(-465336740);
        this.quantityColumn.Name = TextLookup.Lookup(-465328223);
        this.quantityColumn.ReadOnly = true;

        this.unitColumn.DataPropertyName = TextLookup.Lookup(-465328205);
        this.unitColumn.HeaderText = TextLookup.Lookup(-465326876);
        this.unitColumn.Name = TextLookup.Lookup(-465328205);
        this.unitColumn.ReadOnly = true;
        this.unitColumn.Width = 32;

        this.priceColumn.DataPropertyName = TextLookup.Lookup(-465328529);
        priceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        priceStyle.Format = TextLookup.Lookup(-465336761);
        priceStyle.NullValue = null;
        this.priceColumn.DefaultCellStyle = priceStyle;
        this.priceColumn.HeaderText = TextLookup.Lookup(-465336409);
        this.priceColumn.Name = TextLookup.Lookup(-465328529);
        this.priceColumn.ReadOnly = true;

        this.discountColumn.DataPropertyName = TextLookup.Lookup(-465328522);
        this.discountColumn.HeaderText = TextLookup.Lookup(-465336396);
        this.discountColumn.Name = TextLookup.Lookup(-465328522);
        this.discountColumn.ReadOnly = true;
        this.discountColumn.Width = 80;

        this.vatRateColumn.DataPropertyName = TextLookup.Lookup(-465328518);
        vatRateStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        vatRateStyle.Format = TextLookup.Lookup(-465336761);
        vatRateStyle.NullValue = null;
        this.vatRateColumn.DefaultCellStyle = vatRateStyle;
        this.vatRateColumn.HeaderText = TextLookup.Lookup(-465336441);
        this.vatRateColumn.Name = TextLookup.Lookup(-465328518);
        this.vatRateColumn.ReadOnly = true;
        this.vatRateColumn.Width = 70;

        this.unitPriceColumn.DataPropertyName = TextLookup.Lookup(-465328554);
        unitPriceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        unitPriceStyle.Format = TextLookup.Lookup(-465336761);
        unitPriceStyle.NullValue = null;
        this.unitPriceColumn.DefaultCellStyle = unitPriceStyle;
        this.unitPriceColumn.HeaderText = TextLookup.Lookup(-465336431);
        this.unitPriceColumn.Name = TextLookup.Lookup(-465328554);
        this.unitPriceColumn.ReadOnly = true;
        this.unitPriceColumn.Width = 90;

        this.totalColumn.DataPropertyName = TextLookup.Lookup(-465328611);
        this.totalColumn.HeaderText = TextLookup.Lookup(-465328611);
        this.totalColumn.Name = TextLookup.Lookup(-465328611);
        this.totalColumn.ReadOnly = true;

        this.totalLocalColumn.DataPropertyName = TextLookup.Lookup(-465328244);
        this.totalLocalColumn.HeaderText = TextLookup.Lookup(-465332518);
        this.totalLocalColumn.Name = TextLookup.Lookup(-465328244);
        this.totalLocalColumn.ReadOnly = true;

        this.vatColumn.DataPropertyName = TextLookup.Lookup(-465328238);
        this.vatColumn.HeaderText = TextLookup.Lookup(-465332697);
        this.vatColumn.Name = TextLookup.Lookup(-465328238);
        this.vatColumn.ReadOnly = true;

        this.vatLocalColumn.DataPropertyName = TextLookup.Lookup(-465328157);
        this.vatLocalColumn.HeaderText = TextLookup.Lookup(-465332736);
        this.vatLocalColumn.Name = TextLookup.Lookup(-465328157);
        this.vatLocalColumn.ReadOnly = true;

        this.totalWithVatColumn.DataPropertyName = TextLookup.Lookup(-465328141);
        this.totalWithVatColumn.HeaderText = TextLookup.Lookup(-465332631);
        this.totalWithVatColumn.Name = TextLookup.Lookup(-465328141);
        this.totalWithVatColumn.ReadOnly = true;

        this.totalWithVatLocalColumn.DataPropertyName = TextLookup.Lookup(-465328179);
        this.totalWithVatLocalColumn.HeaderText = TextLookup.Lookup(-465332613);
        this.totalWithVatLocalColumn.Name = TextLookup.Lookup(-465328179);
        this.totalWithVatLocalColumn.ReadOnly = true;

        this.availableColumn.DataPropertyName = TextLookup.Lookup(-465328384);
        this.availableColumn.HeaderText = TextLookup.Lookup(-465336351);
        this.availableColumn.Name = TextLookup.Lookup(-465328384);
        this.availableColumn.ReadOnly = true;
        this.availableColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.availableColumn.Width = 60;

        // Form
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(751, 763);
        this.Controls.Add(this.itemsPanel);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.mainToolStrip);
        this.Font = new System.Drawing.Font(TextLookup.Lookup(-465332208), 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = (System.Drawing.Icon)resources.GetObject(TextLookup.Lookup(-465336333));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = TextLookup.Lookup(-465336384);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = TextLookup.Lookup(-465330725);

        this.Load += new System.EventHandler(this.DocumentForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentForm_KeyDown);

        this.mainToolStrip.ResumeLayout(false);
        this.mainToolStrip.PerformLayout();
        this.topPanel.ResumeLayout(false);
        this.summaryPanel.ResumeLayout(false);
        this.rateRowsPanel.ResumeLayout(false);
        this.signaturePanel.ResumeLayout(false);
        this.signaturePanel.PerformLayout();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        this.totalsTabControl.ResumeLayout(false);
        this.mainTabPage.ResumeLayout(false);
        this.mainTabPage.PerformLayout();
        this.localTabPage.ResumeLayout(false);
        this.localTabPage.PerformLayout();
        this.accountTabPage.ResumeLayout(false);
        this.accountTabPage.PerformLayout();
        this.symbolPanel.ResumeLayout(false);
        this.symbolPanel.PerformLayout();
        this.statusPanel.ResumeLayout(false);
        this.statusPanel.PerformLayout();
        this.datesPanel.ResumeLayout(false);
        this.datesGroupBox.ResumeLayout(false);
        this.datesGroupBox.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        this.itemsPanel.ResumeLayout(false);
        this.itemsPanel.PerformLayout();
        this.itemsToolStrip.ResumeLayout(false);
        this.itemsToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
