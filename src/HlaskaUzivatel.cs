// A user's settings (CostCenterPicker): the column of the setting's pointer and the message when no row is found.
internal static class HlaskaUzivatel
{
    public const string NAZEV_POINTERU = "POINTER";
    public const string CHYBA_SELECT = "No setting was found for user {0}.";
}
