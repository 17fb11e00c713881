/*
 * Builds a tax breakdown from the current row of a MonS3API select result. The output is a list of
 * PaymentBreakdown rows plus running totals of base, tax and their sum, in both base and alternate
 * amounts. Load stores the cursor and report type, resets all state, reads three header options,
 * then adds rows for slot 0, slots 3 to 6, and finally slots 1 and 2 at stored insert positions.
 * Column names for each slot depend on the report type. Setters are private, so only Load changes
 * state, and the getters are meaningful after it.
 */
using System.Collections.Generic;
using MonS3API;

internal sealed class SummaryBuilder
{
    /// <summary>
    /// Stored by Load and read by FillOrderOption and AddOrderRow. The cursor must already be
    /// positioned on the row to summarise.
    /// </summary>
    private MonS3APIDataSelectResult _dr;
    private ReportType _type;
    private List<PaymentBreakdown> _rows;
    private decimal _baseTotal;
    private decimal _taxTotal;
    private decimal _combinedTotal;
    private decimal _alternateBaseTotal;
    private decimal _alternateTaxTotal;
    private decimal _alternateCombinedTotal;
    private string _reportTitle;
    /// <summary>
    /// FillOrderHead resets this and the rate factor to 1, and FillOrderOption then overwrites both
    /// from the row.
    /// </summary>
    private int _displayMode;
    private decimal _rateFactor;

    /// <summary>
    /// The list is created once here and only cleared afterwards. A reference obtained from GetRows
    /// therefore stays valid across repeated Load calls.
    /// </summary>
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
    public decimal GetBaseTotal()
    {
        return _baseTotal;
    }
    private void SetBaseTotal(decimal value)
    {
        _baseTotal = value;
    }
    public decimal GetTaxTotal()
    {
        return _taxTotal;
    }
    private void SetTaxTotal(decimal value)
    {
        _taxTotal = value;
    }
    public decimal GetCombinedTotal()
    {
        return _combinedTotal;
    }
    private void SetCombinedTotal(decimal value)
    {
        _combinedTotal = value;
    }
    public decimal GetAlternateBaseTotal()
    {
        return _alternateBaseTotal;
    }
    private void SetAlternateBaseTotal(decimal value)
    {
        _alternateBaseTotal = value;
    }
    public decimal GetAlternateTaxTotal()
    {
        return _alternateTaxTotal;
    }
    private void SetAlternateTaxTotal(decimal value)
    {
        _alternateTaxTotal = value;
    }
    public decimal GetAlternateCombinedTotal()
    {
        return _alternateCombinedTotal;
    }
    private void SetAlternateCombinedTotal(decimal value)
    {
        _alternateCombinedTotal = value;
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

    /// <summary>
    /// FillOrderHead must run first so that rows and totals from a previous Load do not accumulate.
    /// Slots 1 and 2 come last because their insert positions index into the list already built.
    /// For example, with slots 0, 3 and 4 present and slot 1's position 2, slot 1 lands between
    /// slots 3 and 4. The method always returns true.
    /// </summary>
    public bool Load(MonS3APIDataSelectResult dr, ReportType type)
    {
        _dr = dr;
        _type = type;
        FillOrderHead();
        FillOrderOption();
        // Slot 0 is added on every Load because the zero-rate skip in AddOrderRow does not apply
        // to it.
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
        SetBaseTotal(0);
        SetTaxTotal(0);
        SetCombinedTotal(0);
        SetAlternateBaseTotal(0);
        SetAlternateTaxTotal(0);
        SetAlternateCombinedTotal(0);
        SetReportTitle(string.Empty);
        SetDisplayMode(1);
        SetRateFactor(1);
    }
    private void AddOrderRow(int rowNo, bool insertRow)
    {
        string rowAlternateBaseName;
        string rowBaseName;
        string rowRateName;
        string rowTaxName;
        string rowAlternateTaxName;
        //
        rowAlternateBaseName = string.Empty;
        rowBaseName = string.Empty;
        rowRateName = string.Empty;
        rowTaxName = string.Empty;
        rowAlternateTaxName = string.Empty;
        //
        PaymentBreakdown oRow;
        decimal rate;
        decimal tax;
        decimal alternateTax;
        int order;
        int insertAt;
        //
        order = 0;
        insertAt = 0;
        switch (_type)
        {
            // These two types use the numbered name formats for every slot, including 0, 1 and 2.
            case ReportType.OrderVar1:
            case ReportType.OrderVar2:
                rowRateName = string.Format(TextLookup.Lookup(-465323526), rowNo.ToString());
                rowBaseName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                rowTaxName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                rowAlternateBaseName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                rowAlternateTaxName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                break;
            // Ask and Shipment build identical names. Slot 0 has base columns but no tax columns,
            // slots 1 and 2 use fixed names, and higher slots use the numbered formats. The rate
            // name is always numbered.
            case ReportType.Ask:
                rowRateName = string.Format(TextLookup.Lookup(-465323526), rowNo.ToString());
                if (rowNo == 0)
                {
                    rowBaseName = TextLookup.Lookup(-465323763);
                    rowTaxName = string.Empty;
                    rowAlternateBaseName = TextLookup.Lookup(-465323745);
                    rowAlternateTaxName = string.Empty;
                }
                else if (rowNo == 1)
                {
                    rowBaseName = TextLookup.Lookup(-465323668);
                    rowTaxName = TextLookup.Lookup(-465323650);
                    rowAlternateBaseName = TextLookup.Lookup(-465323659);
                    rowAlternateTaxName = TextLookup.Lookup(-465323686);
                }
                else if (rowNo == 2)
                {
                    rowBaseName = TextLookup.Lookup(-465323349);
                    rowTaxName = TextLookup.Lookup(-465323334);
                    rowAlternateBaseName = TextLookup.Lookup(-465323338);
                    rowAlternateTaxName = TextLookup.Lookup(-465323385);
                }
                else
                {
                    rowBaseName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                    rowTaxName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                    rowAlternateBaseName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                    rowAlternateTaxName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                }
                break;
            case ReportType.Shipment:
                rowRateName = string.Format(TextLookup.Lookup(-465323526), rowNo.ToString());
                if (rowNo == 0)
                {
                    rowBaseName = TextLookup.Lookup(-465323763);
                    rowTaxName = string.Empty;
                    rowAlternateBaseName = TextLookup.Lookup(-465323745);
                    rowAlternateTaxName = string.Empty;
                }
                else if (rowNo == 1)
                {
                    rowBaseName = TextLookup.Lookup(-465323668);
                    rowTaxName = TextLookup.Lookup(-465323650);
                    rowAlternateBaseName = TextLookup.Lookup(-465323659);
                    rowAlternateTaxName = TextLookup.Lookup(-465323686);
                }
                else if (rowNo == 2)
                {
                    rowBaseName = TextLookup.Lookup(-465323349);
                    rowTaxName = TextLookup.Lookup(-465323334);
                    rowAlternateBaseName = TextLookup.Lookup(-465323338);
                    rowAlternateTaxName = TextLookup.Lookup(-465323385);
                }
                else
                {
                    rowBaseName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                    rowTaxName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                    rowAlternateBaseName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                    rowAlternateTaxName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                }
                break;
            // For these stock and production types, slot 0 has no rate column, slots 1 and 2 have
            // their own fixed rate names, and higher slots use a different numbered rate format
            // from the order types.
            case ReportType.StockWm:
            case ReportType.ProdWm:
            case ReportType.ProdWmBom:
            case ReportType.StockWmLot:
            case ReportType.StockWmSerial:
                if (rowNo == 0)
                {
                    rowRateName = string.Empty;
                    rowBaseName = TextLookup.Lookup(-465323372);
                    rowTaxName = string.Empty;
                    rowAlternateBaseName = TextLookup.Lookup(-465323745);
                    rowAlternateTaxName = string.Empty;
                }
                else if (rowNo == 1)
                {
                    rowRateName = TextLookup.Lookup(-465323296);
                    rowBaseName = TextLookup.Lookup(-465323267);
                    rowTaxName = TextLookup.Lookup(-465323314);
                    rowAlternateBaseName = TextLookup.Lookup(-465323659);
                    rowAlternateTaxName = TextLookup.Lookup(-465323686);
                }
                else if (rowNo == 2)
                {
                    rowRateName = TextLookup.Lookup(-465323302);
                    rowBaseName = TextLookup.Lookup(-465323305);
                    rowTaxName = TextLookup.Lookup(-465323488);
                    rowAlternateBaseName = TextLookup.Lookup(-465323338);
                    rowAlternateTaxName = TextLookup.Lookup(-465323385);
                }
                else
                {
                    rowRateName = string.Format(TextLookup.Lookup(-465323460), rowNo.ToString());
                    rowBaseName = string.Format(TextLookup.Lookup(-465323576), rowNo.ToString());
                    rowTaxName = string.Format(TextLookup.Lookup(-465323559), rowNo.ToString());
                    rowAlternateBaseName = string.Format(TextLookup.Lookup(-465323733), rowNo.ToString());
                    rowAlternateTaxName = string.Format(TextLookup.Lookup(-465323714), rowNo.ToString());
                }
                break;
        }
        //
        if (rowNo == 0)
        {
            rate = 0;
            tax = 0;
            alternateTax = 0;
        }
        else
        {
            // A zero rate marks a slot as unused. The method returns before creating a row or
            // touching any total.
            rate = _dr.GetColByName(rowRateName).AsDecimal ; if (rate == 0) { return; }
            tax = _dr.GetColByName(rowTaxName).AsDecimal;
            alternateTax = _dr.GetColByName(rowAlternateTaxName).AsDecimal;
        }
        //
        if (rowNo < 3)
        {
            order = rowNo;
        }
        else
        {
            order = _dr.GetColByName(string.Format(TextLookup.Lookup(-465323517), rowNo.ToString())).AsInt;
        }
        //
        oRow = new PaymentBreakdown(rate, _dr.GetColByName(rowBaseName).AsDecimal, tax, _dr.GetColByName(rowAlternateBaseName).AsDecimal, alternateTax, order);
        //
        if (insertRow)
        {
            insertAt = _dr.GetColByName(string.Format(TextLookup.Lookup(-465323498), rowNo.ToString())).AsInt;
            // A position of zero, or one larger than the current count, appends the row. A
            // position equal to Count is inserted at the end, which has the same effect as
            // appending.
            if (insertAt != 0 && GetRows().Count >= insertAt)
            {
                GetRows().Insert(insertAt, oRow);
            }
            else
            {
                GetRows().Add(oRow);
            }                
        }
        else
        {
            GetRows().Add(oRow);
        }
        //
        SetBaseTotal(GetBaseTotal() + oRow.Base);
        SetTaxTotal(GetTaxTotal() + oRow.Tax);
        SetCombinedTotal(GetCombinedTotal() + oRow.Base + oRow.Tax);
        SetAlternateBaseTotal(GetAlternateBaseTotal() + oRow.AlternateBase);
        SetAlternateTaxTotal(GetAlternateTaxTotal() + oRow.AlternateTax);
        SetAlternateCombinedTotal(GetAlternateCombinedTotal() + oRow.AlternateBase + oRow.AlternateTax);
    }
    private void FillOrderOption()
    {
        // Overwrites the defaults set by FillOrderHead, so it must run after that method within
        // Load.
        SetReportTitle(_dr.GetColByName(TextLookup.Lookup(-465323417)).AsString);
        SetDisplayMode(_dr.GetColByName(TextLookup.Lookup(-465323406)).AsInt);
        SetRateFactor(_dr.GetColByName(TextLookup.Lookup(-465323454)).AsDecimal);
    }
}
