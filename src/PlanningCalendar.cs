// The planning calendar (PeriodSchedule): its table, columns and labels.
internal enum PolicyRule
{
    /// <summary>
    /// None comes first, so a default PolicyRule value is None.
    /// </summary>
    None, Dovolena, Prescasi, Prac_NEK, Poradat_NEK
}

internal enum Owner
{
    Sazeno, Rocne, Dndy
}

internal static class ADPlanovani
{
    public const string TabulkaCinPlan_BASE = "CinPlan";
    public const string CIN_CISLO = "CIN_CISLO";
    public const string SYS_CISLO = "SYS_CISLO";
    public const string SYS_DATUM_OD = "SYS_DATUM_OD";
    public const string SYS_TYP = "SYS_TYP";
    /// <summary>
    /// These three names hold a {0} placeholder that must be filled, for example by string.Format,
    /// to get a numbered column name.
    /// </summary>
    public const string SYS_CIN_CISLO1 = "SYS_CIN_CISLO{0}";
    public const string POCET_HOD = "POCET_HOD{0}";
    public const string SYS_NAZEV = "SYS_NAZEV{0}";
}

internal static class PlanovaciKalendar
{
    public const string PocetHodinCin = "Hours";
    public const string Dovolena = "Vacation";
    public const string Prescasi = "Overtime";
}
