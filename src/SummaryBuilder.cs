using System.Collections.Generic;
using MonS3API;

internal sealed class SummaryBuilder
{
    private MonS3APIDataSelectResult _dr;
    private ReportType _type;
    private List<PaymentBreakdown> _rows;
    private decimal _mpTotal;
    private decimal _mqTotal;
    private decimal _combinedTotal;
    private decimal _msTotal;
    private decimal _mtTotal;
    private decimal _msMtTotal;
    private string _reportTitle;
    private int _displayMode;
    private decimal _rateFactor;

    public SummaryBuilder()
    {
        SetRows(new List<PaymentBreakdown>());
    }

    public List<PaymentBreakdown> GetRows()
    {
        return _rows;
    }
    private void SetRows(List<PaymentBreakdown> value)
    {
        _rows = value;
    }
    public decimal GetMpTotal()
    {
        return _mpTotal;
    }
    private void SetMpTotal(decimal value)
    {
        _mpTotal = value;
    }
    public decimal GetMqTotal()
    {
        return _mqTotal;
    }
    private void SetMqTotal(decimal value)
    {
        _mqTotal = value;
    }
    public decimal GetCombinedTotal()
    {
        return _combinedTotal;
    }
    private void SetCombinedTotal(decimal value)
    {
        _combinedTotal = value;
    }
    public decimal GetMsTotal()
    {
        return _msTotal;
    }
    private void SetMsTotal(decimal value)
    {
        _msTotal = value;
    }
    public decimal GetMtTotal()
    {
        return _mtTotal;
    }
    private void SetMtTotal(decimal value)
    {
        _mtTotal = value;
    }
    public decimal GetMsMtTotal()
    {
        return _msMtTotal;
    }
    private void SetMsMtTotal(decimal value)
    {
        _msMtTotal = value;
    }
    public string GetReportTitle()
    {
        return _reportTitle;
    }
    private void SetReportTitle(string value)
    {
        _reportTitle = value;
    }
    public int GetDisplayMode()
    {
        return _displayMode;
    }
    private void SetDisplayMode(int value)
    {
        _displayMode = value;
    }
    public decimal GetRateFactor()
    {
        return _rateFactor;
    }
    private void SetRateFactor(decimal value)
    {
        _rateFactor = value;
    }

    public bool Load(MonS3APIDataSelectResult dr, ReportType type)
    {
        _dr = dr;
        _type = type;
        FillOrderHead();
        FillOrderOption();
        AddOrderRow(0, false);
        for (int i = 3; i <= 6; i++)
        {
            AddOrderRow(i, false);
        }
        AddOrderRow(1, true);
        AddOrderRow(2, true);
        return true;
    }
    private void FillOrderHead()
    {
        GetRows().Clear();
        SetMpTotal(0);
        SetMqTotal(0);
        SetCombinedTotal(0);
        SetMsTotal(0);
        SetMtTotal(0);
        SetMsMtTotal(0);
        SetReportTitle(string.Empty);
        SetDisplayMode(1);
        SetRateFactor(1);
    }
    private void AddOrderRow(int rowNo, bool inserRow)
    {
        string rowKeyIdName;
        string rowNameName;
        string rowCntName;
        string rowCntShipName;
        string rowPriceName;
        //
        rowKeyIdName = string.Empty;
        rowNameName = string.Empty;
        rowCntName = string.Empty;
        rowCntShipName = string.Empty;
        rowPriceName = string.Empty;
        //
        PaymentBreakdown oRow;
        decimal ask;
        decimal sho;
        decimal price;
        int add;
        int addx;
        //
        add = 0;
        addx = 0;
        switch (_type)
        {
            case ReportType.OrderVar1:
            case ReportType.OrderVar2:
                rowCntName = string.Format(TextLookup.Lookup(-465323526), rowNo.ToString());
                rowNameName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                rowCntShipName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                rowKeyIdName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                rowPriceName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                break;
            case ReportType.Ask:
                rowCntName = string.Format(TextLookup.Lookup(-465323526), rowNo.ToString());
                if (rowNo == 0)
                {
                    rowNameName = TextLookup.Lookup(-465323763);
                    rowCntShipName = string.Empty;
                    rowKeyIdName = TextLookup.Lookup(-465323745);
                    rowPriceName = string.Empty;
                }
                else if (rowNo == 1)
                {
                    rowNameName = TextLookup.Lookup(-465323668);
                    rowCntShipName = TextLookup.Lookup(-465323650);
                    rowKeyIdName = TextLookup.Lookup(-465323659);
                    rowPriceName = TextLookup.Lookup(-465323686);
                }
                else if (rowNo == 2)
                {
                    rowNameName = TextLookup.Lookup(-465323349);
                    rowCntShipName = TextLookup.Lookup(-465323334);
                    rowKeyIdName = TextLookup.Lookup(-465323338);
                    rowPriceName = TextLookup.Lookup(-465323385);
                }
                else
                {
                    rowNameName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                    rowCntShipName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                    rowKeyIdName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                    rowPriceName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                }
                break;
            case ReportType.Shipment:
                rowCntName = string.Format(TextLookup.Lookup(-465323526), rowNo.ToString());
                if (rowNo == 0)
                {
                    rowNameName = TextLookup.Lookup(-465323763);
                    rowCntShipName = string.Empty;
                    rowKeyIdName = TextLookup.Lookup(-465323745);
                    rowPriceName = string.Empty;
                }
                else if (rowNo == 1)
                {
                    rowNameName = TextLookup.Lookup(-465323668);
                    rowCntShipName = TextLookup.Lookup(-465323650);
                    rowKeyIdName = TextLookup.Lookup(-465323659);
                    rowPriceName = TextLookup.Lookup(-465323686);
                }
                else if (rowNo == 2)
                {
                    rowNameName = TextLookup.Lookup(-465323349);
                    rowCntShipName = TextLookup.Lookup(-465323334);
                    rowKeyIdName = TextLookup.Lookup(-465323338);
                    rowPriceName = TextLookup.Lookup(-465323385);
                }
                else
                {
                    rowNameName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                    rowCntShipName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                    rowKeyIdName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                    rowPriceName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                }
                break;
            case ReportType.StockWm:
            case ReportType.ProdWm:
            case ReportType.ProdWmBom:
            case ReportType.StockWmLot:
            case ReportType.StockWmSerial:
                if (rowNo == 0)
                {
                    rowCntName = string.Empty;
                    rowNameName = TextLookup.Lookup(-465323372);
                    rowCntShipName = string.Empty;
                    rowKeyIdName = TextLookup.Lookup(-465323745);
                    rowPriceName = string.Empty;
                }
                else if (rowNo == 1)
                {
                    rowCntName = TextLookup.Lookup(-465323296);
                    rowNameName = TextLookup.Lookup(-465323267);
                    rowCntShipName = TextLookup.Lookup(-465323314);
                    rowKeyIdName = TextLookup.Lookup(-465323659);
                    rowPriceName = TextLookup.Lookup(-465323686);
                }
                else if (rowNo == 2)
                {
                    rowCntName = TextLookup.Lookup(-465323302);
                    rowNameName = TextLookup.Lookup(-465323305);
                    rowCntShipName = TextLookup.Lookup(-465323488);
                    rowKeyIdName = TextLookup.Lookup(-465323338);
                    rowPriceName = TextLookup.Lookup(-465323385);
                }
                else
                {
                    rowCntName = string.Format(TextLookup.Lookup(-465323460), rowNo.ToString());
                    rowNameName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                    rowCntShipName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                    rowKeyIdName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                    rowPriceName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                }
                break;
        }
        //
        if (rowNo == 0)
        {
            ask = 0;
            sho = 0;
            price = 0;
        }
        else
        {
            ask = _dr.GetColByName(rowCntName).AsDecimal ; if (ask == 0) { return; }
            sho = _dr.GetColByName(rowCntShipName).AsDecimal;
            price = _dr.GetColByName(rowPriceName).AsDecimal;
        }
        //
        if (rowNo < 3)
        {
            add = rowNo;
        }
        else
        {
            add = _dr.GetColByName(string.Format(TextLookup.Lookup(-465323517), rowNo.ToString())).AsInt;
        }
        //
        oRow = new PaymentBreakdown(ask, _dr.GetColByName(rowNameName).AsDecimal, sho, _dr.GetColByName(rowKeyIdName).AsDecimal, price, add);
        //
        if (inserRow)
        {
            addx = _dr.GetColByName(string.Format(TextLookup.Lookup(-465323498), rowNo.ToString())).AsInt;
            if (addx != 0 && GetRows().Count >= addx)
            {
                GetRows().Insert(addx, oRow); ;
            }
            else
            {
                GetRows().Add(oRow); ;
            }                
        }
        else
        {
            GetRows().Add(oRow); ;
        }
        //
        SetMpTotal(GetMpTotal() + oRow.Interest);
        SetMqTotal(GetMqTotal() + oRow.Fee);
        SetCombinedTotal(GetCombinedTotal() + oRow.Interest + oRow.Fee);
        SetMsTotal(GetMsTotal() + oRow.Discount);
        SetMtTotal(GetMtTotal() + oRow.Surcharge);
        SetMsMtTotal(GetMsMtTotal() + oRow.Discount + oRow.Surcharge);
    }
    private void FillOrderOption()
    {
        SetReportTitle(_dr.GetColByName(TextLookup.Lookup(-465323417)).AsString);
        SetDisplayMode(_dr.GetColByName(TextLookup.Lookup(-465323406)).AsInt);
        SetRateFactor(_dr.GetColByName(TextLookup.Lookup(-465323454)).AsDecimal);
    }
}
