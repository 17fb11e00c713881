-- The tables of a Money S3 agenda (<Ext>.db) that LCS3View reads, as the data library stand-in serves them.
-- Declared types give the column types: INTEGER, BIGINT, DECIMAL, BOOLEAN, DATE, TIME, DATETIME, GUID, VARCHAR(n).
CREATE TABLE Years (Year INTEGER, DateFrom DATE, DateTo DATE, Rights INTEGER, Ext VARCHAR(3));
CREATE TABLE win_api_settings (application VARCHAR(50), "key" VARCHAR(50), value VARCHAR(255), id_win_api_register INTEGER);
-- The planning calendar (PeriodSchedule): one row per period from SYS_DATUM_OD, for the activity CIN_CISLO.
CREATE TABLE CinPlan (CIN_CISLO VARCHAR(20), SYS_CISLO INTEGER, SYS_DATUM_OD DATE, SYS_TYP INTEGER,
    SYS_CIN_CISLO1 INTEGER, SYS_CIN_CISLO2 INTEGER, SYS_CIN_CISLO3 INTEGER, SYS_CIN_CISLO4 INTEGER, SYS_CIN_CISLO5 INTEGER, SYS_CIN_CISLO6 INTEGER,
    POCET_HOD1 DECIMAL(10,2), POCET_HOD2 DECIMAL(10,2), POCET_HOD3 DECIMAL(10,2), POCET_HOD4 DECIMAL(10,2), POCET_HOD5 DECIMAL(10,2), POCET_HOD6 DECIMAL(10,2),
    SYS_NAZEV1 VARCHAR(50), SYS_NAZEV2 VARCHAR(50), SYS_NAZEV3 VARCHAR(50), SYS_NAZEV4 VARCHAR(50), SYS_NAZEV5 VARCHAR(50), SYS_NAZEV6 VARCHAR(50));
-- Documents: heads are keyed by ID and RegisterID; their item tables carry the head's ID.
-- The VAT summary of a head: rows 0 to 6 (rate, base, VAT and the foreign-currency base and VAT), the order of
-- rows 3 to 6, the position rows 1 and 2 are inserted at, and the foreign currency (empty: home currency).
CREATE TABLE IssuedInvoices (
    Number VARCHAR(100), Name VARCHAR(100), Reference VARCHAR(100), PartnerCode VARCHAR(100),
    ContactName VARCHAR(100), DeliveryAddress VARCHAR(100), PaymentType VARCHAR(100), IssueDate DATE, DueDate DATE,
    TaxDate DATE, ReceiptDate DATE, ShipDate DATE, ValidUntil DATE, Status VARCHAR(100), Posted BOOLEAN,
    Note VARCHAR(100), OrderNumber VARCHAR(100), SupplierRef VARCHAR(100), CustomerRef VARCHAR(100),
    ProjectCode VARCHAR(100), WarehouseCode VARCHAR(100), ConstantSymbol VARCHAR(100), SpecificSymbol VARCHAR(100),
    BranchCode VARCHAR(100), CostCentre VARCHAR(100), CurrencyCode VARCHAR(100), PaymentTerms VARCHAR(100),
    DeliveryTerms VARCHAR(100), ContactPhone VARCHAR(100), ContactEmail VARCHAR(100), BillingAddress VARCHAR(100),
    ShippingAddress VARCHAR(100), TaxRegime VARCHAR(100), DiscountText VARCHAR(100), UnitName VARCHAR(100),
    SerialNumber VARCHAR(100), LotNumber VARCHAR(100), Packaging VARCHAR(100), InternalNote VARCHAR(100),
    CategoryCode VARCHAR(100), SubjectName VARCHAR(100), AccountCode VARCHAR(100), OwnerName VARCHAR(100),
    CreatedBy VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), PrintedDate DATE,
    PrintFormat VARCHAR(100), Total DECIMAL(15,4), TotalCur DECIMAL(15,4), ID INTEGER, RegisterID INTEGER,
    Rate0 DECIMAL(15,2), Base0 DECIMAL(15,2), Vat0 DECIMAL(15,2), BaseCur0 DECIMAL(15,2), VatCur0 DECIMAL(15,2),
    Rate1 DECIMAL(15,2), Base1 DECIMAL(15,2), Vat1 DECIMAL(15,2), BaseCur1 DECIMAL(15,2), VatCur1 DECIMAL(15,2),
    Rate2 DECIMAL(15,2), Base2 DECIMAL(15,2), Vat2 DECIMAL(15,2), BaseCur2 DECIMAL(15,2), VatCur2 DECIMAL(15,2),
    Rate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2), BaseCur3 DECIMAL(15,2), VatCur3 DECIMAL(15,2),
    Rate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2), BaseCur4 DECIMAL(15,2), VatCur4 DECIMAL(15,2),
    Rate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2), BaseCur5 DECIMAL(15,2), VatCur5 DECIMAL(15,2),
    Rate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2), BaseCur6 DECIMAL(15,2), VatCur6 DECIMAL(15,2),
    RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER, RowOrder6 INTEGER, InsertAt1 INTEGER,
    InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER, RateFactor DECIMAL(15,4));
CREATE TABLE Orders (
    DueDate DATE, OrderDate DATE, DeliveryDate DATE, ConfirmedDate DATE, ID INTEGER, Number VARCHAR(100),
    Name VARCHAR(100), Remarks VARCHAR(100), Payment VARCHAR(100), Completed BOOLEAN, Note VARCHAR(100),
    OrderNo VARCHAR(100), SupplierNote VARCHAR(100), CustomerNote VARCHAR(100), VariableSymbol VARCHAR(100),
    ConstantSymbol VARCHAR(100), Symbol VARCHAR(100), BranchCode VARCHAR(100), CostCentre VARCHAR(100),
    CurrencyCode VARCHAR(100), PaymentTerms VARCHAR(100), DeliveryTerms VARCHAR(100), ContactPhone VARCHAR(100),
    ContactEmail VARCHAR(100), BillingAddress VARCHAR(100), ShippingAddress VARCHAR(100), TaxRegime VARCHAR(100),
    DiscountNote VARCHAR(100), Units VARCHAR(100), Serials VARCHAR(100), Lots VARCHAR(100), Packing VARCHAR(100),
    InternalNotes VARCHAR(100), CategoryName VARCHAR(100), CreatedBy VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), InvoiceID INTEGER, OrderKind VARCHAR(10), RegisterID INTEGER, BaseNone DECIMAL(15,2),
    BaseZeroCur DECIMAL(15,2), RateLow DECIMAL(15,2), PriceLow DECIMAL(15,2), VatAmountLow DECIMAL(15,2),
    BaseLowCur DECIMAL(15,2), VatLowCur DECIMAL(15,2), RateHigh DECIMAL(15,2), PriceHigh DECIMAL(15,2),
    VatAmountHigh DECIMAL(15,2), BaseHighCur DECIMAL(15,2), VatHighCur DECIMAL(15,2), VatRate3 DECIMAL(15,2),
    Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2), BaseCur3 DECIMAL(15,2), VatCur3 DECIMAL(15,2), VatRate4 DECIMAL(15,2),
    Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2), BaseCur4 DECIMAL(15,2), VatCur4 DECIMAL(15,2), VatRate5 DECIMAL(15,2),
    Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2), BaseCur5 DECIMAL(15,2), VatCur5 DECIMAL(15,2), VatRate6 DECIMAL(15,2),
    Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2), BaseCur6 DECIMAL(15,2), VatCur6 DECIMAL(15,2), RowOrder3 INTEGER,
    RowOrder4 INTEGER, RowOrder5 INTEGER, RowOrder6 INTEGER, InsertAt1 INTEGER, InsertAt2 INTEGER,
    ForeignCurrency VARCHAR(3), DisplayMode INTEGER, RateFactor DECIMAL(15,4));
CREATE TABLE OrderItems (
    Name VARCHAR(100), Code VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), Discount DECIMAL(15,4),
    PriceMode INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4), Unit VARCHAR(100), CreatedBy VARCHAR(100),
    ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER,
    ItemNote VARCHAR(100), StoreID INTEGER, ItemType INTEGER, ID INTEGER, RegisterID INTEGER);
CREATE TABLE IssuedInvoiceItems (
    Name VARCHAR(100), StockCode VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), Discount DECIMAL(15,4),
    PriceType INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4), UnitCode VARCHAR(100),
    AccountCode VARCHAR(100), OwnerName VARCHAR(100), CreatedBy VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, StockNote VARCHAR(100),
    StoreID INTEGER, RowID INTEGER, ID INTEGER, RegisterID INTEGER);
CREATE TABLE ReceivedInvoices (
    Number VARCHAR(100), Name VARCHAR(100), PartnerCode VARCHAR(100), ContactName VARCHAR(100),
    DeliveryAddress VARCHAR(100), PaymentType VARCHAR(100), IssueDate DATE, DueDate DATE, TaxDate DATE,
    ReceiptDate DATE, ShipDate DATE, ValidUntil DATE, Status VARCHAR(100), Posted BOOLEAN, Note VARCHAR(100),
    VariableSymbol VARCHAR(100), ConstSymbol VARCHAR(100), SpecSymbol VARCHAR(100), Branch VARCHAR(100),
    Centre VARCHAR(100), Currency VARCHAR(100), Terms VARCHAR(100), Delivery VARCHAR(100), Email VARCHAR(100),
    Billing VARCHAR(100), Shipping VARCHAR(100), Regime VARCHAR(100), InternalText VARCHAR(100),
    Category VARCHAR(100), SubjectName VARCHAR(100), AccountCode VARCHAR(100), OwnerName VARCHAR(100),
    CreatedBy VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), PrintedDate DATE,
    PrintFormat VARCHAR(100), Total DECIMAL(15,4), TotalCur DECIMAL(15,4), ID INTEGER, RegisterID INTEGER,
    Rate0 DECIMAL(15,2), Base0 DECIMAL(15,2), Vat0 DECIMAL(15,2), BaseCur0 DECIMAL(15,2), VatCur0 DECIMAL(15,2),
    Rate1 DECIMAL(15,2), Base1 DECIMAL(15,2), Vat1 DECIMAL(15,2), BaseCur1 DECIMAL(15,2), VatCur1 DECIMAL(15,2),
    Rate2 DECIMAL(15,2), Base2 DECIMAL(15,2), Vat2 DECIMAL(15,2), BaseCur2 DECIMAL(15,2), VatCur2 DECIMAL(15,2),
    Rate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2), BaseCur3 DECIMAL(15,2), VatCur3 DECIMAL(15,2),
    Rate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2), BaseCur4 DECIMAL(15,2), VatCur4 DECIMAL(15,2),
    Rate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2), BaseCur5 DECIMAL(15,2), VatCur5 DECIMAL(15,2),
    Rate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2), BaseCur6 DECIMAL(15,2), VatCur6 DECIMAL(15,2),
    RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER, RowOrder6 INTEGER, InsertAt1 INTEGER,
    InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER, RateFactor DECIMAL(15,4));
CREATE TABLE ReceivedInvoiceItems (
    Name VARCHAR(100), StockCode VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), Discount DECIMAL(15,4),
    PriceType INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4), UnitCode VARCHAR(100),
    AccountCode VARCHAR(100), OwnerName VARCHAR(100), CreatedBy VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, StockNote VARCHAR(100),
    StoreID INTEGER, Linked BOOLEAN, RowID INTEGER, ID INTEGER, RegisterID INTEGER);
-- The amounts linked to an item row of a received invoice or stock document (DocumentRowModel.LoadAmounts).
CREATE TABLE LinkedAmounts (DocKind VARCHAR(10), DocID INTEGER, RegisterID INTEGER, Closed BOOLEAN, RowID INTEGER, Price DECIMAL(15,4));
CREATE TABLE OtherReceivables (
    Number VARCHAR(100), Name VARCHAR(100), Text VARCHAR(100), Partner VARCHAR(100), Contact VARCHAR(100),
    Address VARCHAR(100), IssueDate DATE, Maturity DATE, VatDate DATE, PaymentDate DATE, ValidUntil DATE,
    Booked BOOLEAN, Note VARCHAR(100), VarSymbol VARCHAR(100), ConstSym VARCHAR(100), BranchNo VARCHAR(100),
    CentreCode VARCHAR(100), CurrencyName VARCHAR(100), TermsText VARCHAR(100), Remark VARCHAR(100),
    GroupCode VARCHAR(100), Subject VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100),
    Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), PrintDate DATE,
    PrintForm VARCHAR(100), Amount DECIMAL(15,4), TotalCur DECIMAL(15,4), Breakdown INTEGER, ID INTEGER,
    RegisterID INTEGER, BaseZero DECIMAL(15,2), BaseZeroCur DECIMAL(15,2), Rate1 DECIMAL(15,2),
    BaseLow DECIMAL(15,2), VatLow DECIMAL(15,2), BaseLowCur DECIMAL(15,2), VatLowCur DECIMAL(15,2),
    Rate2 DECIMAL(15,2), BaseHigh DECIMAL(15,2), VatHigh DECIMAL(15,2), BaseHighCur DECIMAL(15,2),
    VatHighCur DECIMAL(15,2), Rate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2), BaseCur3 DECIMAL(15,2),
    VatCur3 DECIMAL(15,2), Rate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2), BaseCur4 DECIMAL(15,2),
    VatCur4 DECIMAL(15,2), Rate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2), BaseCur5 DECIMAL(15,2),
    VatCur5 DECIMAL(15,2), Rate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2), BaseCur6 DECIMAL(15,2),
    VatCur6 DECIMAL(15,2), RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER, RowOrder6 INTEGER,
    InsertAt1 INTEGER, InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER,
    RateFactor DECIMAL(15,4));
CREATE TABLE OtherLiabilities (
    Number VARCHAR(100), Name VARCHAR(100), Partner VARCHAR(100), Contact VARCHAR(100), Address VARCHAR(100),
    IssueDate DATE, Maturity DATE, VatDate DATE, PaymentDate DATE, ValidUntil DATE, Booked BOOLEAN,
    Note VARCHAR(100), VarSymbol VARCHAR(100), ConstSym VARCHAR(100), BranchNo VARCHAR(100),
    CentreCode VARCHAR(100), CurrencyName VARCHAR(100), TermsText VARCHAR(100), Remark VARCHAR(100),
    GroupCode VARCHAR(100), Subject VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100),
    Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), PrintDate DATE,
    PrintForm VARCHAR(100), Amount DECIMAL(15,4), TotalCur DECIMAL(15,4), Breakdown INTEGER, ID INTEGER,
    RegisterID INTEGER, BaseZero DECIMAL(15,2), BaseZeroCur DECIMAL(15,2), Rate1 DECIMAL(15,2),
    BaseLow DECIMAL(15,2), VatLow DECIMAL(15,2), BaseLowCur DECIMAL(15,2), VatLowCur DECIMAL(15,2),
    Rate2 DECIMAL(15,2), BaseHigh DECIMAL(15,2), VatHigh DECIMAL(15,2), BaseHighCur DECIMAL(15,2),
    VatHighCur DECIMAL(15,2), Rate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2), BaseCur3 DECIMAL(15,2),
    VatCur3 DECIMAL(15,2), Rate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2), BaseCur4 DECIMAL(15,2),
    VatCur4 DECIMAL(15,2), Rate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2), BaseCur5 DECIMAL(15,2),
    VatCur5 DECIMAL(15,2), Rate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2), BaseCur6 DECIMAL(15,2),
    VatCur6 DECIMAL(15,2), RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER, RowOrder6 INTEGER,
    InsertAt1 INTEGER, InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER,
    RateFactor DECIMAL(15,4));
CREATE TABLE StockDocuments (
    Kind VARCHAR(100), DefaultID INTEGER, DocNumber VARCHAR(100), Firm VARCHAR(100), Reference VARCHAR(100),
    ContactName VARCHAR(100), StoreName VARCHAR(100), Date DATE, ShipDate DATE, Note VARCHAR(100),
    SupplierNote VARCHAR(100), CustomerNote VARCHAR(100), Name VARCHAR(100), ConstantSymbol VARCHAR(100),
    Symbol VARCHAR(100), BranchCode VARCHAR(100), CostCentre VARCHAR(100), CurrencyCode VARCHAR(100),
    PaymentTerms VARCHAR(100), DeliveryTerms VARCHAR(100), ContactPhone VARCHAR(100), ContactEmail VARCHAR(100),
    BillingAddress VARCHAR(100), ShippingAddress VARCHAR(100), TaxRegime VARCHAR(100), DiscountNote VARCHAR(100),
    Units VARCHAR(100), Serials VARCHAR(100), Lots VARCHAR(100), Packing VARCHAR(100), InternalNotes VARCHAR(100),
    CategoryName VARCHAR(100), CreatedBy VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100),
    ID INTEGER, RegisterID INTEGER, BaseNone DECIMAL(15,2), BaseZeroCur DECIMAL(15,2), RateLow DECIMAL(15,2),
    PriceLow DECIMAL(15,2), VatAmountLow DECIMAL(15,2), BaseLowCur DECIMAL(15,2), VatLowCur DECIMAL(15,2),
    RateHigh DECIMAL(15,2), PriceHigh DECIMAL(15,2), VatAmountHigh DECIMAL(15,2), BaseHighCur DECIMAL(15,2),
    VatHighCur DECIMAL(15,2), VatRate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2),
    BaseCur3 DECIMAL(15,2), VatCur3 DECIMAL(15,2), VatRate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2),
    BaseCur4 DECIMAL(15,2), VatCur4 DECIMAL(15,2), VatRate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2),
    BaseCur5 DECIMAL(15,2), VatCur5 DECIMAL(15,2), VatRate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2),
    BaseCur6 DECIMAL(15,2), VatCur6 DECIMAL(15,2), RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER,
    RowOrder6 INTEGER, InsertAt1 INTEGER, InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER,
    RateFactor DECIMAL(15,4));
CREATE TABLE StockItems (
    ItemType INTEGER, ItemName VARCHAR(100), Code VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4),
    Discount DECIMAL(15,4), PriceType INTEGER, VAT DECIMAL(15,4), Quantity DECIMAL(15,4), Unit VARCHAR(100),
    DebitAccount VARCHAR(100), CreditAccount VARCHAR(100), CreatedBy VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, ItemNote VARCHAR(100), StoreID INTEGER,
    Linked BOOLEAN, LineID INTEGER, Kind VARCHAR(10), DocID INTEGER, RegisterID INTEGER);
-- The items of an other receivable or liability; with Breakdown = 1 its postings instead.
CREATE TABLE OtherReceivableItems (
    Name VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), PriceType INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4),
    UnitCode VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100), Department VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, DocumentID INTEGER, RegisterID INTEGER);
CREATE TABLE OtherReceivablePostings (
    Name VARCHAR(100), Sum DECIMAL(15,4), PriceCur DECIMAL(15,4), SumType INTEGER, VatRate DECIMAL(15,4), Debit VARCHAR(20),
    Credit VARCHAR(20), Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VarSymbol VARCHAR(100),
    PostingID INTEGER, RegisterID INTEGER);
CREATE TABLE OtherLiabilityItems (
    Name VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), PriceType INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4),
    UnitCode VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100), Department VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, DocumentID INTEGER, RegisterID INTEGER);
CREATE TABLE OtherLiabilityPostings (
    Name VARCHAR(100), Sum DECIMAL(15,4), PriceCur DECIMAL(15,4), SumType INTEGER, VatRate DECIMAL(15,4), Debit VARCHAR(20),
    Credit VARCHAR(20), Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VarSymbol VARCHAR(100),
    PostingID INTEGER, RegisterID INTEGER);
-- Cash, bank and internal documents; Breakdown = 1 reads their postings (double-entry agenda) or tax records.
CREATE TABLE CashDocuments (
    Income BOOLEAN, Number VARCHAR(100), Name VARCHAR(100), Partner VARCHAR(100), BankAccount VARCHAR(100),
    StatementPage INTEGER, PageCount INTEGER, Contact VARCHAR(100), Description VARCHAR(100), Address VARCHAR(100),
    IssueDate DATE, Maturity DATE, VatDate DATE, ValidTo DATE, Note VARCHAR(100), ClosingDate DATE,
    VarSymbol VARCHAR(100), ConstSym VARCHAR(100), BranchNo VARCHAR(100), CentreCode VARCHAR(100),
    CurrencyName VARCHAR(100), TermsText VARCHAR(100), Remark VARCHAR(100), GroupCode VARCHAR(100),
    SubjectName VARCHAR(100), Payee VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100),
    Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), Breakdown INTEGER, ID INTEGER,
    RegisterID INTEGER, BaseNone DECIMAL(15,2), BaseZeroCur DECIMAL(15,2), RateLow DECIMAL(15,2),
    PriceLow DECIMAL(15,2), VatAmountLow DECIMAL(15,2), BaseLowCur DECIMAL(15,2), VatLowCur DECIMAL(15,2),
    RateHigh DECIMAL(15,2), PriceHigh DECIMAL(15,2), VatAmountHigh DECIMAL(15,2), BaseHighCur DECIMAL(15,2),
    VatHighCur DECIMAL(15,2), VatRate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2),
    BaseCur3 DECIMAL(15,2), VatCur3 DECIMAL(15,2), VatRate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2),
    BaseCur4 DECIMAL(15,2), VatCur4 DECIMAL(15,2), VatRate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2),
    BaseCur5 DECIMAL(15,2), VatCur5 DECIMAL(15,2), VatRate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2),
    BaseCur6 DECIMAL(15,2), VatCur6 DECIMAL(15,2), RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER,
    RowOrder6 INTEGER, InsertAt1 INTEGER, InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER,
    RateFactor DECIMAL(15,4));
CREATE TABLE BankDocuments (
    Income BOOLEAN, Number VARCHAR(100), Name VARCHAR(100), Partner VARCHAR(100), BankAccount VARCHAR(100),
    StatementPage INTEGER, PageCount INTEGER, Contact VARCHAR(100), Description VARCHAR(100), Address VARCHAR(100),
    IssueDate DATE, Maturity DATE, VatDate DATE, ValidTo DATE, Note VARCHAR(100), ClosingDate DATE,
    VarSymbol VARCHAR(100), ConstSym VARCHAR(100), BranchNo VARCHAR(100), CentreCode VARCHAR(100),
    CurrencyName VARCHAR(100), TermsText VARCHAR(100), Remark VARCHAR(100), GroupCode VARCHAR(100),
    SubjectName VARCHAR(100), Payee VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100),
    Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), Breakdown INTEGER, ID INTEGER,
    RegisterID INTEGER, BaseNone DECIMAL(15,2), BaseZeroCur DECIMAL(15,2), RateLow DECIMAL(15,2),
    PriceLow DECIMAL(15,2), VatAmountLow DECIMAL(15,2), BaseLowCur DECIMAL(15,2), VatLowCur DECIMAL(15,2),
    RateHigh DECIMAL(15,2), PriceHigh DECIMAL(15,2), VatAmountHigh DECIMAL(15,2), BaseHighCur DECIMAL(15,2),
    VatHighCur DECIMAL(15,2), VatRate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2),
    BaseCur3 DECIMAL(15,2), VatCur3 DECIMAL(15,2), VatRate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2),
    BaseCur4 DECIMAL(15,2), VatCur4 DECIMAL(15,2), VatRate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2),
    BaseCur5 DECIMAL(15,2), VatCur5 DECIMAL(15,2), VatRate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2),
    BaseCur6 DECIMAL(15,2), VatCur6 DECIMAL(15,2), RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER,
    RowOrder6 INTEGER, InsertAt1 INTEGER, InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER,
    RateFactor DECIMAL(15,4));
CREATE TABLE InternalDocuments (
    Income BOOLEAN, Number VARCHAR(100), Name VARCHAR(100), Partner VARCHAR(100), BankAccount VARCHAR(100),
    StatementPage INTEGER, PageCount INTEGER, Contact VARCHAR(100), Description VARCHAR(100), Address VARCHAR(100),
    IssueDate DATE, Maturity DATE, VatDate DATE, ValidTo DATE, Note VARCHAR(100), ClosingDate DATE,
    VarSymbol VARCHAR(100), ConstSym VARCHAR(100), BranchNo VARCHAR(100), CentreCode VARCHAR(100),
    CurrencyName VARCHAR(100), TermsText VARCHAR(100), Remark VARCHAR(100), GroupCode VARCHAR(100),
    SubjectName VARCHAR(100), Payee VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100),
    Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), Breakdown INTEGER, ID INTEGER,
    RegisterID INTEGER, BaseNone DECIMAL(15,2), BaseZeroCur DECIMAL(15,2), RateLow DECIMAL(15,2),
    PriceLow DECIMAL(15,2), VatAmountLow DECIMAL(15,2), BaseLowCur DECIMAL(15,2), VatLowCur DECIMAL(15,2),
    RateHigh DECIMAL(15,2), PriceHigh DECIMAL(15,2), VatAmountHigh DECIMAL(15,2), BaseHighCur DECIMAL(15,2),
    VatHighCur DECIMAL(15,2), VatRate3 DECIMAL(15,2), Base3 DECIMAL(15,2), Vat3 DECIMAL(15,2),
    BaseCur3 DECIMAL(15,2), VatCur3 DECIMAL(15,2), VatRate4 DECIMAL(15,2), Base4 DECIMAL(15,2), Vat4 DECIMAL(15,2),
    BaseCur4 DECIMAL(15,2), VatCur4 DECIMAL(15,2), VatRate5 DECIMAL(15,2), Base5 DECIMAL(15,2), Vat5 DECIMAL(15,2),
    BaseCur5 DECIMAL(15,2), VatCur5 DECIMAL(15,2), VatRate6 DECIMAL(15,2), Base6 DECIMAL(15,2), Vat6 DECIMAL(15,2),
    BaseCur6 DECIMAL(15,2), VatCur6 DECIMAL(15,2), RowOrder3 INTEGER, RowOrder4 INTEGER, RowOrder5 INTEGER,
    RowOrder6 INTEGER, InsertAt1 INTEGER, InsertAt2 INTEGER, ForeignCurrency VARCHAR(3), DisplayMode INTEGER,
    RateFactor DECIMAL(15,4));
CREATE TABLE CashItems (
    Name VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), PriceType INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4),
    UnitCode VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100), Department VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, DocumentID INTEGER, RegisterID INTEGER);
CREATE TABLE CashPostings (
    Name VARCHAR(100), Sum DECIMAL(15,4), PriceCur DECIMAL(15,4), SumType INTEGER, VatRate DECIMAL(15,4), Debit VARCHAR(20),
    Credit VARCHAR(20), Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VarSymbol VARCHAR(100),
    PostingID INTEGER, RegisterID INTEGER);
CREATE TABLE CashTaxRecords (
    Name VARCHAR(100), Sum DECIMAL(15,4), PriceCur DECIMAL(15,4), SumType INTEGER, VatRate DECIMAL(15,4), TaxRecord VARCHAR(50),
    Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VarSymbol VARCHAR(100), PostingID INTEGER, RegisterID INTEGER);
CREATE TABLE BankItems (
    Name VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), PriceType INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4),
    UnitCode VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100), Department VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, DocumentID INTEGER, RegisterID INTEGER);
CREATE TABLE BankPostings (
    Name VARCHAR(100), Sum DECIMAL(15,4), PriceCur DECIMAL(15,4), SumType INTEGER, VatRate DECIMAL(15,4), Debit VARCHAR(20),
    Credit VARCHAR(20), Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VarSymbol VARCHAR(100),
    PostingID INTEGER, RegisterID INTEGER);
CREATE TABLE BankTaxRecords (
    Name VARCHAR(100), Sum DECIMAL(15,4), PriceCur DECIMAL(15,4), SumType INTEGER, VatRate DECIMAL(15,4), TaxRecord VARCHAR(50),
    Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VarSymbol VARCHAR(100), PostingID INTEGER, RegisterID INTEGER);
CREATE TABLE InternalItems (
    Name VARCHAR(100), Price DECIMAL(15,4), PriceCur DECIMAL(15,4), PriceType INTEGER, VatRate DECIMAL(15,4), Quantity DECIMAL(15,4),
    UnitCode VARCHAR(100), PrePosting VARCHAR(100), VatClass VARCHAR(100), Department VARCHAR(100), ModifiedBy VARCHAR(100),
    ApprovedBy VARCHAR(100), VariableSymbol VARCHAR(100), Position INTEGER, DocumentID INTEGER, RegisterID INTEGER);
CREATE TABLE InternalPostings (
    Name VARCHAR(100), Sum DECIMAL(15,4), PriceCur DECIMAL(15,4), SumType INTEGER, VatRate DECIMAL(15,4), Debit VARCHAR(20),
    Credit VARCHAR(20), Department VARCHAR(100), ModifiedBy VARCHAR(100), ApprovedBy VARCHAR(100), VarSymbol VARCHAR(100),
    PostingID INTEGER, RegisterID INTEGER);
-- Agenda details (AgendaDetails): a row by AGENDAID and SEQNO; WORK names the kind of work.
CREATE TABLE Agenda (AGENDAID VARCHAR(20), SEQNO INTEGER, JGJKMJ VARCHAR(100), JGJKSM VARCHAR(100), WORK VARCHAR(20), DOJI VARCHAR(50),
    HANNOU VARCHAR(50), COMMENT VARCHAR(100), FLAG2 VARCHAR(100), FLAG3 VARCHAR(50), FLAG4 VARCHAR(50), FLAG6 VARCHAR(50),
    DTS DATE, DTE DATE, LAST_DATE DATE, JISSI_DATE DATE, SAGYOID DATE, JISSITAL BOOLEAN, ERRMSG VARCHAR(255), COMPLITE VARCHAR(255), KAHEN BOOLEAN);
-- Agenda records (AgendaRecord), by ID.
CREATE TABLE Records (ID INTEGER, Label VARCHAR(50), Category VARCHAR(50), Subject VARCHAR(100), Region VARCHAR(50), Territory VARCHAR(50),
    Segment VARCHAR(50), ItemName VARCHAR(100), Title VARCHAR(100), Summary VARCHAR(255), Description VARCHAR(255), Address VARCHAR(100),
    City VARCHAR(50), Postcode VARCHAR(10), Country VARCHAR(50), Phone VARCHAR(30), Email VARCHAR(100), Website VARCHAR(100),
    Contact VARCHAR(100), Manager VARCHAR(50), Department VARCHAR(50), Team VARCHAR(50), OperatorName VARCHAR(50), Shift VARCHAR(20),
    Route VARCHAR(50), Stop VARCHAR(50), Vehicle VARCHAR(50), Driver VARCHAR(50), Tariff VARCHAR(50), Service VARCHAR(50),
    SubjectName VARCHAR(100), Batch VARCHAR(50), Serial VARCHAR(50), Version VARCHAR(20), Revision VARCHAR(20), Notes VARCHAR(255),
    Flag VARCHAR(20), VariableSymbol VARCHAR(20), Grade VARCHAR(20), Period VARCHAR(20), Channel VARCHAR(50), Status VARCHAR(20));
-- A user's cost centre ("1") and activity ("2") settings by their number (CostCenterPicker).
CREATE TABLE "1" (USER_ID VARCHAR(20), STU_KOD VARCHAR(20), POINTER VARCHAR(50), BB_DATOVE VARCHAR(255));
CREATE TABLE "2" (USER_ID VARCHAR(20), CIN_CISLO VARCHAR(20), POINTER VARCHAR(50), BB_DATOVE VARCHAR(255));
