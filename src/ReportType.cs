// The kinds of VAT summary that SummaryBuilder reads; the loaders name each kind by its second name.
internal enum ReportType
{
    OrderVar1, OrderVar2, Ask, Shipment, StockWm, ProdWm, ProdWmBom, StockWmLot, StockWmSerial,
    ComeFirm = OrderVar1, Bil = OrderVar2, Commit = Ask, Com = Shipment, Ptc = StockWm,
    Ord = ProdWm, Pvd = ProdWmBom, Bnk = StockWmLot, Ind = StockWmSerial
}
