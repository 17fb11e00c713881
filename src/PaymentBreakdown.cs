/// <summary>
/// Holds a Rate with a Base and Tax amount, an alternate Base and Tax, and an integer Order; only
/// the constructor sets them. Total and AlternateTotal are each base plus tax, so arguments (0.1,
/// 100, 10, 50, 5, 1) give Total 110 and AlternateTotal 55.
/// </summary>
sealed class PaymentBreakdown
{
    public PaymentBreakdown (decimal rate, decimal baseAmount, decimal tax, decimal alternateBase, decimal alternateTax, int order)
    {
        Rate = rate;
        Base = baseAmount;
        Tax = tax;
        Total = Base + Tax;
        AlternateBase = alternateBase;
        AlternateTax = alternateTax;
        AlternateTotal = AlternateBase + AlternateTax;
        Order = order;
    }

    public decimal Rate { get; private set; }

    public decimal Base { get; private set; }

    public decimal Tax { get; private set; }

    public decimal Total { get; private set; }

    public decimal AlternateBase { get; private set; }

    public decimal AlternateTax { get; private set; }

    public decimal AlternateTotal { get; private set; }

    public int Order { get; private set; }
}
