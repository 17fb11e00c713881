using System;
using System.Collections.Generic;
using System.Data;
using MonS3API;

/// <summary>
/// Periods for one code, each running from its start date to the day before the next period starts.
/// Filled by Load().
/// </summary>
internal sealed class PeriodSchedule
{
    private MonS3APIDataBase mDataBase;
    private string mTabulkaCinnost;
    private List<Schedule> mSeznamCinnosti;


    //------------------------------------------------------------------------------
    public PeriodSchedule(MonS3APIDataBase dataBase, string tabulkaCinnost)
    {
        this.SetDatabase(dataBase);
        this.SetAgendaCode(tabulkaCinnost);
        this.SetPeriods(new List<Schedule>());
    }

    //------------------------------------------------------------------------------
    public MonS3APIDataBase Database()
    {
        return this.mDataBase;
    }
    //------------------------------------------------------------------------------
    private void SetDatabase(MonS3APIDataBase value)
    {
        this.mDataBase = value;
    }
    //------------------------------------------------------------------------------
    public string AgendaCode()
    {
        return this.mTabulkaCinnost;
    }
    //------------------------------------------------------------------------------
    private void SetAgendaCode(string value)
    {
        this.mTabulkaCinnost = value;
    }
    //------------------------------------------------------------------------------
    public List<Schedule> Periods()
    {
        return this.mSeznamCinnosti;
    }
    //------------------------------------------------------------------------------
    private void SetPeriods(List<Schedule> value)
    {
        this.mSeznamCinnosti = value;
    }

    //------------------------------------------------------------------------------
    public Schedule FindPeriod(DateTime datum)
    {
        // The time of day is dropped, so any moment on a period's last day still falls inside it.
        datum = datum.Date;
        Schedule pretVal = null;
        Schedule cinnost = null;

        // The first match wins. Periods built by Load() from sorted rows do not overlap.
        for (int pI = 0; pI < this.Periods().Count; pI++)
        {
            cinnost = this.Periods()[pI];

            if ((datum >= cinnost.Start()) &&
               (datum <= cinnost.End()))
            {
                pretVal = cinnost;
                break;
            }
        }

        // Null when no period covers the date, including dates before the first start.
        return pretVal;
    }

    //------------------------------------------------------------------------------
    public bool Load()
    {
        // Appends to Periods without clearing it, so a second call adds every period again.
        return this.NactiZTabulky();
    }

    //------------------------------------------------------------------------------
    private bool NactiZTabulky()
    {
        int pI;
        DataTable pDtSource;
        bool pRetVal = false;
        DateTime pDatumOd;
        DateTime pDatumDo;
        MonS3APIDataWhatList pCoList;
        MonS3APIDataWhereList pWhereList;
        MonS3APIDataSortList pSortList;
        Owner pTypCin;

        pCoList = new MonS3APIDataWhatList();
        pCoList.AddAll();

        pWhereList = new MonS3APIDataWhereList();
        pWhereList.AddWhere(ADPlanovani.CIN_CISLO, MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateString(this.AgendaCode()));

        pSortList = new MonS3APIDataSortList();
        // Ascending order is what lets each period end the day before the next row's start.
        pSortList.AddSort(ADPlanovani.SYS_DATUM_OD, MonS3APIDataSortType.Ascending);

        pDtSource = QueryHelper.SelectToDataTable(this.Database(), ADPlanovani.TabulkaCinPlan_BASE, pWhereList, pCoList, pSortList, 0, -1, true);

        // Returns false when the code has no rows, and Periods stays as it was.
        if (pDtSource.Rows.Count == 0)
        {
            return pRetVal;
        }
        pDatumOd = DateTime.MinValue;
        pDatumDo = DateTime.MinValue;

        for (pI = 0; pI < pDtSource.Rows.Count; pI++)
        {
            pDatumOd = (DateTime)pDtSource.Rows[pI][ADPlanovani.SYS_DATUM_OD];
            if (pI == pDtSource.Rows.Count - 1)
            {
                // The last period has no end.
                pDatumDo = DateTime.MaxValue;
            }
            else
            {
                // A next start on the 10th gives this period an end on the 9th.
                pDatumDo = ((DateTime)pDtSource.Rows[pI + 1][ADPlanovani.SYS_DATUM_OD]).AddDays(-1);
            }
            // Types 0 to 2 map to owners. Any other value falls back to Rocne, like 1.
            switch ((int)pDtSource.Rows[pI][ADPlanovani.SYS_TYP])
            {
                case 0:
                    pTypCin = Owner.Sazeno;
                    break;

                case 1:
                    pTypCin = Owner.Rocne;
                    break;

                case 2:
                    pTypCin = Owner.Dndy;
                    break;

                default:
                    pTypCin = Owner.Rocne;
                    break;
            }

            Schedule cinnost = new Schedule((int)pDtSource.Rows[pI][ADPlanovani.SYS_CISLO],
                                            pDatumOd,
                                            pDatumDo,
                                            pTypCin);

            // Items are filled before the period joins the list.
            this.ImportSeznamNaplanCin(pDtSource.Rows[pI], cinnost);

            this.Periods().Add(cinnost);
        }

        pRetVal = true;

        return pRetVal;
    }

    //------------------------------------------------------------------------------
    private void ImportSeznamNaplanCin(DataRow pDataRow, Schedule cin)
    {
        // Every period's items start with a zero-hour line labelled PocetHodinCin, ahead of the
        // slots.
        cin.Items().Add(new OrderLine(0.0M, PlanovaciKalendar.PocetHodinCin, PolicyRule.None, 0));
        string pCinNazev;
        PolicyRule pCin;
        int pCinCislo;
        int pI;
        decimal pPocet = 0.0M;

        pCinNazev = string.Empty;
        pCin = PolicyRule.None;
        // Up to six slots, with column names built by putting the slot number into format strings.
        // The first slot numbered 0 ends the list, and later slots are not read.
        for (pI = 1; pI <= 6; pI++)
        {
            pCinCislo = (int)pDataRow[string.Format(ADPlanovani.SYS_CIN_CISLO1, pI.ToString())];
            if (pCinCislo == 0)
            {
                return;
            }
            pPocet = (decimal)pDataRow[string.Format(ADPlanovani.POCET_HOD, pI.ToString())];

            // Numbers 1 and 2 take a fixed label and rule. Every other number takes its name and
            // type from the row.
            if (pCinCislo == 1)
            {
                pCinNazev = PlanovaciKalendar.Dovolena;
                pCin = PolicyRule.Dovolena;
            }
            else if (pCinCislo == 2)
            {
                pCinNazev = PlanovaciKalendar.Prescasi;
                pCin = PolicyRule.Prescasi;
            }
            else
            {
                pCinNazev = pDataRow[string.Format(ADPlanovani.SYS_NAZEV, pI.ToString())].ToString();
                pCin = this.ExtractCin((int)pDataRow[string.Format(ADPlanovani.SYS_TYP, pI.ToString())]);
            }

            cin.Items().Add(new OrderLine(pPocet, pCinNazev, pCin, pCinCislo));
        }
    }

    //------------------------------------------------------------------------------
    private PolicyRule ExtractCin(int value)
    {
        // Only types 1 and 2 give a rule; everything else is None.
        PolicyRule cin = PolicyRule.None;

        switch (value)
        {
            case 1:
                cin = PolicyRule.Prac_NEK;
                break;

            case 2:
                cin = PolicyRule.Poradat_NEK;
                break;
        }

        return cin;
    }
}
