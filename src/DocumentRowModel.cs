/*
 * Wraps one data row of a document being edited, and an agenda choice read from settings. For
 * three of the parent's object types, DocumentRowModel reads the row's amount, may convert it,
 * then queries the parent's agenda for a matching row to get a total and the remaining difference,
 * before passing itself to a details dialog. AgendaSelection reads a name and an active flag from
 * a settings store keyed by agenda and id. Both rely on their parent or agenda being set before
 * their methods run.
 */
using System.Data;

#region class DocumentRowModel
/// <summary>
/// SetIsSelected is private, so the selection flag changes only in ShowEditor and LoadAmounts.
/// </summary>
internal sealed class DocumentRowModel
{
    private DocumentEditorModel parent;
    private DataRow row;
    private bool isSelected;
    private decimal baseAmount;
    private decimal remainingAmount;
    private decimal totalAmount;

    public DocumentRowModel(DocumentEditorModel parent, DataRow row)
    {
        this.SetParent(parent);
        this.SetRow(row);
    }

    public DocumentEditorModel GetParent() { return (this.parent); }
    public void SetParent(DocumentEditorModel parent) { this.parent = parent; }
    public DataRow GetRow() { return (this.row); }
    public void SetRow(DataRow row) { this.row = row; }
    public bool GetIsSelected() { return (this.isSelected); }
    private void SetIsSelected(bool bVal) { this.isSelected = bVal; }
    public decimal GetBaseAmount() { return (this.baseAmount); }
    public void SetBaseAmount(decimal val) { this.baseAmount = val; }
    public decimal GetRemainingAmount() { return (this.remainingAmount); }
    public void SetRemainingAmount(decimal val) { this.remainingAmount = val; }
    public decimal GetTotalAmount() { return (this.totalAmount); }
    public void SetTotalAmount(decimal val) { this.totalAmount = val; }

    /// <summary>
    /// Clears the selection first, so a row whose flag column is false, or whose parent has another
    /// object type, opens the dialog unselected. Returns true whenever the dialog closes, whatever
    /// the user did in it.
    /// </summary>
    public bool ShowEditor()
    {
        bool bChanged = false;
        SetIsSelected(false);
        if ((bool)GetRow()[TextLookup.Lookup(-465328384)]) {
            switch (GetParent().GetObjectType()) {
                case landeria.S3ObjectType.PrijataFaktura:
                case landeria.S3ObjectType.PrijatyDodList:
                case landeria.S3ObjectType.Prijemka:
                    LoadAmounts();
                    break;
            }
        }
        // The form receives this instance, so it sees the amounts computed just above.
        using (DetailsForm form = new DetailsForm()) {
            form.SetRecord(this);
            form.ShowDialog();
            bChanged = true;
        }
        return (bChanged);
    }

    private void LoadAmounts()
    {
        SetIsSelected(false);
        // The mode column picks the base amount: 0 and 3 take the row amount as it is; 1 and 4
        // pass it, a second column and 4 to DateConverter.WithoutVat; 2 and any other value leave
        // early with the flag false and earlier amounts untouched.
        switch ((int)GetRow()[TextLookup.Lookup(-465328572)]) {
            case 0:
            case 3:
                SetBaseAmount((decimal)GetRow()[TextLookup.Lookup(-465328529)]);
                break;
            case 1:
            case 4:
                SetBaseAmount(DateConverter.WithoutVat((decimal)GetRow()[TextLookup.Lookup(-465328529)], (decimal)GetRow()[TextLookup.Lookup(-465328554)], 4));
                break;
            case 2:
                return;
            default:
                return;
        }

        // For types other than PrijataFaktura, a nonzero default id replaces the document id; zero
        // keeps the document id.
        int documentId = GetParent().GetDocumentId();
        if (GetParent().GetObjectType() != landeria.S3ObjectType.PrijataFaktura && GetParent().GetDefaultId() != 0) {
            documentId = GetParent().GetDefaultId();
        }
        // PrijataFaktura keeps this fixed text as the number; other types use the parent's
        // original number.
        string documentNumber = TextLookup.Lookup(-465334521);
        if (GetParent().GetObjectType() != landeria.S3ObjectType.PrijataFaktura) {
            documentNumber = GetParent().GetOriginalNumber();
        }
        int rowId = (int)GetRow()[TextLookup.Lookup(-465328366)];
        MonS3API.MonS3APIDataAgenda agenda = GetParent().GetAgenda();
        string tableName = TextLookup.Lookup(-465334497);
        // The five conditions are joined by WhereBuilder to narrow the lookup by number, document,
        // owner and row id.
        string[] conditions = new string[] {
            string.Format(TextLookup.Lookup(-465334418), documentNumber),
            string.Format(TextLookup.Lookup(-465328124), documentId),
            string.Format(TextLookup.Lookup(-465328316), GetParent().GetOwnerId()),
            TextLookup.Lookup(-465334414),
            string.Format(TextLookup.Lookup(-465334461), rowId)
        };
        // A null result leaves the new base amount set, but total and remaining keep their earlier
        // values and the row stays unselected.
        MonS3API.MonS3APIDataSelectResult result = QueryHelper.SelectFirst(agenda, tableName, QueryHelper.WhereBuilder.Build(conditions), null, null, 0, -1);
        if (result == null) {
            return;
        }
        SetTotalAmount(result.GetColByName(TextLookup.Lookup(-465328529)).AsDecimal);
        // Example: a total of 1000 and a base of 800 give a remainder of 200; a base above the
        // total gives a negative remainder.
        SetRemainingAmount(GetTotalAmount() - GetBaseAmount());
        SetIsSelected(true);
    }
}
#endregion
#region class AgendaSelection
internal sealed class AgendaSelection
{
    private MonS3API.MonS3APIDataAgenda agenda;
    private int agendaId;
    private string agendaName;
    private bool isActive;

    public AgendaSelection(MonS3API.MonS3APIDataAgenda agenda,
        int agendaId)
    {
        this.SetAgenda(agenda);
        this.SetAgendaId(agendaId);
    }

    public MonS3API.MonS3APIDataAgenda GetAgenda() { return (this.agenda); }
    public void SetAgenda(MonS3API.MonS3APIDataAgenda agenda) { this.agenda = agenda; }
    public int GetAgendaId() { return (this.agendaId); }
    public void SetAgendaId(int agendaId) { this.agendaId = agendaId; }
    public string GetAgendaName() { return (this.agendaName); }
    public void SetAgendaName(string agendaName) { this.agendaName = agendaName; }
    public bool GetIsActive() { return (this.isActive); }
    public void SetIsActive(bool bVal) { this.isActive = bVal; }

    /// <summary>
    /// Always returns true. The active flag is true only when the stored text equals the looked-up
    /// value exactly; a missing entry falls back to an empty string and so gives false.
    /// </summary>
    public bool BuildQuery()
    {
        DatabaseSettingsStore store = new DatabaseSettingsStore(GetAgenda(), TextLookup.Lookup(-465308458)
, GetAgendaId());
        SetAgendaName(store.GetStringValue(TextLookup.Lookup(-465308628), TextLookup.Lookup(-465308615), string.Empty)
        );
        SetIsActive(store.GetStringValue(TextLookup.Lookup(-465308628), TextLookup.Lookup(-465308646), string.Empty) == TextLookup.Lookup(-465308553));
        return (true);
    }
}
#endregion
