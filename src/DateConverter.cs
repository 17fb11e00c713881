using System;

// Dates, numbers and amounts as the viewers show them.
internal static class DateConverter
{
    public static string Format(DateTime value)
    {
        // DateTime.MinValue means no date and shows as empty.
        return value == DateTime.MinValue ? string.Empty : value.ToShortDateString();
    }

    public static string Format(int value)
    {
        return value.ToString();
    }

    public static string Format(string value)
    {
        return value.Trim();
    }

    public static string FormatAmount(decimal amount)
    {
        return FormatAmount(amount, 2);
    }

    public static string FormatAmount(decimal amount, int decimals)
    {
        return amount.ToString("N" + decimals);
    }

    // The part of an amount including VAT at the rate (in percent) that is not VAT.
    public static decimal WithoutVat(decimal amount, decimal rate, int decimals)
    {
        // Example: 121 at rate 21 with 2 decimals gives 100.00. Midpoints round away from zero.
        return Math.Round(amount * 100 / (100 + rate), decimals, MidpointRounding.AwayFromZero);
    }
}
