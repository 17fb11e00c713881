/*
 * Loads one document from a MonS3API agenda into an editable model and shows it in a DocumentForm.
 * The constructor stores the object type, agenda, document id and owner id, builds an
 * AgendaSelection from the agenda and owner id, and creates an empty item table. ShowEditor calls
 * TryLoadDocument, which prepares the session and a PeriodSchedule and then dispatches on the
 * object type to one of seven loaders. Each loader maps a header row into the scalar fields, lets
 * a SummaryBuilder accept or reject that row, and copies any item rows it finds into the shared
 * DataTable. A missing header or a rejected summary appends text to the message and makes the
 * loader return false, and that result decides whether the form opens.
 */
using System.Data;
using System.Windows.Forms;
using MonS3API;
using landeria;

/// <summary>
/// Holds every header field as a private field with a Get/Set pair. Each loader fills only the
/// subset its document type provides, so fields the chosen loader does not touch keep their
/// defaults: null strings, zero numbers and false flags on a new instance, or whatever an earlier
/// load left behind.
/// </summary>
internal sealed class DocumentEditorModel
{
    /// <summary>
    /// Collects failure texts through AppendMessage. The constructor starts it empty and nothing in
    /// this class clears it later, so a second TryLoadDocument call on the same instance adds to
    /// any earlier text.
    /// </summary>
    private string message;
    /// <summary>
    /// Built in the constructor from the agenda and owner id. TryLoadDocument needs its BuildQuery
    /// to succeed, every loader uses its GetAgendaName as the fallback selected path, and
    /// LoadFinancialDocument uses its GetIsActive to choose item tables.
    /// </summary>
    private AgendaSelection session;
    /// <summary>
    /// Holds the single item table that CreateItemsTable creates. Loaders only add rows and never
    /// clear it, so running TryLoadDocument twice on one instance leaves both sets of rows in the
    /// table.
    /// </summary>
    private DataSet dataSet;
    private S3ObjectType objectType;
    /// <summary>
    /// Passed to every QueryHelper.SelectFirst call and to the PeriodSchedule, so every read in
    /// this class goes through this one agenda.
    /// </summary>
    private MonS3APIDataAgenda agenda;
    private decimal initialAmount;
    private int ownerId;
    private int documentId;
    private string documentNumber;
    private string counterpartyName;
    private string reference;
    private string partnerCode;
    private string bankAccount;
    private string contactName;
    private string deliveryAddress;
    private string paymentType;
    private string remark;
    private string auxiliaryText;
    private string issueDate;
    private string dueDate;
    private string taxDate;
    private string receiptDate;
    private string shipDate;
    private string validUntil;
    private string closingDate;
    private string statusText;
    private bool isPosted;
    private string note;
    private string orderNumber;
    private string supplierRef;
    private string customerRef;
    private string projectCode;
    private string warehouseCode;
    private string variableSymbol;
    private string constantSymbol;
    private string specificSymbol;
    private string branchCode;
    private string costCentre;
    private string currencyCode;
    private string paymentTerms;
    private string deliveryTerms;
    private string contactPhone;
    private string contactEmail;
    private string billingAddress;
    private string shippingAddress;
    private string taxRegime;
    private string discountText;
    private string languageCode;
    private string unitName;
    private string serialNumber;
    private string lotNumber;
    private string packaging;
    private string internalNote;
    private string categoryCode;
    private string subjectName;
    private string accountCode;
    private string ownerName;
    private string createdBy;
    private string modifiedBy;
    private string approvedBy;
    /// <summary>
    /// Each loader creates a fresh SummaryBuilder after mapping the header. Its Load result decides
    /// whether the load succeeds, and its GetReportTitle decides useAlternate, which selects amount
    /// columns and the selected path.
    /// </summary>
    private SummaryBuilder summary;
    /// <summary>
    /// Within this class it is set only by the two invoice loaders and by the receivable and
    /// liability loaders. Stock, order and financial loads leave the previous value, which is zero
    /// on a new instance.
    /// </summary>
    private decimal totalAmount;
    private string printTemplate;
    private string printFormat;
    private string reportTitle;
    private string paidDate;
    private string paymentStatus;
    private string additionalInfo;
    private bool isReadOnly;
    /// <summary>
    /// TryLoadDocument replaces it on every call with a new PeriodSchedule whose Load must succeed
    /// before any document loader runs.
    /// </summary>
    private PeriodSchedule agendaLink;
    /// <summary>
    /// Set by every loader once its summary is accepted: the summary's report title when that title
    /// is non-empty, otherwise the session's agenda name.
    /// </summary>
    private string selectedPath;
    private int pageNumber;
    private int pageCount;
    /// <summary>
    /// Set only by the invoice loaders, from the header's status value. When it is true they read
    /// item rows through a linked row in another table instead of through the document's own item
    /// table.
    /// </summary>
    private bool isNewRecord;
    /// <summary>
    /// Set only by LoadFinancialDocument, for types other than InterniDoklad, as the negation of a
    /// header flag. It then decides whether ValidUntil is read from the header.
    /// </summary>
    private bool isFixedDate;
    private string originalNumber;
    /// <summary>
    /// Read from the stock header. A value of zero makes LoadStockDocument fall back to the
    /// document id when it filters item rows.
    /// </summary>
    private int defaultId;

    /// <summary>
    /// The session is built directly from the constructor arguments. CreateItemsTable runs here so
    /// that the item table already exists before any loader calls NewRow on it.
    /// </summary>
    public DocumentEditorModel(S3ObjectType objectType, MonS3APIDataAgenda agenda, int documentId, decimal initialAmount, int ownerId)
    {
        this.SetObjectType(objectType);
        this.SetAgenda(agenda);
        this.SetDocumentId(documentId);
        this.SetInitialAmount(initialAmount);
        this.SetMessage(string.Empty);
        this.SetOwnerId(ownerId);
        this.SetSession(new AgendaSelection(agenda, ownerId));
        this.CreateItemsTable();
    }

    /// <summary>
    /// Returns every failure text appended since construction, joined together. It can also stay
    /// empty after a failed load, because a BuildQuery failure and an object type with no loader
    /// both return false without appending anything.
    /// </summary>
    public string GetMessage()
    {
        return this.message;
    }

    private void SetMessage(string s)
    {
        this.message = s;
    }

    public AgendaSelection GetSession()
    {
        return this.session;
    }

    /// <summary>
    /// Public, so a caller can replace the selection built in the constructor. TryLoadDocument and
    /// LoadFinancialDocument read whichever session is current when they run, so a replacement must
    /// be set before loading.
    /// </summary>
    public void SetSession(AgendaSelection value)
    {
        this.session = value;
    }

    /// <summary>
    /// Returns the same DataSet instance the loaders write to, so its item table fills as
    /// TryLoadDocument runs and reflects every row added since construction.
    /// </summary>
    public DataSet GetDataSet()
    {
        return this.dataSet;
    }

    /// <summary>
    /// Every loader looks up its table by the same lookup name, so a replacement DataSet must
    /// contain a table with that name. If it does not, the Tables indexer returns null and the next
    /// NewRow call fails.
    /// </summary>
    public void SetDataSet(DataSet value)
    {
        this.dataSet = value;
    }

    public S3ObjectType GetObjectType()
    {
        return this.objectType;
    }

    public void SetObjectType(S3ObjectType value)
    {
        this.objectType = value;
    }

    public MonS3APIDataAgenda GetAgenda()
    {
        return this.agenda;
    }

    public void SetAgenda(MonS3APIDataAgenda value)
    {
        this.agenda = value;
    }

    public decimal GetInitialAmount()
    {
        return this.initialAmount;
    }

    public void SetInitialAmount(decimal value)
    {
        this.initialAmount = value;
    }

    public int GetOwnerId()
    {
        return this.ownerId;
    }

    public void SetOwnerId(int i)
    {
        this.ownerId = i;
    }

    public int GetDocumentId()
    {
        return this.documentId;
    }

    public void SetDocumentId(int i)
    {
        this.documentId = i;
    }

    /// <summary>
    /// Every loader sets this from its header row. LoadStockDocument reads a different source
    /// column from the one the other six use.
    /// </summary>
    public string GetDocumentNumber()
    {
        return this.documentNumber;
    }

    public void SetDocumentNumber(string s)
    {
        this.documentNumber = s;
    }

    /// <summary>
    /// Every loader sets this. LoadStockDocument reads a different source column here as well.
    /// </summary>
    public string GetCounterpartyName()
    {
        return this.counterpartyName;
    }

    public void SetCounterpartyName(string s)
    {
        this.counterpartyName = s;
    }

    /// <summary>
    /// Within this class it is set only by LoadIssuedInvoice, LoadOtherReceivable and
    /// LoadStockDocument. The other loaders leave its previous value.
    /// </summary>
    public string GetReference()
    {
        return this.reference;
    }

    public void SetReference(string s)
    {
        this.reference = s;
    }

    public string GetPartnerCode()
    {
        return this.partnerCode;
    }

    public void SetPartnerCode(string s)
    {
        this.partnerCode = s;
    }

    /// <summary>
    /// Set only when the object type is BankovniDoklad, inside LoadFinancialDocument.
    /// </summary>
    public string GetBankAccount()
    {
        return this.bankAccount;
    }

    public void SetBankAccount(string s)
    {
        this.bankAccount = s;
    }

    public string GetContactName()
    {
        return this.contactName;
    }

    public void SetContactName(string s)
    {
        this.contactName = s;
    }

    public string GetDeliveryAddress()
    {
        return this.deliveryAddress;
    }

    public void SetDeliveryAddress(string s)
    {
        this.deliveryAddress = s;
    }

    /// <summary>
    /// Set only by the two invoice loaders and by LoadOrder.
    /// </summary>
    public string GetPaymentType()
    {
        return this.paymentType;
    }

    public void SetPaymentType(string s)
    {
        this.paymentType = s;
    }

    /// <summary>
    /// Set only by LoadOrder and LoadFinancialDocument, from different source columns.
    /// </summary>
    public string GetRemark()
    {
        return this.remark;
    }

    public void SetRemark(string s)
    {
        this.remark = s;
    }

    public string GetAuxiliaryText()
    {
        return this.auxiliaryText;
    }

    public void SetAuxiliaryText(string s)
    {
        this.auxiliaryText = s;
    }

    /// <summary>
    /// Every date field in this class stores the text that DateConverter.Format produces from the
    /// column's AsDate value, so the string layout is whatever that helper returns.
    /// </summary>
    public string GetIssueDate()
    {
        return this.issueDate;
    }

    public void SetIssueDate(string s)
    {
        this.issueDate = s;
    }

    /// <summary>
    /// Most loaders set it from the header. In their new-record path the invoice loaders then
    /// overwrite it from the linked row, and LoadFinancialDocument skips it for InterniDoklad.
    /// </summary>
    public string GetDueDate()
    {
        return this.dueDate;
    }

    public void SetDueDate(string s)
    {
        this.dueDate = s;
    }

    public string GetTaxDate()
    {
        return this.taxDate;
    }

    public void SetTaxDate(string s)
    {
        this.taxDate = s;
    }

    public string GetReceiptDate()
    {
        return this.receiptDate;
    }

    public void SetReceiptDate(string s)
    {
        this.receiptDate = s;
    }

    /// <summary>
    /// Set only by the two invoice loaders and by LoadStockDocument.
    /// </summary>
    public string GetShipDate()
    {
        return this.shipDate;
    }

    public void SetShipDate(string s)
    {
        this.shipDate = s;
    }

    /// <summary>
    /// Set by the invoice, receivable and liability loaders. LoadFinancialDocument sets it for
    /// InterniDoklad, and for the other two types only when IsFixedDate is false.
    /// </summary>
    public string GetValidUntil()
    {
        return this.validUntil;
    }

    public void SetValidUntil(string s)
    {
        this.validUntil = s;
    }

    /// <summary>
    /// Set only by LoadFinancialDocument, and only for the types other than InterniDoklad.
    /// </summary>
    public string GetClosingDate()
    {
        return this.closingDate;
    }

    public void SetClosingDate(string s)
    {
        this.closingDate = s;
    }

    /// <summary>
    /// Only the invoice loaders set it, and only when the status column matches one of three
    /// recognised texts. A null or unmatched status leaves the earlier value in place.
    /// </summary>
    public string GetStatusText()
    {
        return this.statusText;
    }

    public void SetStatusText(string s)
    {
        this.statusText = s;
    }

    /// <summary>
    /// Set by the invoice, receivable and liability loaders. The receivable and liability loaders
    /// read a different header column from the one the invoice loaders use.
    /// </summary>
    public bool GetIsPosted()
    {
        return this.isPosted;
    }

    public void SetIsPosted(bool b)
    {
        this.isPosted = b;
    }

    public string GetNote()
    {
        return this.note;
    }

    public void SetNote(string s)
    {
        this.note = s;
    }

    /// <summary>
    /// Set only by LoadIssuedInvoice and LoadOrder, from different source columns.
    /// </summary>
    public string GetOrderNumber()
    {
        return this.orderNumber;
    }

    public void SetOrderNumber(string s)
    {
        this.orderNumber = s;
    }

    public string GetSupplierRef()
    {
        return this.supplierRef;
    }

    public void SetSupplierRef(string s)
    {
        this.supplierRef = s;
    }

    public string GetCustomerRef()
    {
        return this.customerRef;
    }

    public void SetCustomerRef(string s)
    {
        this.customerRef = s;
    }

    public string GetProjectCode()
    {
        return this.projectCode;
    }

    public void SetProjectCode(string s)
    {
        this.projectCode = s;
    }

    public string GetWarehouseCode()
    {
        return this.warehouseCode;
    }

    public void SetWarehouseCode(string s)
    {
        this.warehouseCode = s;
    }

    /// <summary>
    /// Set by every loader except LoadIssuedInvoice, which reads no column into it.
    /// </summary>
    public string GetVariableSymbol()
    {
        return this.variableSymbol;
    }

    public void SetVariableSymbol(string s)
    {
        this.variableSymbol = s;
    }

    public string GetConstantSymbol()
    {
        return this.constantSymbol;
    }

    public void SetConstantSymbol(string s)
    {
        this.constantSymbol = s;
    }

    public string GetSpecificSymbol()
    {
        return this.specificSymbol;
    }

    public void SetSpecificSymbol(string s)
    {
        this.specificSymbol = s;
    }

    public string GetBranchCode()
    {
        return this.branchCode;
    }

    public void SetBranchCode(string s)
    {
        this.branchCode = s;
    }

    public string GetCostCentre()
    {
        return this.costCentre;
    }

    public void SetCostCentre(string s)
    {
        this.costCentre = s;
    }

    public string GetCurrencyCode()
    {
        return this.currencyCode;
    }

    public void SetCurrencyCode(string s)
    {
        this.currencyCode = s;
    }

    public string GetPaymentTerms()
    {
        return this.paymentTerms;
    }

    public void SetPaymentTerms(string s)
    {
        this.paymentTerms = s;
    }

    public string GetDeliveryTerms()
    {
        return this.deliveryTerms;
    }

    public void SetDeliveryTerms(string s)
    {
        this.deliveryTerms = s;
    }

    public string GetContactPhone()
    {
        return this.contactPhone;
    }

    public void SetContactPhone(string s)
    {
        this.contactPhone = s;
    }

    public string GetContactEmail()
    {
        return this.contactEmail;
    }

    public void SetContactEmail(string s)
    {
        this.contactEmail = s;
    }

    public string GetBillingAddress()
    {
        return this.billingAddress;
    }

    public void SetBillingAddress(string s)
    {
        this.billingAddress = s;
    }

    public string GetShippingAddress()
    {
        return this.shippingAddress;
    }

    public void SetShippingAddress(string s)
    {
        this.shippingAddress = s;
    }

    public string GetTaxRegime()
    {
        return this.taxRegime;
    }

    public void SetTaxRegime(string s)
    {
        this.taxRegime = s;
    }

    public string GetDiscountText()
    {
        return this.discountText;
    }

    public void SetDiscountText(string s)
    {
        this.discountText = s;
    }

    public string GetLanguageCode()
    {
        return this.languageCode;
    }

    public void SetLanguageCode(string s)
    {
        this.languageCode = s;
    }

    public string GetUnitName()
    {
        return this.unitName;
    }

    public void SetUnitName(string s)
    {
        this.unitName = s;
    }

    public string GetSerialNumber()
    {
        return this.serialNumber;
    }

    public void SetSerialNumber(string s)
    {
        this.serialNumber = s;
    }

    public string GetLotNumber()
    {
        return this.lotNumber;
    }

    public void SetLotNumber(string s)
    {
        this.lotNumber = s;
    }

    public string GetPackaging()
    {
        return this.packaging;
    }

    public void SetPackaging(string s)
    {
        this.packaging = s;
    }

    public string GetInternalNote()
    {
        return this.internalNote;
    }

    public void SetInternalNote(string s)
    {
        this.internalNote = s;
    }

    public string GetCategoryCode()
    {
        return this.categoryCode;
    }

    public void SetCategoryCode(string s)
    {
        this.categoryCode = s;
    }

    public string GetSubjectName()
    {
        return this.subjectName;
    }

    public void SetSubjectName(string s)
    {
        this.subjectName = s;
    }

    public string GetAccountCode()
    {
        return this.accountCode;
    }

    public void SetAccountCode(string s)
    {
        this.accountCode = s;
    }

    public string GetOwnerName()
    {
        return this.ownerName;
    }

    public void SetOwnerName(string s)
    {
        this.ownerName = s;
    }

    public string GetCreatedBy()
    {
        return this.createdBy;
    }

    public void SetCreatedBy(string s)
    {
        this.createdBy = s;
    }

    public string GetModifiedBy()
    {
        return this.modifiedBy;
    }

    public void SetModifiedBy(string s)
    {
        this.modifiedBy = s;
    }

    public string GetApprovedBy()
    {
        return this.approvedBy;
    }

    public void SetApprovedBy(string s)
    {
        this.approvedBy = s;
    }

    public SummaryBuilder GetSummary()
    {
        return this.summary;
    }

    public void SetSummary(SummaryBuilder value)
    {
        this.summary = value;
    }

    /// <summary>
    /// Reflects only the last loader that set it; see the field for which loaders do.
    /// </summary>
    public decimal GetTotalAmount()
    {
        return this.totalAmount;
    }

    public void SetTotalAmount(decimal d)
    {
        this.totalAmount = d;
    }

    /// <summary>
    /// Every loader that sets it (both invoice loaders, the receivable loader and the liability
    /// loader) stores a DateConverter-formatted date read with AsDate, not free text.
    /// </summary>
    public string GetPrintTemplate()
    {
        return this.printTemplate;
    }

    public void SetPrintTemplate(string s)
    {
        this.printTemplate = s;
    }

    public string GetPrintFormat()
    {
        return this.printFormat;
    }

    public void SetPrintFormat(string s)
    {
        this.printFormat = s;
    }

    /// <summary>
    /// Within this class only LoadStockDocument sets it, from a header column. It is a separate
    /// value from the SummaryBuilder's report title, which decides the selected path.
    /// </summary>
    public string GetReportTitle()
    {
        return this.reportTitle;
    }

    public void SetReportTitle(string s)
    {
        this.reportTitle = s;
    }

    /// <summary>
    /// Set by LoadOrder and by the new-record path of the invoice loaders, in both cases as a
    /// formatted date.
    /// </summary>
    public string GetPaidDate()
    {
        return this.paidDate;
    }

    public void SetPaidDate(string s)
    {
        this.paidDate = s;
    }

    /// <summary>
    /// Holds a DateConverter-formatted date read with AsDate, set by LoadOrder and by the invoice
    /// loaders' new-record path.
    /// </summary>
    public string GetPaymentStatus()
    {
        return this.paymentStatus;
    }

    public void SetPaymentStatus(string s)
    {
        this.paymentStatus = s;
    }

    /// <summary>
    /// Like the previous two, it is filled with a formatted date, by LoadOrder and by the invoice
    /// new-record path.
    /// </summary>
    public string GetAdditionalInfo()
    {
        return this.additionalInfo;
    }

    public void SetAdditionalInfo(string s)
    {
        this.additionalInfo = s;
    }

    /// <summary>
    /// Set only by LoadOrder, from a bool header column.
    /// </summary>
    public bool GetIsReadOnly()
    {
        return this.isReadOnly;
    }

    public void SetIsReadOnly(bool b)
    {
        this.isReadOnly = b;
    }

    public PeriodSchedule GetAgendaLink()
    {
        return this.agendaLink;
    }

    public void SetAgendaLink(PeriodSchedule value)
    {
        this.agendaLink = value;
    }

    /// <summary>
    /// Holds the summary's report title when one exists, otherwise the session's agenda name.
    /// Example: a title of "A" gives "A", while a null or empty title gives the agenda name.
    /// </summary>
    public string GetSelectedPath()
    {
        return this.selectedPath;
    }

    public void SetSelectedPath(string s)
    {
        this.selectedPath = s;
    }

    /// <summary>
    /// Set only for BankovniDoklad documents in LoadFinancialDocument.
    /// </summary>
    public int GetPageNumber()
    {
        return this.pageNumber;
    }

    public void SetPageNumber(int i)
    {
        this.pageNumber = i;
    }

    /// <summary>
    /// Set only for InterniDoklad documents in LoadFinancialDocument.
    /// </summary>
    public int GetPageCount()
    {
        return this.pageCount;
    }

    public void SetPageCount(int i)
    {
        this.pageCount = i;
    }

    /// <summary>
    /// True after an invoice load only when the status matched the second or third recognised text.
    /// The invoice loaders reset it to false before reading, so a stale true cannot carry over into
    /// their own item choice.
    /// </summary>
    public bool GetIsNewRecord()
    {
        return this.isNewRecord;
    }

    public void SetIsNewRecord(bool b)
    {
        this.isNewRecord = b;
    }

    /// <summary>
    /// Stays false on a new instance for InterniDoklad, because LoadFinancialDocument assigns it
    /// only for the other two financial types.
    /// </summary>
    public bool GetIsFixedDate()
    {
        return this.isFixedDate;
    }

    public void SetIsFixedDate(bool b)
    {
        this.isFixedDate = b;
    }

    /// <summary>
    /// Set only by LoadStockDocument. Its text is formatted into the first condition of the stock
    /// item query.
    /// </summary>
    public string GetOriginalNumber()
    {
        return this.originalNumber;
    }

    public void SetOriginalNumber(string s)
    {
        this.originalNumber = s;
    }

    /// <summary>
    /// Set only by LoadStockDocument. Zero means the item query uses the document id instead.
    /// </summary>
    public int GetDefaultId()
    {
        return this.defaultId;
    }

    public void SetDefaultId(int i)
    {
        this.defaultId = i;
    }

    /// <summary>
    /// Returns false without creating a form when TryLoadDocument fails, leaving any recorded
    /// reason in GetMessage. Otherwise the form receives this model and runs modally against owner.
    /// The result is true whatever the dialog returns, and the using block disposes the form after
    /// ShowDialog comes back.
    /// </summary>
    public bool ShowEditor(IWin32Window owner)
    {
        bool flag = false;
        if (!this.TryLoadDocument())
        {
            return flag;
        }
        using (DocumentForm form = new DocumentForm())
        {
            form.SetDocument(this);
            form.ShowDialog(owner);
            flag = true;
        }
        return flag;
    }

    /// <summary>
    /// Runs three checks in order: the session query, the PeriodSchedule load, then the
    /// type-specific loader. An object type missing from the switch leaves the result false and
    /// appends no message.
    /// </summary>
    public bool TryLoadDocument()
    {
        bool flag = false;
        // A BuildQuery failure returns false here before any PeriodSchedule is created, and it
        // appends no text.
        if (!this.GetSession().BuildQuery())
        {
            return flag;
        }
        // A new PeriodSchedule, with an empty string as its second argument, replaces any earlier
        // one on each call.
        this.SetAgendaLink(new PeriodSchedule(this.GetAgenda(), string.Empty));
        if (!this.GetAgendaLink().Load())
        {
            // This is the only check in TryLoadDocument that appends a message itself. Loader
            // failures append their own texts.
            this.AppendMessage(TextLookup.Lookup(-465328505));
            return flag;
        }
        // The seven stock types share LoadStockDocument and the six order-type values share
        // LoadOrder. The three financial types share LoadFinancialDocument, which switches on the
        // type again to choose its tables.
        switch (this.GetObjectType())
        {
            case S3ObjectType.VystavenaFaktura:
                flag = this.LoadIssuedInvoice();
                break;

            case S3ObjectType.OstatniPohledavka:
                flag = this.LoadOtherReceivable();
                break;

            case S3ObjectType.OstatniZavazek:
                flag = this.LoadOtherLiability();
                break;

            case S3ObjectType.Prodejka:
            case S3ObjectType.VystavenyDodList:
            case S3ObjectType.PrijatyDodList:
            case S3ObjectType.Vydejka:
            case S3ObjectType.Prijemka:
            case S3ObjectType.Prevodka:
            case S3ObjectType.Vyrobka:
                flag = this.LoadStockDocument();
                break;

            case S3ObjectType.PrijataObjednavka:
            case S3ObjectType.VystavenaObjednavka:
            case S3ObjectType.VystavenaNabidka:
            case S3ObjectType.PrijataNabidka:
            case S3ObjectType.VystavenaPoptavka:
            case S3ObjectType.PrijataPoptavka:
                flag = this.LoadOrder(this.GetObjectType());
                break;

            case S3ObjectType.PrijataFaktura:
                flag = this.LoadReceivedInvoice();
                break;

            case S3ObjectType.PokladniDoklad:
            case S3ObjectType.BankovniDoklad:
            case S3ObjectType.InterniDoklad:
                flag = this.LoadFinancialDocument();
                break;
        }
        return flag;
    }

    /// <summary>
    /// Builds the one DataTable every loader fills: twenty columns named through TextLookup, with
    /// four int, four decimal, eleven string and one bool column. Loaders address columns by the
    /// same lookup keys, so renaming or retyping a column here must be matched in each loader's row
    /// assignments. A column a loader does not assign stays DBNull in the rows that loader adds.
    /// </summary>
    private void CreateItemsTable()
    {
        this.SetDataSet(new DataSet());
        // Every loader reuses this table-name key to find the table in the DataSet's Tables
        // collection.
        DataTable table = new DataTable(TextLookup.Lookup(-465328582));
        // This int column also acts as the sort column. Item queries sort ascending on the same
        // key, and rows copy the source value into it, or 0 where no sort column applies.
        table.Columns.Add(TextLookup.Lookup(-465328588), typeof(int));
        table.Columns.Add(TextLookup.Lookup(-465328639), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328611), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328529), typeof(decimal));
        table.Columns.Add(TextLookup.Lookup(-465328518), typeof(decimal));
        // Loaders put DateConverter.Format of an integer source field into this string column, and
        // the same raw integer into the int column below it.
        table.Columns.Add(TextLookup.Lookup(-465328522), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328572), typeof(int));
        table.Columns.Add(TextLookup.Lookup(-465328554), typeof(decimal));
        table.Columns.Add(TextLookup.Lookup(-465328223), typeof(decimal));
        table.Columns.Add(TextLookup.Lookup(-465328205), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328244), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328238), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328157), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328141), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328179), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328161), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328338), typeof(string));
        table.Columns.Add(TextLookup.Lookup(-465328334), typeof(int));
        // The only bool column. Most paths write false, while LoadReceivedInvoice's own-items path
        // and LoadStockDocument copy the value from the source row.
        table.Columns.Add(TextLookup.Lookup(-465328384), typeof(bool));
        // Gets 0 in most paths. It takes a source value only in the invoice own-items paths and in
        // LoadStockDocument.
        table.Columns.Add(TextLookup.Lookup(-465328366), typeof(int));
        this.GetDataSet().Tables.Add(table);
    }

    /// <summary>
    /// Adds no separator, so several failures on one instance become a single string unless the
    /// looked-up texts carry their own separators.
    /// </summary>
    private void AppendMessage(string s)
    {
        this.SetMessage(this.GetMessage() + s);
    }

    /// <summary>
    /// Reads the header row for this document and owner, maps its columns into the scalar fields,
    /// and checks it with a SummaryBuilder using ReportType.ComeFirm. It then fills item rows from
    /// one of two sources chosen by the status value. It returns false with a message when the
    /// header is missing or the summary rejects it. Once both checks pass it returns true, even if
    /// no item rows are found.
    /// </summary>
    private bool LoadIssuedInvoice()
    {
        bool flag = false;
        bool useAlternate = false;
        // Reset before reading, because only two of the three recognised status texts set it. An
        // unknown or null status must leave the own-items path selected.
        this.SetIsNewRecord(false);
        // The where clause joins two formatted conditions, document id and owner id, through
        // WhereBuilder.Build. A null result from SelectFirst is the not-found case handled in the
        // else branch.
        MonS3APIDataSelectResult reader = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465328281), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, null, 0, -1);
        if (reader != null)
        {
            this.SetDocumentNumber(reader.GetColByName(TextLookup.Lookup(-465328299)).AsString);
            this.SetCounterpartyName(reader.GetColByName(TextLookup.Lookup(-465328639)).AsString);
            this.SetReference(reader.GetColByName(TextLookup.Lookup(-465330010)).AsString);
            this.SetPartnerCode(reader.GetColByName(TextLookup.Lookup(-465329993)).AsString);
            this.SetContactName(reader.GetColByName(TextLookup.Lookup(-465330041)).AsString);
            this.SetDeliveryAddress(reader.GetColByName(TextLookup.Lookup(-465330025)).AsString);
            this.SetPaymentType(reader.GetColByName(TextLookup.Lookup(-465329946)).AsString);
            this.SetIssueDate(DateConverter.Format(reader.GetColByName(TextLookup.Lookup(-465329933)).AsDate));
            this.SetDueDate(DateConverter.Format(reader.GetColByName(TextLookup.Lookup(-465329971)).AsDate));
            this.SetTaxDate(DateConverter.Format(reader.GetColByName(TextLookup.Lookup(-465329955)).AsDate));
            this.SetReceiptDate(DateConverter.Format(reader.GetColByName(TextLookup.Lookup(-465330131)).AsDate));
            this.SetShipDate(DateConverter.Format(reader.GetColByName(TextLookup.Lookup(-465330113)).AsDate));
            this.SetValidUntil(DateConverter.Format(reader.GetColByName(TextLookup.Lookup(-465330162)).AsDate));
            // Compares the status against three lookup texts in order. The first match sets only a
            // status text; the second and third also switch IsNewRecord on. A null or unmatched
            // value changes neither field.
            string text = reader.GetColByName(TextLookup.Lookup(-465330151)).AsString;
            if (text != null)
            {
                if (text == TextLookup.Lookup(-465330156))
                {
                    this.SetStatusText(TextLookup.Lookup(-465330052));
                }
                else if (text == TextLookup.Lookup(-465330068))
                {
                    this.SetStatusText(TextLookup.Lookup(-465330097));
                    this.SetIsNewRecord(true);
                }
                else if (text == TextLookup.Lookup(-465330076))
                {
                    this.SetStatusText(TextLookup.Lookup(-465330082));
                    this.SetIsNewRecord(true);
                }
            }
            this.SetIsPosted(reader.GetColByName(TextLookup.Lookup(-465329751)).AsBool);
            this.SetNote(reader.GetColByName(TextLookup.Lookup(-465329736)).AsString);
            this.SetOrderNumber(reader.GetColByName(TextLookup.Lookup(-465329782)).AsString);
            this.SetSupplierRef(reader.GetColByName(TextLookup.Lookup(-465329766)).AsString);
            this.SetCustomerRef(reader.GetColByName(TextLookup.Lookup(-465329685)).AsString);
            this.SetProjectCode(reader.GetColByName(TextLookup.Lookup(-465329670)).AsString);
            this.SetWarehouseCode(reader.GetColByName(TextLookup.Lookup(-465329717)).AsString);
            this.SetConstantSymbol(reader.GetColByName(TextLookup.Lookup(-465329702)).AsString);
            this.SetSpecificSymbol(reader.GetColByName(TextLookup.Lookup(-465329878)).AsString);
            this.SetBranchCode(reader.GetColByName(TextLookup.Lookup(-465329884)).AsString);
            this.SetCostCentre(reader.GetColByName(TextLookup.Lookup(-465329868)).AsString);
            this.SetCurrencyCode(reader.GetColByName(TextLookup.Lookup(-465329914)).AsString);
            this.SetPaymentTerms(reader.GetColByName(TextLookup.Lookup(-465329898)).AsString);
            this.SetDeliveryTerms(reader.GetColByName(TextLookup.Lookup(-465329823)).AsString);
            this.SetContactPhone(reader.GetColByName(TextLookup.Lookup(-465329805)).AsString);
            this.SetContactEmail(reader.GetColByName(TextLookup.Lookup(-465329843)).AsString);
            this.SetBillingAddress(reader.GetColByName(TextLookup.Lookup(-465329825)).AsString);
            this.SetShippingAddress(reader.GetColByName(TextLookup.Lookup(-465329493)).AsString);
            this.SetTaxRegime(reader.GetColByName(TextLookup.Lookup(-465329499)).AsString);
            this.SetDiscountText(reader.GetColByName(TextLookup.Lookup(-465329482)).AsString);
            this.SetLanguageCode(reader.GetColByName(TextLookup.Lookup(-465329878)).AsString);
            this.SetUnitName(reader.GetColByName(TextLookup.Lookup(-465329536)).AsString);
            this.SetSerialNumber(reader.GetColByName(TextLookup.Lookup(-465329518)).AsString);
            this.SetLotNumber(reader.GetColByName(TextLookup.Lookup(-465329426)).AsString);
            this.SetPackaging(reader.GetColByName(TextLookup.Lookup(-465329416)).AsString);
            this.SetInternalNote(reader.GetColByName(TextLookup.Lookup(-465329419)).AsString);
            this.SetCategoryCode(reader.GetColByName(TextLookup.Lookup(-465329471)).AsString);
            this.SetSubjectName(reader.GetColByName(TextLookup.Lookup(-465329443)).AsString);
            this.SetAccountCode(reader.GetColByName(TextLookup.Lookup(-465329624)).AsString);
            this.SetOwnerName(reader.GetColByName(TextLookup.Lookup(-465329607)).AsString);
            this.SetCreatedBy(reader.GetColByName(TextLookup.Lookup(-465328157)).AsString);
            this.SetModifiedBy(reader.GetColByName(TextLookup.Lookup(-465328141)).AsString);
            this.SetApprovedBy(reader.GetColByName(TextLookup.Lookup(-465328179)).AsString);
            this.SetPrintTemplate(DateConverter.Format(reader.GetColByName(TextLookup.Lookup(-465329654)).AsDate));
            this.SetPrintFormat(reader.GetColByName(TextLookup.Lookup(-465329659)).AsString);
            this.SetSummary(new SummaryBuilder());
            // Summary.Load receives the open header row, so it reads from the same current row. A
            // false result ends the load before any item query runs.
            if (this.GetSummary().Load(reader, ReportType.ComeFirm))
            {
                // useAlternate is true exactly when the summary returns a non-empty report title.
                // It then chooses the selected path, the header total column and the amount column
                // of every item row.
                useAlternate = !string.IsNullOrEmpty(this.GetSummary().GetReportTitle());
                decimal d;
                this.SetSelectedPath(useAlternate ? this.GetSummary().GetReportTitle() : this.GetSession().GetAgendaName());
                // Both branches leave the chosen value in the local decimal, and the statement
                // after the branches stores it in totalAmount. The two branches differ only in
                // which column supplies it.
                if (!useAlternate)
                {
                    d = reader.GetColByName(TextLookup.Lookup(-465329641)).AsDecimal;
                }
                else
                {
                    this.SetTotalAmount(d = reader.GetColByName(TextLookup.Lookup(-465329561)).AsDecimal);
                }
                this.SetTotalAmount(d);
                flag = true;
            }
            else
            {
                // The summary-rejection text takes no arguments; an empty argument array is passed
                // to string.Format.
                this.AppendMessage(string.Format(TextLookup.Lookup(-465329548), new object[0]));
                return flag;
            }
        }
        else
        {
            // The not-found message is formatted with the document id converted to text.
            this.AppendMessage(string.Format(TextLookup.Lookup(-465329153), this.GetDocumentId().ToString()));
            return flag;
        }
        // Both item paths sort ascending on the same key the table uses as its sort column, so
        // rows are added in that order.
        MonS3APIDataSortList msort = new MonS3APIDataSortList();
        msort.AddSort(TextLookup.Lookup(-465328588), MonS3APIDataSortType.Ascending);
        if (this.GetIsNewRecord())
        {
            // New-record path. The first condition is a fixed lookup text, the second matches the
            // document id through a different format from the header query, and the third limits
            // to the owner. The table is the one LoadOrder reads its header from.
            MonS3APIDataSelectResult rem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465329382), QueryHelper.WhereBuilder.Build(new string[]
            {
                TextLookup.Lookup(-465329387),
                string.Format(TextLookup.Lookup(-465329282), this.GetDocumentId()),
                string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
            }), null, null, 0, -1);
            if (rem != null)
            {
                // The linked row's due date overwrites the one taken from the invoice header. Paid
                // date, payment status and additional info come from the same row as formatted
                // dates.
                this.SetDueDate(DateConverter.Format(rem.GetColByName(TextLookup.Lookup(-465329971)).AsDate));
                this.SetPaidDate(DateConverter.Format(rem.GetColByName(TextLookup.Lookup(-465329331)).AsDate));
                this.SetPaymentStatus(DateConverter.Format(rem.GetColByName(TextLookup.Lookup(-465329316)).AsDate));
                this.SetAdditionalInfo(DateConverter.Format(rem.GetColByName(TextLookup.Lookup(-465326931)).AsDate));
                // Items are fetched for an id read from a column of the linked row, not for
                // documentId. The table is the one LoadOrder reads its items from.
                MonS3APIDataSelectResult reqItemNote = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326915), QueryHelper.WhereBuilder.Build(new string[]
                {
                    string.Format(TextLookup.Lookup(-465328266), rem.GetColByName(TextLookup.Lookup(-465326964)).AsInt),
                    string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
                }), null, msort, 0, -1);
                // The loop reads a row before it calls Next, so a non-null SelectFirst result must
                // already sit on its first row. A false from Next ends the loop.
                if (reqItemNote != null)
                {
                    DataRow row;
                    do
                    {
                        row = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                        row[TextLookup.Lookup(-465328639)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                        row[TextLookup.Lookup(-465328611)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328611)).AsString;
                        // When useAlternate is true, the decimal column keyed -465328529 is filled
                        // from the alternate source column -465326952 instead of the same-named
                        // one. The header total follows the same rule.
                        if (!useAlternate)
                        {
                            row[TextLookup.Lookup(-465328529)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328529)).AsDecimal;
                        }
                        else
                        {
                            row[TextLookup.Lookup(-465328529)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                        }
                        row[TextLookup.Lookup(-465328518)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328518)).AsDecimal;
                        row[TextLookup.Lookup(-465328522)] = DateConverter.Format(reqItemNote.GetColByName(TextLookup.Lookup(-465326955)).AsInt);
                        row[TextLookup.Lookup(-465328572)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326955)).AsInt;
                        row[TextLookup.Lookup(-465328554)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                        row[TextLookup.Lookup(-465328223)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                        row[TextLookup.Lookup(-465328205)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326876)).AsString;
                        // This path supplies no values for the two columns the own-items path
                        // fills from the account and owner source columns, so they get empty
                        // strings instead of DBNull.
                        row[TextLookup.Lookup(-465328244)] = string.Empty;
                        row[TextLookup.Lookup(-465328238)] = string.Empty;
                        row[TextLookup.Lookup(-465328157)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328157)).AsString;
                        row[TextLookup.Lookup(-465328141)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                        row[TextLookup.Lookup(-465328179)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                        row[TextLookup.Lookup(-465328161)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328161)).AsString;
                        row[TextLookup.Lookup(-465328588)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328588)).AsInt;
                        row[TextLookup.Lookup(-465328338)] = DateConverter.Format(reqItemNote.GetColByName(TextLookup.Lookup(-465326851)).AsString);
                        row[TextLookup.Lookup(-465328334)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326910)).AsInt;
                        // New-record rows always get false in the bool column and 0 in the last
                        // int column.
                        row[TextLookup.Lookup(-465328384)] = false;
                        row[TextLookup.Lookup(-465328366)] = 0;
                        this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(row);
                    }
                    while (reqItemNote.Next());
                }
            }
        }
        else
        {
            // Own-items path: rows come from this document's own item table, filtered by document
            // id and owner and sorted as above.
            MonS3APIDataSelectResult reqMatNote = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326884), QueryHelper.WhereBuilder.Build(new string[]
            {
                string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
                string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
            }), null, msort, 0, -1);
            if (reqMatNote != null)
            {
                DataRow row;
                do
                {
                    row = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                    row[TextLookup.Lookup(-465328639)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                    row[TextLookup.Lookup(-465328611)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327057)).AsString;
                    if (!useAlternate)
                    {
                        row[TextLookup.Lookup(-465328529)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328529)).AsDecimal;
                    }
                    else
                    {
                        row[TextLookup.Lookup(-465328529)] = reqMatNote.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                    }
                    row[TextLookup.Lookup(-465328518)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328518)).AsDecimal;
                    row[TextLookup.Lookup(-465328522)] = DateConverter.Format(reqMatNote.GetColByName(TextLookup.Lookup(-465327042)).AsInt);
                    row[TextLookup.Lookup(-465328572)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327042)).AsInt;
                    row[TextLookup.Lookup(-465328554)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                    row[TextLookup.Lookup(-465328223)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                    row[TextLookup.Lookup(-465328205)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328205)).AsString;
                    // These two columns take the same source keys that the header maps to account
                    // code and owner name.
                    row[TextLookup.Lookup(-465328244)] = reqMatNote.GetColByName(TextLookup.Lookup(-465329624)).AsString;
                    row[TextLookup.Lookup(-465328238)] = reqMatNote.GetColByName(TextLookup.Lookup(-465329607)).AsString;
                    row[TextLookup.Lookup(-465328157)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328157)).AsString;
                    row[TextLookup.Lookup(-465328141)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                    row[TextLookup.Lookup(-465328179)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                    row[TextLookup.Lookup(-465328161)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328161)).AsString;
                    row[TextLookup.Lookup(-465328588)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328588)).AsInt;
                    row[TextLookup.Lookup(-465328338)] = DateConverter.Format(reqMatNote.GetColByName(TextLookup.Lookup(-465327096)).AsString);
                    row[TextLookup.Lookup(-465328334)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327080)).AsInt;
                    row[TextLookup.Lookup(-465328384)] = false;
                    // Here the last int column comes from the source row, instead of the fixed 0
                    // used in the new-record path.
                    row[TextLookup.Lookup(-465328366)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327083)).AsInt;
                    this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(row);
                }
                while (reqMatNote.Next());
            }
        }
        // The result is true here whenever the header and summary passed. Reading items can find
        // nothing without failing the load.
        return flag;
    }

    /// <summary>
    /// Follows the same sequence as LoadIssuedInvoice, with a different header table,
    /// ReportType.Bil, a different fixed condition for the linked row and a different own-item
    /// table. Its header mapping sets the variable symbol and leaves out reference, order number,
    /// supplier and customer refs, project and warehouse codes, discount text, language code, unit,
    /// serial, lot and packaging. In its own-items path the bool column is copied from the source
    /// row instead of being set to false.
    /// </summary>
    private bool LoadReceivedInvoice()
    {
        bool flag = false;
        bool useAlternate = false;
        // Reset for the same reason as in LoadIssuedInvoice, so that only a matching status
        // selects the linked-row path.
        this.SetIsNewRecord(false);
        MonS3APIDataSelectResult itmRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326982), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, null, 0, -1);
        if (itmRem != null)
        {
            this.SetDocumentNumber(itmRem.GetColByName(TextLookup.Lookup(-465328299)).AsString);
            this.SetCounterpartyName(itmRem.GetColByName(TextLookup.Lookup(-465328639)).AsString);
            this.SetPartnerCode(itmRem.GetColByName(TextLookup.Lookup(-465329993)).AsString);
            this.SetContactName(itmRem.GetColByName(TextLookup.Lookup(-465330041)).AsString);
            this.SetDeliveryAddress(itmRem.GetColByName(TextLookup.Lookup(-465330025)).AsString);
            this.SetPaymentType(itmRem.GetColByName(TextLookup.Lookup(-465329946)).AsString);
            this.SetIssueDate(DateConverter.Format(itmRem.GetColByName(TextLookup.Lookup(-465329933)).AsDate));
            this.SetDueDate(DateConverter.Format(itmRem.GetColByName(TextLookup.Lookup(-465329971)).AsDate));
            this.SetTaxDate(DateConverter.Format(itmRem.GetColByName(TextLookup.Lookup(-465329955)).AsDate));
            this.SetReceiptDate(DateConverter.Format(itmRem.GetColByName(TextLookup.Lookup(-465330131)).AsDate));
            this.SetShipDate(DateConverter.Format(itmRem.GetColByName(TextLookup.Lookup(-465330113)).AsDate));
            this.SetValidUntil(DateConverter.Format(itmRem.GetColByName(TextLookup.Lookup(-465330162)).AsDate));
            // Uses the same three status texts and the same IsNewRecord rule as LoadIssuedInvoice.
            string text = itmRem.GetColByName(TextLookup.Lookup(-465330151)).AsString;
            if (text != null)
            {
                if (text == TextLookup.Lookup(-465330156))
                {
                    this.SetStatusText(TextLookup.Lookup(-465330052));
                }
                else if (text == TextLookup.Lookup(-465330068))
                {
                    this.SetStatusText(TextLookup.Lookup(-465330097));
                    this.SetIsNewRecord(true);
                }
                else if (text == TextLookup.Lookup(-465330076))
                {
                    this.SetStatusText(TextLookup.Lookup(-465330082));
                    this.SetIsNewRecord(true);
                }
            }
            this.SetIsPosted(itmRem.GetColByName(TextLookup.Lookup(-465329751)).AsBool);
            this.SetNote(itmRem.GetColByName(TextLookup.Lookup(-465329736)).AsString);
            this.SetVariableSymbol(itmRem.GetColByName(TextLookup.Lookup(-465328161)).AsString);
            this.SetConstantSymbol(itmRem.GetColByName(TextLookup.Lookup(-465326987)).AsString);
            this.SetSpecificSymbol(itmRem.GetColByName(TextLookup.Lookup(-465327035)).AsString);
            this.SetBranchCode(itmRem.GetColByName(TextLookup.Lookup(-465327017)).AsString);
            this.SetCostCentre(itmRem.GetColByName(TextLookup.Lookup(-465326681)).AsString);
            this.SetCurrencyCode(itmRem.GetColByName(TextLookup.Lookup(-465326671)).AsString);
            this.SetPaymentTerms(itmRem.GetColByName(TextLookup.Lookup(-465326719)).AsString);
            this.SetDeliveryTerms(itmRem.GetColByName(TextLookup.Lookup(-465326704)).AsString);
            this.SetContactPhone(itmRem.GetColByName(TextLookup.Lookup(-465327035)).AsString);
            this.SetContactEmail(itmRem.GetColByName(TextLookup.Lookup(-465326622)).AsString);
            this.SetBillingAddress(itmRem.GetColByName(TextLookup.Lookup(-465326596)).AsString);
            this.SetShippingAddress(itmRem.GetColByName(TextLookup.Lookup(-465326648)).AsString);
            this.SetTaxRegime(itmRem.GetColByName(TextLookup.Lookup(-465326630)).AsString);
            this.SetInternalNote(itmRem.GetColByName(TextLookup.Lookup(-465326633)).AsString);
            this.SetCategoryCode(itmRem.GetColByName(TextLookup.Lookup(-465326813)).AsString);
            this.SetSubjectName(itmRem.GetColByName(TextLookup.Lookup(-465329443)).AsString);
            this.SetAccountCode(itmRem.GetColByName(TextLookup.Lookup(-465329624)).AsString);
            this.SetOwnerName(itmRem.GetColByName(TextLookup.Lookup(-465329607)).AsString);
            this.SetCreatedBy(itmRem.GetColByName(TextLookup.Lookup(-465328157)).AsString);
            this.SetModifiedBy(itmRem.GetColByName(TextLookup.Lookup(-465328141)).AsString);
            this.SetApprovedBy(itmRem.GetColByName(TextLookup.Lookup(-465328179)).AsString);
            this.SetPrintTemplate(DateConverter.Format(itmRem.GetColByName(TextLookup.Lookup(-465329654)).AsDate));
            this.SetPrintFormat(itmRem.GetColByName(TextLookup.Lookup(-465329659)).AsString);
            this.SetSummary(new SummaryBuilder());
            // A rejected summary appends the same text LoadIssuedInvoice uses and returns false.
            if (this.GetSummary().Load(itmRem, ReportType.Bil))
            {
                useAlternate = !string.IsNullOrEmpty(this.GetSummary().GetReportTitle());
                decimal d;
                this.SetSelectedPath(useAlternate ? this.GetSummary().GetReportTitle() : this.GetSession().GetAgendaName());
                // Here too the chosen total column depends only on useAlternate, and the value
                // ends up in totalAmount after the branch.
                if (!useAlternate)
                {
                    d = itmRem.GetColByName(TextLookup.Lookup(-465329641)).AsDecimal;
                }
                else
                {
                    this.SetTotalAmount(d = itmRem.GetColByName(TextLookup.Lookup(-465329561)).AsDecimal);
                }
                this.SetTotalAmount(d);
                flag = true;
            }
            else
            {
                this.AppendMessage(string.Format(TextLookup.Lookup(-465329548), new object[0]));
                return flag;
            }
        }
        else
        {
            this.AppendMessage(string.Format(TextLookup.Lookup(-465329153), this.GetDocumentId().ToString()));
            return flag;
        }
        MonS3APIDataSortList msort = new MonS3APIDataSortList();
        msort.AddSort(TextLookup.Lookup(-465328588), MonS3APIDataSortType.Ascending);
        if (this.GetIsNewRecord())
        {
            // Differs from the issued-invoice linked-row query only in its fixed first condition.
            // Table, id format and owner condition are the same.
            MonS3APIDataSelectResult egdRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465329382), QueryHelper.WhereBuilder.Build(new string[]
            {
                TextLookup.Lookup(-465326785),
                string.Format(TextLookup.Lookup(-465329282), this.GetDocumentId()),
                string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
            }), null, null, 0, -1);
            if (egdRem != null)
            {
                this.SetDueDate(DateConverter.Format(egdRem.GetColByName(TextLookup.Lookup(-465329971)).AsDate));
                this.SetPaidDate(DateConverter.Format(egdRem.GetColByName(TextLookup.Lookup(-465329331)).AsDate));
                this.SetPaymentStatus(DateConverter.Format(egdRem.GetColByName(TextLookup.Lookup(-465329316)).AsDate));
                this.SetAdditionalInfo(DateConverter.Format(egdRem.GetColByName(TextLookup.Lookup(-465326931)).AsDate));
                // As in LoadIssuedInvoice, the item id comes from the linked row and not from
                // documentId.
                MonS3APIDataSelectResult reqItemNote = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326915), QueryHelper.WhereBuilder.Build(new string[]
                {
                    string.Format(TextLookup.Lookup(-465328266), egdRem.GetColByName(TextLookup.Lookup(-465326964)).AsInt),
                    string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
                }), null, msort, 0, -1);
                if (reqItemNote != null)
                {
                    DataRow row;
                    do
                    {
                        row = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                        row[TextLookup.Lookup(-465328639)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                        row[TextLookup.Lookup(-465328611)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328611)).AsString;
                        if (!useAlternate)
                        {
                            row[TextLookup.Lookup(-465328529)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328529)).AsDecimal;
                        }
                        else
                        {
                            row[TextLookup.Lookup(-465328529)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                        }
                        row[TextLookup.Lookup(-465328518)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328518)).AsDecimal;
                        row[TextLookup.Lookup(-465328522)] = DateConverter.Format(reqItemNote.GetColByName(TextLookup.Lookup(-465326955)).AsInt);
                        row[TextLookup.Lookup(-465328572)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326955)).AsInt;
                        row[TextLookup.Lookup(-465328554)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                        row[TextLookup.Lookup(-465328223)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                        row[TextLookup.Lookup(-465328205)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326876)).AsString;
                        row[TextLookup.Lookup(-465328244)] = string.Empty;
                        row[TextLookup.Lookup(-465328238)] = string.Empty;
                        row[TextLookup.Lookup(-465328157)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328157)).AsString;
                        row[TextLookup.Lookup(-465328141)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                        row[TextLookup.Lookup(-465328179)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                        row[TextLookup.Lookup(-465328161)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328161)).AsString;
                        row[TextLookup.Lookup(-465328588)] = reqItemNote.GetColByName(TextLookup.Lookup(-465328588)).AsInt;
                        row[TextLookup.Lookup(-465328338)] = DateConverter.Format(reqItemNote.GetColByName(TextLookup.Lookup(-465326851)).AsString);
                        row[TextLookup.Lookup(-465328334)] = reqItemNote.GetColByName(TextLookup.Lookup(-465326910)).AsInt;
                        row[TextLookup.Lookup(-465328384)] = false;
                        row[TextLookup.Lookup(-465328366)] = 0;
                        this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(row);
                    }
                    while (reqItemNote.Next());
                }
            }
        }
        else
        {
            // Own-items path for received invoices, using a different item table from the
            // issued-invoice path but the same filters and sort.
            MonS3APIDataSelectResult reqMatNote = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326848), QueryHelper.WhereBuilder.Build(new string[]
            {
                string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
                string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
            }), null, msort, 0, -1);
            if (reqMatNote != null)
            {
                DataRow row;
                do
                {
                    row = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                    row[TextLookup.Lookup(-465328639)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                    row[TextLookup.Lookup(-465328611)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327057)).AsString;
                    if (!useAlternate)
                    {
                        row[TextLookup.Lookup(-465328529)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328529)).AsDecimal;
                    }
                    else
                    {
                        row[TextLookup.Lookup(-465328529)] = reqMatNote.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                    }
                    row[TextLookup.Lookup(-465328518)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328518)).AsDecimal;
                    row[TextLookup.Lookup(-465328522)] = DateConverter.Format(reqMatNote.GetColByName(TextLookup.Lookup(-465327042)).AsInt);
                    row[TextLookup.Lookup(-465328572)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327042)).AsInt;
                    row[TextLookup.Lookup(-465328554)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                    row[TextLookup.Lookup(-465328223)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                    row[TextLookup.Lookup(-465328205)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328205)).AsString;
                    row[TextLookup.Lookup(-465328244)] = reqMatNote.GetColByName(TextLookup.Lookup(-465329624)).AsString;
                    row[TextLookup.Lookup(-465328238)] = reqMatNote.GetColByName(TextLookup.Lookup(-465329607)).AsString;
                    row[TextLookup.Lookup(-465328157)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328157)).AsString;
                    row[TextLookup.Lookup(-465328141)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                    row[TextLookup.Lookup(-465328179)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                    row[TextLookup.Lookup(-465328161)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328161)).AsString;
                    row[TextLookup.Lookup(-465328588)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328588)).AsInt;
                    row[TextLookup.Lookup(-465328338)] = DateConverter.Format(reqMatNote.GetColByName(TextLookup.Lookup(-465327096)).AsString);
                    row[TextLookup.Lookup(-465328334)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327080)).AsInt;
                    // Unlike the other own-items path, this path copies the bool column from the
                    // source row.
                    row[TextLookup.Lookup(-465328384)] = reqMatNote.GetColByName(TextLookup.Lookup(-465328384)).AsBool;
                    row[TextLookup.Lookup(-465328366)] = reqMatNote.GetColByName(TextLookup.Lookup(-465327083)).AsInt;
                    this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(row);
                }
                while (reqMatNote.Next());
            }
        }
        // True whenever the header and summary passed, whatever the item queries returned.
        return flag;
    }

    /// <summary>
    /// Reads a header checked with ReportType.Commit, then reads items from one of two tables
    /// chosen by a header value. Unlike the invoice loaders it has no status handling and does not
    /// touch IsNewRecord. It returns false with a message when the header is missing or the summary
    /// fails; otherwise it returns true, however many item rows are found.
    /// </summary>
    private bool LoadOtherReceivable()
    {
        bool flag = false;
        bool useAlternate = false;
        MonS3APIDataSelectResult obcRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326829), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, null, 0, -1);
        if (obcRem != null)
        {
            this.SetDocumentNumber(obcRem.GetColByName(TextLookup.Lookup(-465328299)).AsString);
            this.SetCounterpartyName(obcRem.GetColByName(TextLookup.Lookup(-465328639)).AsString);
            this.SetReference(obcRem.GetColByName(TextLookup.Lookup(-465326750)).AsString);
            this.SetPartnerCode(obcRem.GetColByName(TextLookup.Lookup(-465326721)).AsString);
            this.SetContactName(obcRem.GetColByName(TextLookup.Lookup(-465326776)).AsString);
            this.SetDeliveryAddress(obcRem.GetColByName(TextLookup.Lookup(-465326779)).AsString);
            this.SetIssueDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465329933)).AsDate));
            this.SetDueDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326762)).AsDate));
            this.SetTaxDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326432)).AsDate));
            this.SetReceiptDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326403)).AsDate));
            this.SetValidUntil(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465330162)).AsDate));
            this.SetIsPosted(obcRem.GetColByName(TextLookup.Lookup(-465326450)).AsBool);
            this.SetNote(obcRem.GetColByName(TextLookup.Lookup(-465329736)).AsString);
            this.SetVariableSymbol(obcRem.GetColByName(TextLookup.Lookup(-465326437)).AsString);
            this.SetConstantSymbol(obcRem.GetColByName(TextLookup.Lookup(-465326442)).AsString);
            this.SetBranchCode(obcRem.GetColByName(TextLookup.Lookup(-465326368)).AsString);
            this.SetCostCentre(obcRem.GetColByName(TextLookup.Lookup(-465326350)).AsString);
            this.SetCurrencyCode(obcRem.GetColByName(TextLookup.Lookup(-465326386)).AsString);
            this.SetPaymentTerms(obcRem.GetColByName(TextLookup.Lookup(-465326376)).AsString);
            this.SetInternalNote(obcRem.GetColByName(TextLookup.Lookup(-465326379)).AsString);
            this.SetCategoryCode(obcRem.GetColByName(TextLookup.Lookup(-465326559)).AsString);
            this.SetSubjectName(obcRem.GetColByName(TextLookup.Lookup(-465326531)).AsString);
            this.SetAccountCode(obcRem.GetColByName(TextLookup.Lookup(-465326578)).AsString);
            this.SetOwnerName(obcRem.GetColByName(TextLookup.Lookup(-465326565)).AsString);
            this.SetCreatedBy(obcRem.GetColByName(TextLookup.Lookup(-465326571)).AsString);
            this.SetModifiedBy(obcRem.GetColByName(TextLookup.Lookup(-465328141)).AsString);
            this.SetApprovedBy(obcRem.GetColByName(TextLookup.Lookup(-465328179)).AsString);
            this.SetPrintTemplate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326495)).AsDate));
            this.SetPrintFormat(obcRem.GetColByName(TextLookup.Lookup(-465326477)).AsString);
            this.SetSummary(new SummaryBuilder());
            if (this.GetSummary().Load(obcRem, ReportType.Commit))
            {
                useAlternate = !string.IsNullOrEmpty(this.GetSummary().GetReportTitle());
                decimal d;
                this.SetSelectedPath(useAlternate ? this.GetSummary().GetReportTitle() : this.GetSession().GetAgendaName());
                if (!useAlternate)
                {
                    // Without useAlternate the total comes from a column the invoice loaders do
                    // not use. With it, the same alternate column as in the invoice loaders is
                    // read.
                    d = obcRem.GetColByName(TextLookup.Lookup(-465326516)).AsDecimal;
                }
                else
                {
                    this.SetTotalAmount(d = obcRem.GetColByName(TextLookup.Lookup(-465329561)).AsDecimal);
                }
                this.SetTotalAmount(d);
                flag = true;
            }
            else
            {
                // This summary-rejection text differs from the invoice loaders' text.
                this.AppendMessage(string.Format(TextLookup.Lookup(-465326498), new object[0]));
                return flag;
            }
        }
        else
        {
            this.AppendMessage(string.Format(TextLookup.Lookup(-465329153), this.GetDocumentId().ToString()));
            return flag;
        }
        // flag3 is true only when the header column equals exactly 1. Example: 1 selects the first
        // table, while 0 or 2 selects the second.
        bool flag3 = obcRem.GetColByName(TextLookup.Lookup(-465326143)).AsInt == 1;
        // flag3 chooses the item table and the column compared with the document id, and it
        // decides whether rows are sorted. With flag3 the sort column stays empty, so no sort list
        // is built and null is passed.
        string tabName = flag3 ? TextLookup.Lookup(-465326292) : TextLookup.Lookup(-465326115);
        string colName = flag3 ? TextLookup.Lookup(-465326326) : TextLookup.Lookup(-465326274);
        string sortByColumn = flag3 ? string.Empty : TextLookup.Lookup(-465328588);
        MonS3APIDataSortList sortList = null;
        if (!string.IsNullOrEmpty(sortByColumn))
        {
            sortList = new MonS3APIDataSortList();
            sortList.AddSort(sortByColumn, MonS3APIDataSortType.Ascending);
        }
        // The first condition comes from a format that takes both the column name and the document
        // id, so the filter column changes with flag3.
        MonS3APIDataSelectResult reader = QueryHelper.SelectFirst(this.GetAgenda(), tabName, QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465326309), colName, this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, sortList, 0, -1);
        if (reader != null)
        {
            do
            {
                // Rows built here never assign four columns, two string, one decimal and one int,
                // so those columns remain DBNull in the table.
                DataRow item = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                item[TextLookup.Lookup(-465328639)] = reader.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                if (!useAlternate)
                {
                    // Without useAlternate, flag3 rows take their amount from a different source
                    // column. With useAlternate, both tables read the same alternate column.
                    item[TextLookup.Lookup(-465328529)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326229) : TextLookup.Lookup(-465328529)).AsDecimal;
                }
                else
                {
                    item[TextLookup.Lookup(-465328529)] = reader.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                }
                // The formatted string column and the int column below read the same integer, from
                // a source column that depends on flag3.
                item[TextLookup.Lookup(-465328522)] = DateConverter.Format(reader.GetColByName(flag3 ? TextLookup.Lookup(-465326236) : TextLookup.Lookup(-465327042)).AsInt);
                item[TextLookup.Lookup(-465328572)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326236) : TextLookup.Lookup(-465327042)).AsInt;
                item[TextLookup.Lookup(-465328554)] = reader.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                // flag3 rows get a fixed 1 in this decimal column and an empty string in the next
                // string column. Other rows copy both from the source.
                item[TextLookup.Lookup(-465328223)] = flag3 ? 1m : reader.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                item[TextLookup.Lookup(-465328205)] = flag3 ? string.Empty : reader.GetColByName(TextLookup.Lookup(-465328205)).AsString;
                // For flag3 rows this string column is built from two source fields through a
                // format text. Other rows copy the same account column the header uses.
                if (flag3)
                {
                    item[TextLookup.Lookup(-465328244)] = string.Format(TextLookup.Lookup(-465326218), reader.GetColByName(TextLookup.Lookup(-465326272)).AsString, reader.GetColByName(TextLookup.Lookup(-465326241)).AsString);
                }
                else
                {
                    item[TextLookup.Lookup(-465328244)] = reader.GetColByName(TextLookup.Lookup(-465326578)).AsString;
                }
                item[TextLookup.Lookup(-465328238)] = (flag3 ? string.Empty : reader.GetColByName(TextLookup.Lookup(-465326565)).AsString);
                item[TextLookup.Lookup(-465328157)] = reader.GetColByName(TextLookup.Lookup(-465326571)).AsString;
                item[TextLookup.Lookup(-465328141)] = reader.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                item[TextLookup.Lookup(-465328179)] = reader.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                // flag3 rows read this string from the column the header uses for the variable
                // symbol.
                item[TextLookup.Lookup(-465328161)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326437) : TextLookup.Lookup(-465328161)).AsString;
                // Rows from the unsorted flag3 table get 0 in the sort column, because no sort key
                // was chosen to read from.
                item[TextLookup.Lookup(-465328588)] = string.IsNullOrEmpty(sortByColumn) ? 0 : reader.GetColByName(sortByColumn).AsInt;
                item[TextLookup.Lookup(-465328384)] = false;
                item[TextLookup.Lookup(-465328366)] = 0;
                this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(item);
            }
            while (reader.Next());
        }
        // True once the header and summary passed, even when the item query returns nothing.
        return flag;
    }

    /// <summary>
    /// Mirrors LoadOtherReceivable with another header table, ReportType.Com, its own summary
    /// failure text and two other item tables. Unlike that loader it does not set the reference
    /// field. The flag3 rule and the per-row mapping are the same.
    /// </summary>
    private bool LoadOtherLiability()
    {
        bool flag = false;
        bool useAlternate = false;
        MonS3APIDataSelectResult obcRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326251), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, null, 0, -1);
        if (obcRem != null)
        {
            this.SetDocumentNumber(obcRem.GetColByName(TextLookup.Lookup(-465328299)).AsString);
            this.SetCounterpartyName(obcRem.GetColByName(TextLookup.Lookup(-465328639)).AsString);
            this.SetPartnerCode(obcRem.GetColByName(TextLookup.Lookup(-465326721)).AsString);
            this.SetContactName(obcRem.GetColByName(TextLookup.Lookup(-465326776)).AsString);
            this.SetDeliveryAddress(obcRem.GetColByName(TextLookup.Lookup(-465326779)).AsString);
            this.SetIssueDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465329933)).AsDate));
            this.SetDueDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326762)).AsDate));
            this.SetTaxDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326432)).AsDate));
            this.SetReceiptDate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326403)).AsDate));
            this.SetValidUntil(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465330162)).AsDate));
            this.SetIsPosted(obcRem.GetColByName(TextLookup.Lookup(-465326450)).AsBool);
            this.SetNote(obcRem.GetColByName(TextLookup.Lookup(-465329736)).AsString);
            this.SetVariableSymbol(obcRem.GetColByName(TextLookup.Lookup(-465326437)).AsString);
            this.SetConstantSymbol(obcRem.GetColByName(TextLookup.Lookup(-465326442)).AsString);
            this.SetBranchCode(obcRem.GetColByName(TextLookup.Lookup(-465326368)).AsString);
            this.SetCostCentre(obcRem.GetColByName(TextLookup.Lookup(-465326350)).AsString);
            this.SetCurrencyCode(obcRem.GetColByName(TextLookup.Lookup(-465326386)).AsString);
            this.SetPaymentTerms(obcRem.GetColByName(TextLookup.Lookup(-465326376)).AsString);
            this.SetInternalNote(obcRem.GetColByName(TextLookup.Lookup(-465326379)).AsString);
            this.SetCategoryCode(obcRem.GetColByName(TextLookup.Lookup(-465326559)).AsString);
            this.SetSubjectName(obcRem.GetColByName(TextLookup.Lookup(-465326531)).AsString);
            this.SetAccountCode(obcRem.GetColByName(TextLookup.Lookup(-465326578)).AsString);
            this.SetOwnerName(obcRem.GetColByName(TextLookup.Lookup(-465326565)).AsString);
            this.SetCreatedBy(obcRem.GetColByName(TextLookup.Lookup(-465326571)).AsString);
            this.SetModifiedBy(obcRem.GetColByName(TextLookup.Lookup(-465328141)).AsString);
            this.SetApprovedBy(obcRem.GetColByName(TextLookup.Lookup(-465328179)).AsString);
            this.SetPrintTemplate(DateConverter.Format(obcRem.GetColByName(TextLookup.Lookup(-465326495)).AsDate));
            this.SetPrintFormat(obcRem.GetColByName(TextLookup.Lookup(-465326477)).AsString);
            this.SetSummary(new SummaryBuilder());
            if (this.GetSummary().Load(obcRem, ReportType.Com))
            {
                useAlternate = !string.IsNullOrEmpty(this.GetSummary().GetReportTitle());
                decimal d;
                this.SetSelectedPath(useAlternate ? this.GetSummary().GetReportTitle() : this.GetSession().GetAgendaName());
                if (!useAlternate)
                {
                    d = obcRem.GetColByName(TextLookup.Lookup(-465326516)).AsDecimal;
                }
                else
                {
                    this.SetTotalAmount(d = obcRem.GetColByName(TextLookup.Lookup(-465329561)).AsDecimal);
                }
                this.SetTotalAmount(d);
                flag = true;
            }
            else
            {
                // This summary-rejection text is specific to this loader.
                this.AppendMessage(string.Format(TextLookup.Lookup(-465327961), new object[0]));
                return flag;
            }
        }
        else
        {
            this.AppendMessage(string.Format(TextLookup.Lookup(-465329153), this.GetDocumentId().ToString()));
            return flag;
        }
        // Same rule as the receivable loader: only a header value of exactly 1 selects the first
        // table and unsorted rows.
        bool flag3 = obcRem.GetColByName(TextLookup.Lookup(-465326143)).AsInt == 1;
        string tabName = flag3 ? TextLookup.Lookup(-465328069) : TextLookup.Lookup(-465328088);
        string colName = flag3 ? TextLookup.Lookup(-465326326) : TextLookup.Lookup(-465326274);
        string sortByColumn = flag3 ? string.Empty : TextLookup.Lookup(-465328588);
        MonS3APIDataSortList sortList = null;
        if (!string.IsNullOrEmpty(sortByColumn))
        {
            sortList = new MonS3APIDataSortList();
            sortList.AddSort(sortByColumn, MonS3APIDataSortType.Ascending);
        }
        MonS3APIDataSelectResult reader = QueryHelper.SelectFirst(this.GetAgenda(), tabName, QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465326309), colName, this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, sortList, 0, -1);
        if (reader != null)
        {
            do
            {
                // As in the receivable loader, four columns are never assigned here and stay
                // DBNull.
                DataRow item = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                item[TextLookup.Lookup(-465328639)] = reader.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                if (!useAlternate)
                {
                    item[TextLookup.Lookup(-465328529)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326229) : TextLookup.Lookup(-465328529)).AsDecimal;
                }
                else
                {
                    item[TextLookup.Lookup(-465328529)] = reader.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                }
                item[TextLookup.Lookup(-465328522)] = DateConverter.Format(reader.GetColByName(flag3 ? TextLookup.Lookup(-465326236) : TextLookup.Lookup(-465327042)).AsInt);
                item[TextLookup.Lookup(-465328572)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326236) : TextLookup.Lookup(-465327042)).AsInt;
                item[TextLookup.Lookup(-465328554)] = reader.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                item[TextLookup.Lookup(-465328223)] = flag3 ? 1m : reader.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                item[TextLookup.Lookup(-465328205)] = flag3 ? string.Empty : reader.GetColByName(TextLookup.Lookup(-465328205)).AsString;
                if (flag3)
                {
                    item[TextLookup.Lookup(-465328244)] = string.Format(TextLookup.Lookup(-465326218), reader.GetColByName(TextLookup.Lookup(-465326272)).AsString, reader.GetColByName(TextLookup.Lookup(-465326241)).AsString);
                }
                else
                {
                    item[TextLookup.Lookup(-465328244)] = reader.GetColByName(TextLookup.Lookup(-465326578)).AsString;
                }
                item[TextLookup.Lookup(-465328238)] = (flag3 ? string.Empty : reader.GetColByName(TextLookup.Lookup(-465326565)).AsString);
                item[TextLookup.Lookup(-465328157)] = reader.GetColByName(TextLookup.Lookup(-465326571)).AsString;
                item[TextLookup.Lookup(-465328141)] = reader.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                item[TextLookup.Lookup(-465328179)] = reader.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                item[TextLookup.Lookup(-465328161)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326437) : TextLookup.Lookup(-465328161)).AsString;
                item[TextLookup.Lookup(-465328588)] = string.IsNullOrEmpty(sortByColumn) ? 0 : reader.GetColByName(sortByColumn).AsInt;
                item[TextLookup.Lookup(-465328384)] = false;
                item[TextLookup.Lookup(-465328366)] = 0;
                this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(item);
            }
            while (reader.Next());
        }
        return flag;
    }

    /// <summary>
    /// Reads a stock header checked with ReportType.Ptc, then reads item rows keyed by the header's
    /// original number and a resolved id, not by document id alone. It sets no total amount, and
    /// due date and ship date are its only dates. Rows whose column -465327379 is non-zero are
    /// skipped. It returns false with a message on a missing header or a rejected summary.
    /// </summary>
    private bool LoadStockDocument()
    {
        bool flag = false;
        bool useAlternate = false;
        // Holds the id used to filter items. It starts at 0 and is resolved as soon as the header
        // is found.
        int num = 0;
        MonS3APIDataSelectResult incRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465328075), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, null, 0, -1);
        if (incRem != null)
        {
            this.SetOriginalNumber(incRem.GetColByName(TextLookup.Lookup(-465328023)).AsString);
            // Example: a default id of 17 makes the filter id 17; a default id of 0 with document
            // id 42 makes it 42.
            this.SetDefaultId(incRem.GetColByName(TextLookup.Lookup(-465328002)).AsInt);
            num = this.GetDefaultId();
            if (num == 0)
            {
                num = this.GetDocumentId();
            }
            this.SetDocumentNumber(incRem.GetColByName(TextLookup.Lookup(-465328055)).AsString);
            this.SetCounterpartyName(incRem.GetColByName(TextLookup.Lookup(-465328034)).AsString);
            this.SetReference(incRem.GetColByName(TextLookup.Lookup(-465330010)).AsString);
            this.SetContactName(incRem.GetColByName(TextLookup.Lookup(-465330041)).AsString);
            // This header column fills reportTitle. The summary's report title read below is a
            // separate value and is the one that decides useAlternate.
            this.SetReportTitle(incRem.GetColByName(TextLookup.Lookup(-465327701)).AsString);
            this.SetDueDate(DateConverter.Format(incRem.GetColByName(TextLookup.Lookup(-465327688)).AsDate));
            this.SetShipDate(DateConverter.Format(incRem.GetColByName(TextLookup.Lookup(-465330113)).AsDate));
            this.SetNote(incRem.GetColByName(TextLookup.Lookup(-465329736)).AsString);
            this.SetSupplierRef(incRem.GetColByName(TextLookup.Lookup(-465327692)).AsString);
            this.SetCustomerRef(incRem.GetColByName(TextLookup.Lookup(-465327739)).AsString);
            // The variable symbol here is read from the key the other loaders use for the
            // counterparty name.
            this.SetVariableSymbol(incRem.GetColByName(TextLookup.Lookup(-465328639)).AsString);
            this.SetConstantSymbol(incRem.GetColByName(TextLookup.Lookup(-465329702)).AsString);
            this.SetSpecificSymbol(incRem.GetColByName(TextLookup.Lookup(-465327723)).AsString);
            this.SetBranchCode(incRem.GetColByName(TextLookup.Lookup(-465329884)).AsString);
            this.SetCostCentre(incRem.GetColByName(TextLookup.Lookup(-465329868)).AsString);
            this.SetCurrencyCode(incRem.GetColByName(TextLookup.Lookup(-465329914)).AsString);
            this.SetPaymentTerms(incRem.GetColByName(TextLookup.Lookup(-465329898)).AsString);
            this.SetDeliveryTerms(incRem.GetColByName(TextLookup.Lookup(-465329823)).AsString);
            this.SetContactPhone(incRem.GetColByName(TextLookup.Lookup(-465329805)).AsString);
            this.SetContactEmail(incRem.GetColByName(TextLookup.Lookup(-465329843)).AsString);
            this.SetBillingAddress(incRem.GetColByName(TextLookup.Lookup(-465329825)).AsString);
            this.SetShippingAddress(incRem.GetColByName(TextLookup.Lookup(-465329493)).AsString);
            this.SetTaxRegime(incRem.GetColByName(TextLookup.Lookup(-465329499)).AsString);
            this.SetDiscountText(incRem.GetColByName(TextLookup.Lookup(-465327641)).AsString);
            this.SetLanguageCode(incRem.GetColByName(TextLookup.Lookup(-465327723)).AsString);
            this.SetUnitName(incRem.GetColByName(TextLookup.Lookup(-465327631)).AsString);
            this.SetSerialNumber(incRem.GetColByName(TextLookup.Lookup(-465327677)).AsString);
            this.SetLotNumber(incRem.GetColByName(TextLookup.Lookup(-465327649)).AsString);
            this.SetPackaging(incRem.GetColByName(TextLookup.Lookup(-465327831)).AsString);
            this.SetInternalNote(incRem.GetColByName(TextLookup.Lookup(-465327814)).AsString);
            this.SetCategoryCode(incRem.GetColByName(TextLookup.Lookup(-465327818)).AsString);
            this.SetCreatedBy(incRem.GetColByName(TextLookup.Lookup(-465328157)).AsString);
            this.SetModifiedBy(incRem.GetColByName(TextLookup.Lookup(-465328141)).AsString);
            this.SetApprovedBy(incRem.GetColByName(TextLookup.Lookup(-465328179)).AsString);
            this.SetSummary(new SummaryBuilder());
            // The check is negated here: rejection returns early, and success falls through to set
            // useAlternate and the selected path.
            if (!this.GetSummary().Load(incRem, ReportType.Ptc))
            {
                this.AppendMessage(string.Format(TextLookup.Lookup(-465327870), new object[0]));
                return flag;
            }
            useAlternate = !string.IsNullOrEmpty(this.GetSummary().GetReportTitle());
            this.SetSelectedPath(useAlternate ? this.GetSummary().GetReportTitle() : this.GetSession().GetAgendaName());
            flag = true;
        }
        else
        {
            this.AppendMessage(string.Format(TextLookup.Lookup(-465329153), this.GetDocumentId().ToString()));
            return flag;
        }
        MonS3APIDataSortList msort = new MonS3APIDataSortList();
        msort.AddSort(TextLookup.Lookup(-465328588), MonS3APIDataSortType.Ascending);
        // Three conditions: the original number formatted as text, the resolved id, and the owner.
        // The sort is the same ascending order used by the other item queries.
        MonS3APIDataSelectResult txRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465327435), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465327484), this.GetOriginalNumber()),
            string.Format(TextLookup.Lookup(-465328124), num),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, msort, 0, -1);
        if (txRem != null)
        {
            do
            {
                // Only rows with zero in this column are added. Any other value skips the row, and
                // the loop still advances.
                if (txRem.GetColByName(TextLookup.Lookup(-465327379)).AsInt == 0)
                {
                    // Every column except -465328238 is assigned here, so that one stays DBNull in
                    // stock rows.
                    DataRow itmRem = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                    itmRem[TextLookup.Lookup(-465328639)] = txRem.GetColByName(TextLookup.Lookup(-465327374)).AsString;
                    itmRem[TextLookup.Lookup(-465328611)] = txRem.GetColByName(TextLookup.Lookup(-465328611)).AsString;
                    if (!useAlternate)
                    {
                        itmRem[TextLookup.Lookup(-465328529)] = txRem.GetColByName(TextLookup.Lookup(-465328529)).AsDecimal;
                    }
                    else
                    {
                        itmRem[TextLookup.Lookup(-465328529)] = txRem.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                    }
                    itmRem[TextLookup.Lookup(-465328518)] = txRem.GetColByName(TextLookup.Lookup(-465328518)).AsDecimal;
                    itmRem[TextLookup.Lookup(-465328522)] = DateConverter.Format(txRem.GetColByName(TextLookup.Lookup(-465327042)).AsInt);
                    itmRem[TextLookup.Lookup(-465328572)] = txRem.GetColByName(TextLookup.Lookup(-465327042)).AsInt;
                    // This decimal column comes from a stock-specific source column instead of the
                    // same-named one the other loaders read.
                    itmRem[TextLookup.Lookup(-465328554)] = txRem.GetColByName(TextLookup.Lookup(-465327410)).AsDecimal;
                    itmRem[TextLookup.Lookup(-465328223)] = txRem.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                    itmRem[TextLookup.Lookup(-465328205)] = txRem.GetColByName(TextLookup.Lookup(-465326876)).AsString;
                    // Built from two stock-specific source fields through the same format text the
                    // flag3 rows of other loaders use.
                    itmRem[TextLookup.Lookup(-465328244)] = string.Format(TextLookup.Lookup(-465326218), txRem.GetColByName(TextLookup.Lookup(-465327420)).AsString, txRem.GetColByName(TextLookup.Lookup(-465327407)).AsString);
                    itmRem[TextLookup.Lookup(-465328157)] = txRem.GetColByName(TextLookup.Lookup(-465328157)).AsString;
                    itmRem[TextLookup.Lookup(-465328141)] = txRem.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                    itmRem[TextLookup.Lookup(-465328179)] = txRem.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                    itmRem[TextLookup.Lookup(-465328161)] = txRem.GetColByName(TextLookup.Lookup(-465328161)).AsString;
                    itmRem[TextLookup.Lookup(-465328588)] = txRem.GetColByName(TextLookup.Lookup(-465328588)).AsInt;
                    itmRem[TextLookup.Lookup(-465328338)] = DateConverter.Format(txRem.GetColByName(TextLookup.Lookup(-465326851)).AsString);
                    itmRem[TextLookup.Lookup(-465328334)] = txRem.GetColByName(TextLookup.Lookup(-465326910)).AsInt;
                    itmRem[TextLookup.Lookup(-465328384)] = txRem.GetColByName(TextLookup.Lookup(-465328384)).AsBool;
                    itmRem[TextLookup.Lookup(-465328366)] = txRem.GetColByName(TextLookup.Lookup(-465327571)).AsInt;
                    this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(itmRem);
                }
            }
            while (txRem.Next());
        }
        // True once the header and summary passed; skipped or missing items do not change it.
        return flag;
    }

    /// <summary>
    /// Reads an order-type header from the table the invoice loaders use for their linked row,
    /// checks it with ReportType.Ord, and copies item rows while skipping rows whose column
    /// -465327379 is non-zero, as LoadStockDocument does. It sets read-only, remark, paid date,
    /// payment status and additional info from the header, but no total amount. It returns false
    /// with a message on a missing header or a rejected summary.
    /// </summary>
    private bool LoadOrder(S3ObjectType a)
    {
        bool flag = false;
        bool useAlternate = false;
        MonS3APIDataSelectResult ordRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465329382), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, null, 0, -1);
        if (ordRem != null)
        {
            this.SetDocumentNumber(ordRem.GetColByName(TextLookup.Lookup(-465328299)).AsString);
            this.SetCounterpartyName(ordRem.GetColByName(TextLookup.Lookup(-465328639)).AsString);
            this.SetRemark(ordRem.GetColByName(TextLookup.Lookup(-465327566)).AsString);
            this.SetPaymentType(ordRem.GetColByName(TextLookup.Lookup(-465327613)).AsString);
            // Within this class this is the only place IsReadOnly is set.
            this.SetIsReadOnly(ordRem.GetColByName(TextLookup.Lookup(-465327598)).AsBool);
            this.SetDueDate(DateConverter.Format(ordRem.GetColByName(TextLookup.Lookup(-465329971)).AsDate));
            this.SetPaidDate(DateConverter.Format(ordRem.GetColByName(TextLookup.Lookup(-465329331)).AsDate));
            this.SetPaymentStatus(DateConverter.Format(ordRem.GetColByName(TextLookup.Lookup(-465329316)).AsDate));
            this.SetAdditionalInfo(DateConverter.Format(ordRem.GetColByName(TextLookup.Lookup(-465326931)).AsDate));
            this.SetNote(ordRem.GetColByName(TextLookup.Lookup(-465329736)).AsString);
            this.SetOrderNumber(ordRem.GetColByName(TextLookup.Lookup(-465327518)).AsString);
            this.SetSupplierRef(ordRem.GetColByName(TextLookup.Lookup(-465327692)).AsString);
            this.SetCustomerRef(ordRem.GetColByName(TextLookup.Lookup(-465327739)).AsString);
            this.SetVariableSymbol(ordRem.GetColByName(TextLookup.Lookup(-465328161)).AsString);
            this.SetConstantSymbol(ordRem.GetColByName(TextLookup.Lookup(-465329702)).AsString);
            this.SetSpecificSymbol(ordRem.GetColByName(TextLookup.Lookup(-465327723)).AsString);
            this.SetBranchCode(ordRem.GetColByName(TextLookup.Lookup(-465329884)).AsString);
            this.SetCostCentre(ordRem.GetColByName(TextLookup.Lookup(-465329868)).AsString);
            this.SetCurrencyCode(ordRem.GetColByName(TextLookup.Lookup(-465329914)).AsString);
            this.SetPaymentTerms(ordRem.GetColByName(TextLookup.Lookup(-465329898)).AsString);
            this.SetDeliveryTerms(ordRem.GetColByName(TextLookup.Lookup(-465329823)).AsString);
            this.SetContactPhone(ordRem.GetColByName(TextLookup.Lookup(-465329805)).AsString);
            this.SetContactEmail(ordRem.GetColByName(TextLookup.Lookup(-465329843)).AsString);
            this.SetBillingAddress(ordRem.GetColByName(TextLookup.Lookup(-465329825)).AsString);
            this.SetShippingAddress(ordRem.GetColByName(TextLookup.Lookup(-465329493)).AsString);
            this.SetTaxRegime(ordRem.GetColByName(TextLookup.Lookup(-465329499)).AsString);
            this.SetDiscountText(ordRem.GetColByName(TextLookup.Lookup(-465327641)).AsString);
            this.SetLanguageCode(ordRem.GetColByName(TextLookup.Lookup(-465327723)).AsString);
            this.SetUnitName(ordRem.GetColByName(TextLookup.Lookup(-465327631)).AsString);
            this.SetSerialNumber(ordRem.GetColByName(TextLookup.Lookup(-465327677)).AsString);
            this.SetLotNumber(ordRem.GetColByName(TextLookup.Lookup(-465327649)).AsString);
            this.SetPackaging(ordRem.GetColByName(TextLookup.Lookup(-465327831)).AsString);
            this.SetInternalNote(ordRem.GetColByName(TextLookup.Lookup(-465327814)).AsString);
            this.SetCategoryCode(ordRem.GetColByName(TextLookup.Lookup(-465327818)).AsString);
            this.SetCreatedBy(ordRem.GetColByName(TextLookup.Lookup(-465328157)).AsString);
            this.SetModifiedBy(ordRem.GetColByName(TextLookup.Lookup(-465328141)).AsString);
            this.SetApprovedBy(ordRem.GetColByName(TextLookup.Lookup(-465328179)).AsString);
            this.SetSummary(new SummaryBuilder());
            // On success only useAlternate and the selected path are set; no total is read.
            if (this.GetSummary().Load(ordRem, ReportType.Ord))
            {
                useAlternate = !string.IsNullOrEmpty(this.GetSummary().GetReportTitle());
                this.SetSelectedPath(useAlternate ? this.GetSummary().GetReportTitle() : this.GetSession().GetAgendaName());
                flag = true;
            }
            else
            {
                this.AppendMessage(string.Format(TextLookup.Lookup(-465327492), new object[0]));
                return flag;
            }
        }
        else
        {
            this.AppendMessage(string.Format(TextLookup.Lookup(-465329153), this.GetDocumentId().ToString()));
            return flag;
        }
        MonS3APIDataSortList msort = new MonS3APIDataSortList();
        msort.AddSort(TextLookup.Lookup(-465328588), MonS3APIDataSortType.Ascending);
        // Same item table as the invoice new-record path, but here filtered by documentId
        // directly.
        MonS3APIDataSelectResult ordItemRem = QueryHelper.SelectFirst(this.GetAgenda(), TextLookup.Lookup(-465326915), QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, msort, 0, -1);
        if (ordItemRem != null)
        {
            do
            {
                if (ordItemRem.GetColByName(TextLookup.Lookup(-465327379)).AsInt == 0)
                {
                    // Two string columns that other paths fill, -465328244 and -465328238, are not
                    // assigned here and stay DBNull.
                    DataRow row = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                    row[TextLookup.Lookup(-465328639)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                    row[TextLookup.Lookup(-465328611)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328611)).AsString;
                    if (!useAlternate)
                    {
                        row[TextLookup.Lookup(-465328529)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328529)).AsDecimal;
                    }
                    else
                    {
                        row[TextLookup.Lookup(-465328529)] = ordItemRem.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                    }
                    row[TextLookup.Lookup(-465328518)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328518)).AsDecimal;
                    row[TextLookup.Lookup(-465328522)] = DateConverter.Format(ordItemRem.GetColByName(TextLookup.Lookup(-465326955)).AsInt);
                    row[TextLookup.Lookup(-465328572)] = ordItemRem.GetColByName(TextLookup.Lookup(-465326955)).AsInt;
                    row[TextLookup.Lookup(-465328554)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                    row[TextLookup.Lookup(-465328223)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                    row[TextLookup.Lookup(-465328205)] = ordItemRem.GetColByName(TextLookup.Lookup(-465326876)).AsString;
                    row[TextLookup.Lookup(-465328157)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328157)).AsString;
                    row[TextLookup.Lookup(-465328141)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                    row[TextLookup.Lookup(-465328179)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                    row[TextLookup.Lookup(-465328161)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328161)).AsString;
                    row[TextLookup.Lookup(-465328588)] = ordItemRem.GetColByName(TextLookup.Lookup(-465328588)).AsInt;
                    row[TextLookup.Lookup(-465328338)] = DateConverter.Format(ordItemRem.GetColByName(TextLookup.Lookup(-465326851)).AsString);
                    row[TextLookup.Lookup(-465328334)] = ordItemRem.GetColByName(TextLookup.Lookup(-465326910)).AsInt;
                    row[TextLookup.Lookup(-465328384)] = false;
                    row[TextLookup.Lookup(-465328366)] = 0;
                    this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(row);
                }
            }
            while (ordItemRem.Next());
        }
        // True whenever the header and summary passed, even with no item rows added.
        return flag;
    }

    /// <summary>
    /// Handles the three financial types in one body. A first switch picks the header table and
    /// report type, and repeated type checks decide which header columns apply. A second switch
    /// keyed by type, flag3 and the session's GetIsActive picks the item table. When no table is
    /// picked, the method still returns true after a successful header. A missing header or a
    /// rejected summary returns false with a message.
    /// </summary>
    private bool LoadFinancialDocument()
    {
        MonS3APIDataSelectResult rectRem = null;
        bool flag = false;
        bool useAlternate = false;
        string tab = string.Empty;
        // These defaults remain only when the type matches no case. TryLoadDocument calls this
        // method only for the three listed types, so the switch always overwrites them on that
        // path.
        ReportType reportType = ReportType.Bnk;
        switch (this.GetObjectType())
        {
            case S3ObjectType.PokladniDoklad:
                tab = TextLookup.Lookup(-465327129);
                reportType = ReportType.Pvd;
                break;

            case S3ObjectType.BankovniDoklad:
                tab = TextLookup.Lookup(-465327114);
                reportType = ReportType.Bnk;
                break;

            case S3ObjectType.InterniDoklad:
                tab = TextLookup.Lookup(-465327167);
                reportType = ReportType.Ind;
                break;
        }
        rectRem = QueryHelper.SelectFirst(this.GetAgenda(), tab, QueryHelper.WhereBuilder.Build(new string[]
        {
            string.Format(TextLookup.Lookup(-465328266), this.GetDocumentId()),
            string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
        }), null, null, 0, -1);
        if (rectRem != null)
        {
            if (this.GetObjectType() != S3ObjectType.InterniDoklad)
            {
                // Stores the negation of a header flag. For InterniDoklad it is not assigned and
                // keeps its previous value, which is false on a new instance.
                this.SetIsFixedDate(!rectRem.GetColByName(TextLookup.Lookup(-465327149)).AsBool);
            }
            this.SetDocumentNumber(rectRem.GetColByName(TextLookup.Lookup(-465328299)).AsString);
            this.SetCounterpartyName(rectRem.GetColByName(TextLookup.Lookup(-465328639)).AsString);
            this.SetPartnerCode(rectRem.GetColByName(TextLookup.Lookup(-465326721)).AsString);
            // BankovniDoklad alone reads a bank account, a page number and a delivery address;
            // InterniDoklad alone reads a page count.
            if (this.GetObjectType() == S3ObjectType.BankovniDoklad)
            {
                this.SetBankAccount(rectRem.GetColByName(TextLookup.Lookup(-465327313)).AsString);
            }
            if (this.GetObjectType() == S3ObjectType.BankovniDoklad)
            {
                this.SetPageNumber(rectRem.GetColByName(TextLookup.Lookup(-465327303)).AsInt);
            }
            if (this.GetObjectType() == S3ObjectType.InterniDoklad)
            {
                this.SetPageCount(rectRem.GetColByName(TextLookup.Lookup(-465327307)).AsInt);
            }
            this.SetContactName(rectRem.GetColByName(TextLookup.Lookup(-465326776)).AsString);
            this.SetRemark(rectRem.GetColByName(TextLookup.Lookup(-465327334)).AsString);
            if (this.GetObjectType() == S3ObjectType.BankovniDoklad)
            {
                this.SetDeliveryAddress(rectRem.GetColByName(TextLookup.Lookup(-465326779)).AsString);
            }
            this.SetIssueDate(DateConverter.Format(rectRem.GetColByName(TextLookup.Lookup(-465329933)).AsDate));
            if (this.GetObjectType() != S3ObjectType.InterniDoklad)
            {
                this.SetDueDate(DateConverter.Format(rectRem.GetColByName(TextLookup.Lookup(-465326762)).AsDate));
            }
            this.SetTaxDate(DateConverter.Format(rectRem.GetColByName(TextLookup.Lookup(-465326432)).AsDate));
            // Read for InterniDoklad in every case, and for the other two types only when
            // IsFixedDate is false, that is, when the header flag read above was true.
            if (this.GetObjectType() == S3ObjectType.InterniDoklad || !this.GetIsFixedDate())
            {
                this.SetValidUntil(DateConverter.Format(rectRem.GetColByName(TextLookup.Lookup(-465327253)).AsDate));
            }
            // Only PokladniDoklad reads the note here.
            if (this.GetObjectType() == S3ObjectType.PokladniDoklad)
            {
                this.SetNote(rectRem.GetColByName(TextLookup.Lookup(-465329736)).AsString);
            }
            if (this.GetObjectType() != S3ObjectType.InterniDoklad)
            {
                this.SetClosingDate(DateConverter.Format(rectRem.GetColByName(TextLookup.Lookup(-465327237)).AsDate));
            }
            this.SetVariableSymbol(rectRem.GetColByName(TextLookup.Lookup(-465326437)).AsString);
            this.SetConstantSymbol(rectRem.GetColByName(TextLookup.Lookup(-465326442)).AsString);
            this.SetBranchCode(rectRem.GetColByName(TextLookup.Lookup(-465326368)).AsString);
            this.SetCostCentre(rectRem.GetColByName(TextLookup.Lookup(-465326350)).AsString);
            this.SetCurrencyCode(rectRem.GetColByName(TextLookup.Lookup(-465326386)).AsString);
            this.SetPaymentTerms(rectRem.GetColByName(TextLookup.Lookup(-465326376)).AsString);
            this.SetInternalNote(rectRem.GetColByName(TextLookup.Lookup(-465326379)).AsString);
            this.SetCategoryCode(rectRem.GetColByName(TextLookup.Lookup(-465326559)).AsString);
            if (this.GetObjectType() != S3ObjectType.InterniDoklad)
            {
                // Bank documents read the subject from the column the invoices use, cash documents
                // read another column, and InterniDoklad sets none.
                this.SetSubjectName(rectRem.GetColByName((this.GetObjectType() == S3ObjectType.BankovniDoklad) ? TextLookup.Lookup(-465329443) : TextLookup.Lookup(-465327243)).AsString);
            }
            this.SetAccountCode(rectRem.GetColByName(TextLookup.Lookup(-465326578)).AsString);
            this.SetOwnerName(rectRem.GetColByName(TextLookup.Lookup(-465326565)).AsString);
            this.SetCreatedBy(rectRem.GetColByName(TextLookup.Lookup(-465326571)).AsString);
            this.SetModifiedBy(rectRem.GetColByName(TextLookup.Lookup(-465328141)).AsString);
            this.SetApprovedBy(rectRem.GetColByName(TextLookup.Lookup(-465328179)).AsString);
            this.SetSummary(new SummaryBuilder());
            // Uses the report type chosen by the first switch, Pvd, Bnk or Ind, according to the
            // object type.
            if (this.GetSummary().Load(rectRem, reportType))
            {
                useAlternate = !string.IsNullOrEmpty(this.GetSummary().GetReportTitle());
                this.SetSelectedPath(useAlternate ? this.GetSummary().GetReportTitle() : this.GetSession().GetAgendaName());
                flag = true;
            }
            else
            {
                // The failure text is formatted with the header table name, so it shows which
                // table was read.
                this.AppendMessage(string.Format(TextLookup.Lookup(-465327296), tab));
                return flag;
            }
        }
        else
        {
            this.AppendMessage(string.Format(TextLookup.Lookup(-465329153), this.GetDocumentId().ToString()));
            return flag;
        }
        string tabName = string.Empty;
        string colName = string.Empty;
        string sortByColumn = string.Empty;
        // Same rule as in the receivable loader: only a header value of exactly 1 sets flag3.
        bool flag3 = rectRem.GetColByName(TextLookup.Lookup(-465326143)).AsInt == 1;
        switch (this.GetObjectType())
        {
            case S3ObjectType.PokladniDoklad:
                if (flag3)
                {
                    // With flag3 the item table also depends on the session's GetIsActive. Without
                    // flag3 the table is fixed and sorted on the sort column.
                    tabName = (this.GetSession().GetIsActive() ? TextLookup.Lookup(-465333041) : TextLookup.Lookup(-465332995));
                    colName = TextLookup.Lookup(-465326326);
                }
                else
                {
                    tabName = TextLookup.Lookup(-465333031);
                    colName = TextLookup.Lookup(-465326274);
                    sortByColumn = TextLookup.Lookup(-465328588);
                }
                break;
            case S3ObjectType.BankovniDoklad:
                if (flag3)
                {
                    tabName = (this.GetSession().GetIsActive() ? TextLookup.Lookup(-465333190) : TextLookup.Lookup(-465333208));
                    colName = TextLookup.Lookup(-465326326);
                }
                else
                {
                    tabName = TextLookup.Lookup(-465333196);
                    colName = TextLookup.Lookup(-465326274);
                    sortByColumn = TextLookup.Lookup(-465328588);
                }
                break;
            case S3ObjectType.InterniDoklad:
                if (flag3)
                {
                    // InterniDoklad with flag3 and an inactive session gets an empty table name,
                    // so the item query below is skipped and the document loads with no items.
                    tabName = (this.GetSession().GetIsActive() ? TextLookup.Lookup(-465333241) : string.Empty);
                    colName = TextLookup.Lookup(-465326326);
                }
                else
                {
                    tabName = TextLookup.Lookup(-465333231);
                    colName = TextLookup.Lookup(-465326274);
                    sortByColumn = TextLookup.Lookup(-465328588);
                }
                break;
        }
        // Skips the item query when no table was chosen. The result stays true, because the header
        // already passed.
        if (!string.IsNullOrEmpty(tabName))
        {
            MonS3APIDataSortList sortList = null;
            if (!string.IsNullOrEmpty(sortByColumn))
            {
                sortList = new MonS3APIDataSortList();
                sortList.AddSort(sortByColumn, MonS3APIDataSortType.Ascending);
            }
            MonS3APIDataSelectResult reader = QueryHelper.SelectFirst(this.GetAgenda(), tabName, QueryHelper.WhereBuilder.Build(new string[]
            {
                string.Format(TextLookup.Lookup(-465326309), colName, this.GetDocumentId()),
                string.Format(TextLookup.Lookup(-465328316), this.GetOwnerId())
            }), null, sortList, 0, -1);
            if (reader != null)
            {
                do
                {
                    // As in the receivable and liability loaders, four columns are never assigned
                    // here and stay DBNull.
                    DataRow item = this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].NewRow();
                    item[TextLookup.Lookup(-465328639)] = reader.GetColByName(TextLookup.Lookup(-465328639)).AsString;
                    if (!useAlternate)
                    {
                        item[TextLookup.Lookup(-465328529)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326229) : TextLookup.Lookup(-465328529)).AsDecimal;
                    }
                    else
                    {
                        item[TextLookup.Lookup(-465328529)] = reader.GetColByName(TextLookup.Lookup(-465326952)).AsDecimal;
                    }
                    item[TextLookup.Lookup(-465328522)] = DateConverter.Format(reader.GetColByName(flag3 ? TextLookup.Lookup(-465326236) : TextLookup.Lookup(-465327042)).AsInt);
                    item[TextLookup.Lookup(-465328572)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326236) : TextLookup.Lookup(-465327042)).AsInt;
                    item[TextLookup.Lookup(-465328554)] = reader.GetColByName(TextLookup.Lookup(-465328554)).AsDecimal;
                    item[TextLookup.Lookup(-465328223)] = flag3 ? 1m : reader.GetColByName(TextLookup.Lookup(-465328223)).AsDecimal;
                    item[TextLookup.Lookup(-465328205)] = (flag3 ? string.Empty : reader.GetColByName(TextLookup.Lookup(-465328205)).AsString);
                    if (flag3)
                    {
                        // For flag3 rows this column is built from two fields when the session is
                        // active, and copied from one other column when it is not, matching the
                        // table chosen above.
                        item[TextLookup.Lookup(-465328244)] = (this.GetSession().GetIsActive() ? string.Format(TextLookup.Lookup(-465326218), reader.GetColByName(TextLookup.Lookup(-465326272)).AsString, reader.GetColByName(TextLookup.Lookup(-465326241)).AsString) : reader.GetColByName(TextLookup.Lookup(-465333152)).AsString);
                    }
                    else
                    {
                        item[TextLookup.Lookup(-465328244)] = reader.GetColByName(TextLookup.Lookup(-465326578)).AsString;
                    }
                    item[TextLookup.Lookup(-465328238)] = (flag3 ? string.Empty : reader.GetColByName(TextLookup.Lookup(-465326565)).AsString);
                    item[TextLookup.Lookup(-465328157)] = reader.GetColByName(TextLookup.Lookup(-465326571)).AsString;
                    item[TextLookup.Lookup(-465328141)] = reader.GetColByName(TextLookup.Lookup(-465328141)).AsString;
                    item[TextLookup.Lookup(-465328179)] = reader.GetColByName(TextLookup.Lookup(-465328179)).AsString;
                    item[TextLookup.Lookup(-465328161)] = reader.GetColByName(flag3 ? TextLookup.Lookup(-465326437) : TextLookup.Lookup(-465328161)).AsString;
                    // flag3 rows get 0 here, because no sort column was chosen for them.
                    item[TextLookup.Lookup(-465328588)] = string.IsNullOrEmpty(sortByColumn) ? 0 : reader.GetColByName(sortByColumn).AsInt;
                    item[TextLookup.Lookup(-465328384)] = false;
                    item[TextLookup.Lookup(-465328366)] = 0;
                    this.GetDataSet().Tables[TextLookup.Lookup(-465328582)].Rows.Add(item);
                }
                while (reader.Next());
            }
        }
        // True for any header the summary accepted, whether or not item rows were read.
        return flag;
    }
}
