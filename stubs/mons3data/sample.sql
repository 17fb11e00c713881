-- The sample data path of the README's start: run in the Data folder against Mon3.db.
INSERT INTO Users VALUES ('{6F1C2A4E-5B7D-4C1A-9E3F-2D8B7A6C5E41}', 1, 'Jana Novakova', 'Default', 'Sample user',
    '41242b9fae56fad4e6e77dfe33cb18d1c3fc583f988cf25ef9f2d9be0d440bbb', 'LCS3View');
INSERT INTO UserRights VALUES (1, 'Agendas', 'Read');
INSERT INTO Agendas VALUES ('S3A', 'Sample Trading s.r.o.');
ATTACH 'S3A.db' AS agenda;
INSERT INTO agenda.Years VALUES (2025, '2025-01-01', '2025-12-31', 2, '025'), (2026, '2026-01-01', '2026-12-31', 2, '026');
INSERT INTO agenda.win_api_settings VALUES ('LCS3View', 'HomeCurrency', 'CZK', NULL), ('LCS3View', 'DoubleEntry', 'True', NULL);
INSERT INTO agenda.CinPlan (CIN_CISLO, SYS_CISLO, SYS_DATUM_OD, SYS_TYP, SYS_CIN_CISLO1, POCET_HOD1)
    VALUES ('', 1, '2025-01-01', 1, 1, 160);
-- Issued invoice 1 (document VystavenaFaktura 1 0) with two items.
INSERT INTO agenda.IssuedInvoices (ID, RegisterID, Number, Name, Reference, PartnerCode, ContactName, DeliveryAddress,
    PaymentType, IssueDate, DueDate, TaxDate, ShipDate, Status, Posted, Note, OrderNumber, SupplierRef, CustomerRef,
    ProjectCode, WarehouseCode, ConstantSymbol, SpecificSymbol, CurrencyCode, SubjectName, AccountCode, OwnerName,
    Total, Rate1, Base1, Vat1, Rate2, Base2, Vat2)
    VALUES (1, 0, 'FV2026001', 'Alfa Trade s.r.o.', 'Goods and installation', 'ALFA', 'Petr Novak', 'Dlouha 12, Praha',
    'Bank transfer', '2026-03-02', '2026-03-16', '2026-03-02', '2026-03-01', 'D', 1, 'Thank you for your order',
    'OP2026017', 'Supplier note', 'Customer note', 'PRJ-7', 'Main store', '0308', '2026', 'CZK', 'Sales', '311/604', 'Domestic',
    802, 12, 500, 60, 21, 200, 42);
INSERT INTO agenda.IssuedInvoiceItems (ID, RegisterID, Position, Name, StockCode, Price, Discount, PriceType, VatRate,
    Quantity, UnitCode, AccountCode, OwnerName, VariableSymbol, StockNote, StoreID, RowID)
    VALUES (1, 0, 2, 'Installation service', 'SRV-01', 500, 0, 0, 12, 1, 'h', '311/602', 'Domestic', '2026001', '', 1, 2),
           (1, 0, 1, 'Widget', 'WID-10', 100, 0, 0, 21, 2, 'pcs', '311/604', 'Domestic', '2026001', 'Blue', 1, 1);
-- Issued invoice 2, made from received order 20 (document VystavenaFaktura 2 0): its items come from the order.
INSERT INTO agenda.IssuedInvoices (ID, RegisterID, Number, Name, Reference, PaymentType, Status, Note, OrderNumber, Total, Rate2, Base2, Vat2)
    VALUES (2, 0, 'FV2026002', 'Beta Shop a.s.', 'Spare parts', 'Cash', 'O', 'Invoice from the order', 'OP2026020', 121, 21, 100, 21);
-- The order also opens by itself (document PrijataObjednavka 20 0, or any of the six order, offer and inquiry types).
INSERT INTO agenda.Orders (ID, RegisterID, InvoiceID, OrderKind, Number, Name, Remarks, Payment, OrderNo, VariableSymbol, OrderDate, DeliveryDate,
    ConfirmedDate, DueDate, RateHigh, PriceHigh, VatAmountHigh)
    VALUES (20, 0, 2, 'Received', 'OP2026020', 'Beta Shop a.s.', 'Deliver by van', 'Cash', 'B-778', 'Please call before delivery', '2026-03-05',
    '2026-03-09', '2026-03-06', '2026-03-20', 21, 100, 21);
INSERT INTO agenda.OrderItems (ID, RegisterID, Position, Name, Code, Price, PriceMode, VatRate, Quantity, Unit, ItemType)
    VALUES (20, 0, 1, 'Spare part', 'SP-1', 25, 0, 21, 4, 'pcs', 0);
-- Received invoice 3 (document PrijataFaktura 3 0): its first row is linked to an amount, its price includes VAT.
INSERT INTO agenda.ReceivedInvoices (ID, RegisterID, Number, Name, PartnerCode, IssueDate, DueDate, Status, VariableSymbol, Total, Rate2, Base2, Vat2)
    VALUES (3, 0, 'FP2026003', 'Gama Supply s.r.o.', 'GAMA', '2026-03-03', '2026-03-17', 'D', '2026003', 242, 21, 200, 42);
INSERT INTO agenda.ReceivedInvoiceItems (ID, RegisterID, Position, Name, StockCode, Price, PriceType, VatRate, Quantity, UnitCode, Linked, RowID)
    VALUES (3, 0, 1, 'Material', 'MAT-1', 121, 1, 21, 1, 'kg', 1, 1), (3, 0, 2, 'Freight', 'FRT', 100, 0, 21, 1, '', 0, 2);
INSERT INTO agenda.LinkedAmounts VALUES ('FP', 3, 0, 0, 1, 150);
-- Other receivable 4 and other liability 5 (document OstatniPohledavka 4 0, OstatniZavazek 5 0).
INSERT INTO agenda.OtherReceivables (ID, RegisterID, Number, Name, Text, Partner, IssueDate, Maturity, Booked, VarSymbol, Amount, Breakdown, Rate2, BaseHigh, VatHigh)
    VALUES (4, 0, 'OP2026004', 'Delta Leasing a.s.', 'Office rent April', 'DELTA', '2026-04-01', '2026-04-15', 1, '2026004', 12100, 0, 21, 10000, 2100);
INSERT INTO agenda.OtherReceivableItems (DocumentID, RegisterID, Position, Name, Price, PriceType, VatRate, Quantity, PrePosting)
    VALUES (4, 0, 1, 'Office rent', 10000, 0, 21, 1, '3P');
INSERT INTO agenda.OtherLiabilities (ID, RegisterID, Number, Name, Partner, Address, IssueDate, Maturity, VarSymbol, Amount, Breakdown, BaseZero)
    VALUES (5, 0, 'OZ2026005', 'City Office', 'CITY', 'Marianske nam. 2, Praha', '2026-04-02', '2026-04-30', '2026005', 500, 1, 500);
INSERT INTO agenda.OtherLiabilityPostings (PostingID, RegisterID, Name, Sum, SumType, VatRate, Debit, Credit, VarSymbol)
    VALUES (5, 0, 'Local fee', 500, 0, 0, '538', '321', '2026005');
-- Stock document 6 of kind PR (document Prijemka 6 0, or any of the seven stock types): its second row is linked.
INSERT INTO agenda.StockDocuments (ID, RegisterID, Kind, DefaultID, DocNumber, Firm, Name, StoreName, Date, ShipDate, Note, RateHigh, PriceHigh, VatAmountHigh)
    VALUES (6, 0, 'PR', 0, 'PR2026006', 'Gama Supply s.r.o.', '2026006', 'Main store', '2026-03-05', '2026-03-04', 'Delivery of material', 21, 350, 73.5);
INSERT INTO agenda.StockItems (Kind, DocID, RegisterID, Position, ItemName, Code, Price, PriceType, VAT, Quantity, Unit, DebitAccount, CreditAccount, ItemType, Linked, LineID)
    VALUES ('PR', 6, 0, 1, 'Boards', 'BRD', 200, 0, 21, 1, 'm3', '131', '321', 0, 0, 1), ('PR', 6, 0, 2, 'Nails', 'NL', 181.5, 1, 21, 1, 'kg', '131', '321', 0, 1, 2);
INSERT INTO agenda.LinkedAmounts VALUES ('PR', 6, 0, 0, 2, 180);
-- Cash document 7, bank document 8 and internal document 9 (document PokladniDoklad 7 0, BankovniDoklad 8 0, InterniDoklad 9 0).
INSERT INTO agenda.CashDocuments (ID, RegisterID, Number, Name, Partner, Income, Description, IssueDate, VatDate, ValidTo, ClosingDate, Payee, VarSymbol, Note, Breakdown, RateLow, PriceLow, VatAmountLow)
    VALUES (7, 0, 'PD2026007', 'Post office', 'POST', 0, 'Stamps', '2026-03-10', '2026-03-10', NULL, '2026-03-10', 'Cashier', '2026007', 'Paid in cash', 0, 12, 100, 12);
INSERT INTO agenda.CashItems (DocumentID, RegisterID, Position, Name, Price, PriceType, VatRate, Quantity, UnitCode, PrePosting)
    VALUES (7, 0, 1, 'Stamps', 100, 0, 12, 1, 'pcs', '5P');
INSERT INTO agenda.BankDocuments (ID, RegisterID, Number, Name, Partner, Income, BankAccount, Address, StatementPage, IssueDate, VatDate, Maturity, ValidTo, SubjectName, VarSymbol, Breakdown, BaseNone)
    VALUES (8, 0, 'BV2026008', 'Alfa Trade s.r.o.', 'ALFA', 1, '19-2000145399', '0800', 3, '2026-03-12', '2026-03-12', '2026-03-12', '2026-03-12', 'Payment of FV2026001', '2026001', 1, 802);
INSERT INTO agenda.BankPostings (PostingID, RegisterID, Name, Sum, SumType, VatRate, Debit, Credit, VarSymbol)
    VALUES (8, 0, 'Payment of FV2026001', 802, 0, 0, '221', '311', '2026001');
INSERT INTO agenda.InternalDocuments (ID, RegisterID, Number, Name, PageCount, IssueDate, VatDate, ValidTo, Breakdown, BaseNone)
    VALUES (9, 0, 'ID2026009', 'Year-end accrual', 2, '2026-03-31', '2026-03-31', '2026-03-31', 0, 1500);
INSERT INTO agenda.InternalItems (DocumentID, RegisterID, Position, Name, Price, PriceType, VatRate, Quantity, PrePosting)
    VALUES (9, 0, 1, 'Accrued rent', 1500, 0, 0, 1, 'ID');
-- Agenda details A-100 with SEQNO 1 (details A-100 1).
INSERT INTO agenda.Agenda VALUES ('A-100', 1, 'Spring catalogue', 'Catalogue 2026', '表紙作成', 'Novak', 'Approved', 'Print', 'Full colour', 'Room 2',
    'Layout', 'Proof', '2026-02-01', '2026-02-28', '2026-02-20', '2026-02-27', '2026-02-10', 1, 'No errors', 'Novak, Dvorak', 0);
-- Agenda record 1 (record 1).
INSERT INTO agenda.Records VALUES (1, 'Key account', 'Wholesale', 'Annual contract', 'Bohemia', 'Prague', 'Retail', 'C-2026-01',
    'Framework agreement', 'Yearly supply of parts', 'Parts and service', 'Dlouha 12', 'Praha', '11000', 'Czech Republic', '+420 222 111 000',
    'info@alfa.example', 'www.alfa.example', 'Petr Novak', 'Jana Novakova', 'Sales', 'Team A', 'Operator 1', 'Morning', 'R-5', 'Depot',
    'Van 2', 'Karel', 'T-1', 'Delivery', 'Parts', 'B-77', 'SN-1001', '1.0', 'a', 'Renew in December', 'Active', 'High', 'A', '2026', 'E-shop', 'Open');
-- The cost centre and activity settings of user NOVAK (costcentre Stredisko NOVAK 1, costcentre Cinnost NOVAK 1).
INSERT INTO agenda."1" VALUES ('NOVAK', '1', 'STR-01 Sales', 'Default cost centre of the sales department');
INSERT INTO agenda."2" VALUES ('NOVAK', '1', 'CIN-07 Installation', 'Activity used for service invoices');
