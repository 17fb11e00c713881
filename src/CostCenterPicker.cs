/*
 * Loads one stored record for a cost-center or activity object from a MonS3 data agenda, keyed by
 * a user code and a settings number, and can open a modal detail form on it. The constructor
 * stores the agenda, user code, database version, object type and settings number, and clears the
 * error text. Load chooses a table and key column from the object type, builds a two-clause
 * filter, takes the first matching row and keeps two of its columns as the result id and name.
 * ShowEditor runs Load first and opens the form only when Load succeeds, handing the picker itself
 * to the form.
 */
using System;
using System.Windows.Forms;
using MonS3API;

internal sealed class CostCenterPicker
{
    private string mChybovaHlaska;
    private landeria.S3ObjectType mDruhObjektu;
    private MonS3APIDataAgenda mDataAgenda;
    private decimal mVerzeDB;
    private int mCisloNastaveni;
    private string mTabulkaPopis;
    private string mTabulkaUzivatel;
    private string mPoleObjekt;
    private string mPoleNastaveni;


    //------------------------------------------------------------------------------
    public CostCenterPicker(landeria.S3ObjectType druhObjektu,
                            MonS3APIDataAgenda dataAgenda,
                            string tabulkaUzivatel,
                            decimal verzeDB,
                            int cisloNastaveni)
    {
        this.SetAgenda(dataAgenda);
        this.SetCode(tabulkaUzivatel);
        this.SetDatabaseVersion(verzeDB);
        this.SetObjectType(druhObjektu);
        this.SetSettingsNumber(cisloNastaveni);
        // Starting from an empty string means ErrorMessage returns "" rather than null until a
        // failed Load appends text.
        this.SetErrorMessage(string.Empty);
    }

    //------------------------------------------------------------------------------
    public string ErrorMessage()
    {
        return this.mChybovaHlaska;
    }
    //------------------------------------------------------------------------------
    private void SetErrorMessage(string value)
    {
        this.mChybovaHlaska = value;
    }
    //------------------------------------------------------------------------------
    public landeria.S3ObjectType ObjectType()
    {
        return this.mDruhObjektu;
    }
    //------------------------------------------------------------------------------
    public void SetObjectType(landeria.S3ObjectType value)
    {
        this.mDruhObjektu = value;
    }
    //------------------------------------------------------------------------------
    public MonS3APIDataAgenda Agenda()
    {
        return this.mDataAgenda;
    }
    //------------------------------------------------------------------------------
    public void SetAgenda(MonS3APIDataAgenda value)
    {
        this.mDataAgenda = value;
    }
    //------------------------------------------------------------------------------
    public decimal DatabaseVersion()
    {
        return this.mVerzeDB;
    }
    //------------------------------------------------------------------------------
    public void SetDatabaseVersion(decimal value)
    {
        this.mVerzeDB = value;
    }
    //------------------------------------------------------------------------------
    public int SettingsNumber()
    {
        return this.mCisloNastaveni;
    }
    //------------------------------------------------------------------------------
    public void SetSettingsNumber(int value)
    {
        this.mCisloNastaveni = value;
    }
    //------------------------------------------------------------------------------
    public string StatusText()
    {
        return this.mTabulkaPopis;
    }
    //------------------------------------------------------------------------------
    public void SetStatusText(string value)
    {
        this.mTabulkaPopis = value;
    }
    //------------------------------------------------------------------------------
    public string Code()
    {
        return this.mTabulkaUzivatel;
    }
    //------------------------------------------------------------------------------
    public void SetCode(string value)
    {
        this.mTabulkaUzivatel = value;
    }
    //------------------------------------------------------------------------------
    public string ResultId()
    {
        return this.mPoleObjekt;
    }
    //------------------------------------------------------------------------------
    public void SetResultId(string value)
    {
        this.mPoleObjekt = value;
    }
    //------------------------------------------------------------------------------
    public string ResultName()
    {
        return this.mPoleNastaveni;
    }
    //------------------------------------------------------------------------------
    public void SetResultName(string value)
    {
        this.mPoleNastaveni = value;
    }

    //------------------------------------------------------------------------------
    public bool ShowEditor(IWin32Window owner)
    {
        bool result = false;

        // A failed Load returns false without opening the form; only the missing-row case leaves
        // text in ErrorMessage, while an unsupported object type leaves it unchanged.
        if (!this.Load())
        {
            return result;
        }

        // The using block disposes the form once the modal dialog closes.
        using (DetailForm uiUzivNastaveni = new DetailForm())
        {
            uiUzivNastaveni.SetCurrentItem(this);
            uiUzivNastaveni.ShowDialog(owner);
            // The result is true whenever the dialog was shown; the value returned by ShowDialog
            // is not examined.
            result = true;
        }

        return result;
    }


    //------------------------------------------------------------------------------
    public bool Load()
    {
        bool result = false;

        string tabulkaPopis = string.Empty;
        MonS3APIDataSelectResult pRetVal;
        string[] pArray;
        const string poleUzivatel = "USER_ID";
        string nazevPointeru = HlaskaUzivatel.NAZEV_POINTERU;
        const string poleNastaveni = "BB_DATOVE";

        // Only Stredisko and Cinnost are handled; any other object type makes Load return false
        // with no query and no error text.
        switch (this.ObjectType())
        {
            case landeria.S3ObjectType.Stredisko:
                tabulkaPopis = "1";
                this.SetStatusText("STU_KOD");
                break;

            case landeria.S3ObjectType.Cinnost:
                tabulkaPopis = "2";
                this.SetStatusText("CIN_CISLO");
                break;

            default:
                return result;
        }

        pArray = new string[2];
        // Single quotes are doubled so the code stays inside the quoted literal, e.g. code O'Neil
        // gives "USER_ID = 'O''Neil' "; a null code becomes an empty literal.
        pArray[0] = string.Format("{0} = '{1}' ", poleUzivatel, (this.Code() ?? string.Empty).Replace("'", "''"));
        // The settings number goes in unquoted as an integer, e.g. Stredisko with number 5 gives
        // "AND STU_KOD = 5 ".
        pArray[1] = string.Format("AND {0} = {1} ", this.StatusText(), this.SettingsNumber());

        pRetVal = QueryHelper.SelectFirst(this.Agenda(),
                                          tabulkaPopis,
                                          QueryHelper.WhereBuilder.Build(pArray),
                                          null,
                                          null,
                                          0,
                                          -1);

        // A null row means nothing matched, which takes the failure branch.
        if (pRetVal != null)
        {
            // The id comes from the column named by the shared constant, and the name from the
            // BB_DATOVE column of the same row.
            this.SetResultId(pRetVal.GetColByName(nazevPointeru).AsString);
            this.SetResultName(pRetVal.GetColByName(poleNastaveni).AsString);
            result = true;
        }
        else
        {
            // The message is formatted with the user code and appended, so repeated failed loads
            // on one instance accumulate their messages.
            this.AppendErrorMessage(string.Format(HlaskaUzivatel.CHYBA_SELECT, this.Code()));
            return result;
        }

        return result;
    }

    //------------------------------------------------------------------------------
    private void AppendErrorMessage(string text)
    {
        // Text is joined with no separator, so callers see consecutive messages run together.
        this.SetErrorMessage(this.ErrorMessage() + text);
    }
}
