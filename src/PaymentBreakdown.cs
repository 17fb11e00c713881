sealed class PaymentBreakdown
{
    public PaymentBreakdown (decimal principal, decimal interest, decimal fee, decimal discount, decimal surcharge, int term)
    {
        Principal = principal;
        Interest = interest;
        Fee = fee;
        SubtotalOne = Interest + Fee;
        Discount = discount;
        Surcharge = surcharge;
        SubtotalTwo = Discount + Surcharge;
        Term = term;
    }

    public decimal Principal { get; private set; }

    public decimal Interest { get; private set; }

    public decimal Fee { get; private set; }

    public decimal SubtotalOne { get; private set; }

    public decimal Discount { get; private set; }

    public decimal Surcharge { get; private set; }

    public decimal SubtotalTwo { get; private set; }

    public int Term { get; private set; }
}
