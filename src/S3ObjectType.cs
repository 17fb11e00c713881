namespace landeria
{
    // The kinds of Money S3 objects that the viewers open.
    internal enum S3ObjectType
    {
        VystavenaFaktura, PrijataFaktura, OstatniPohledavka, OstatniZavazek,
        Prodejka, VystavenyDodList, PrijatyDodList, Vydejka, Prijemka, Prevodka, Vyrobka,
        PrijataObjednavka, VystavenaObjednavka, VystavenaNabidka, PrijataNabidka, VystavenaPoptavka, PrijataPoptavka,
        PokladniDoklad, BankovniDoklad, InterniDoklad,
        Stredisko, Cinnost
    }
}
