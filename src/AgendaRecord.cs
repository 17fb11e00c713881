/*
 * Holds one agenda entry picked by its number, loads its text fields from a MonS3 agenda data
 * source, and can show the record in a BookmarkDialog. The constructor stores the agenda handle,
 * number, amount and count, and clears the note. LoadFromAgenda queries one row using a condition
 * built from the number and copies each named column into a matching string field. EditInDialog
 * calls LoadFromAgenda first and opens the dialog only when a row was found. A missing row leaves
 * the fields as they were and adds a message to the note.
 */
using System;
using System.Windows.Forms;
using MonS3API;

/// <summary>
/// Accessors are paired methods rather than properties: an overload with no parameters reads a
/// field, and a one-argument overload of the same name writes it.
/// </summary>
internal sealed class AgendaRecord
{
    /// <summary>
    /// Holds the messages added by AppendNote, one for each failed lookup, joined with no
    /// separator. It starts as an empty string, and only code inside this class can change it
    /// because its setter is private.
    /// </summary>
    private string note;

    /// <summary>
    /// The data source handle passed to QueryHelper.SelectFirst on every load, exactly as it is
    /// stored.
    /// </summary>
    private MonS3APIDataAgenda agenda;

    /// <summary>
    /// The key placed in the single where condition in LoadFromAgenda and in the message written
    /// when no row is found.
    /// </summary>
    private int number;

    /// <summary>
    /// Amount and count are set by the constructor and their accessors only; LoadFromAgenda neither
    /// reads nor overwrites them.
    /// </summary>
    private decimal amount;

    private int count;

    /// <summary>
    /// This and the string fields below stay null until a LoadFromAgenda call succeeds. Each is
    /// then overwritten from one result column, and a later failed load leaves the previous values
    /// in place.
    /// </summary>
    private string label;

    private string category;

    private string subject;

    private string region;

    private string territory;

    private string segment;

    private string reference;

    private string title;

    private string summary;

    private string description;

    private string address;

    private string city;

    private string postcode;

    private string country;

    private string phone;

    private string email;

    private string website;

    private string contact;

    private string manager;

    private string department;

    private string team;

    private string operatorName;

    private string shift;

    private string route;

    private string stop;

    private string vehicle;

    private string driver;

    private string tariff;

    private string service;

    private string product;

    private string batch;

    private string serial;

    private string version;

    private string revision;

    private string notes;

    private string flag;

    private string priority;

    private string grade;

    private string period;

    private string channel;

    private string status;

    /// <summary>
    /// Assigns through the setters. Note is set to an empty string, so Note() returns empty rather
    /// than null before any failure.
    /// </summary>
    public AgendaRecord(MonS3APIDataAgenda agenda, int number, decimal amount, int count)
    {
        this.Agenda(agenda);
        this.Number(number);
        this.Amount(amount);
        this.Count(count);
        this.Note(string.Empty);
    }

    public string Note()
    {
        return this.note;
    }

    /// <summary>
    /// Private setter: outside code can read the note but can change it only by causing a failed
    /// load, which goes through AppendNote.
    /// </summary>
    private void Note(string value)
    {
        this.note = value;
    }

    public MonS3APIDataAgenda Agenda()
    {
        return this.agenda;
    }

    /// <summary>
    /// Replacing the handle makes the next LoadFromAgenda query the new source. Fields already
    /// loaded are not cleared.
    /// </summary>
    public void Agenda(MonS3APIDataAgenda value)
    {
        this.agenda = value;
    }

    public int Number()
    {
        return this.number;
    }

    /// <summary>
    /// Changing the number does not reload. The fields keep the values from the previous number
    /// until LoadFromAgenda runs again.
    /// </summary>
    public void Number(int value)
    {
        this.number = value;
    }

    public decimal Amount()
    {
        return this.amount;
    }

    public void Amount(decimal value)
    {
        this.amount = value;
    }

    public int Count()
    {
        return this.count;
    }

    public void Count(int value)
    {
        this.count = value;
    }

    public string Label()
    {
        return this.label;
    }

    public void Label(string value)
    {
        this.label = value;
    }

    public string Category()
    {
        return this.category;
    }

    public void Category(string value)
    {
        this.category = value;
    }

    public string Subject()
    {
        return this.subject;
    }

    public void Subject(string value)
    {
        this.subject = value;
    }

    public string Region()
    {
        return this.region;
    }

    public void Region(string value)
    {
        this.region = value;
    }

    public string Territory()
    {
        return this.territory;
    }

    public void Territory(string value)
    {
        this.territory = value;
    }

    public string Segment()
    {
        return this.segment;
    }

    public void Segment(string value)
    {
        this.segment = value;
    }

    public string Reference()
    {
        return this.reference;
    }

    public void Reference(string value)
    {
        this.reference = value;
    }

    public string Title()
    {
        return this.title;
    }

    public void Title(string value)
    {
        this.title = value;
    }

    public string Summary()
    {
        return this.summary;
    }

    public void Summary(string value)
    {
        this.summary = value;
    }

    public string Description()
    {
        return this.description;
    }

    public void Description(string value)
    {
        this.description = value;
    }

    public string Address()
    {
        return this.address;
    }

    public void Address(string value)
    {
        this.address = value;
    }

    public string City()
    {
        return this.city;
    }

    public void City(string value)
    {
        this.city = value;
    }

    public string Postcode()
    {
        return this.postcode;
    }

    public void Postcode(string value)
    {
        this.postcode = value;
    }

    public string Country()
    {
        return this.country;
    }

    public void Country(string value)
    {
        this.country = value;
    }

    public string Phone()
    {
        return this.phone;
    }

    public void Phone(string value)
    {
        this.phone = value;
    }

    public string Email()
    {
        return this.email;
    }

    public void Email(string value)
    {
        this.email = value;
    }

    public string Website()
    {
        return this.website;
    }

    public void Website(string value)
    {
        this.website = value;
    }

    public string Contact()
    {
        return this.contact;
    }

    public void Contact(string value)
    {
        this.contact = value;
    }

    public string Manager()
    {
        return this.manager;
    }

    public void Manager(string value)
    {
        this.manager = value;
    }

    public string Department()
    {
        return this.department;
    }

    public void Department(string value)
    {
        this.department = value;
    }

    public string Team()
    {
        return this.team;
    }

    public void Team(string value)
    {
        this.team = value;
    }

    public string OperatorName()
    {
        return this.operatorName;
    }

    public void OperatorName(string value)
    {
        this.operatorName = value;
    }

    public string Shift()
    {
        return this.shift;
    }

    public void Shift(string value)
    {
        this.shift = value;
    }

    public string Route()
    {
        return this.route;
    }

    public void Route(string value)
    {
        this.route = value;
    }

    public string Stop()
    {
        return this.stop;
    }

    public void Stop(string value)
    {
        this.stop = value;
    }

    public string Vehicle()
    {
        return this.vehicle;
    }

    public void Vehicle(string value)
    {
        this.vehicle = value;
    }

    public string Driver()
    {
        return this.driver;
    }

    public void Driver(string value)
    {
        this.driver = value;
    }

    public string Tariff()
    {
        return this.tariff;
    }

    public void Tariff(string value)
    {
        this.tariff = value;
    }

    public string Service()
    {
        return this.service;
    }

    public void Service(string value)
    {
        this.service = value;
    }

    public string Product()
    {
        return this.product;
    }

    public void Product(string value)
    {
        this.product = value;
    }

    public string Batch()
    {
        return this.batch;
    }

    public void Batch(string value)
    {
        this.batch = value;
    }

    public string Serial()
    {
        return this.serial;
    }

    public void Serial(string value)
    {
        this.serial = value;
    }

    public string Version()
    {
        return this.version;
    }

    public void Version(string value)
    {
        this.version = value;
    }

    public string Revision()
    {
        return this.revision;
    }

    public void Revision(string value)
    {
        this.revision = value;
    }

    public string Notes()
    {
        return this.notes;
    }

    public void Notes(string value)
    {
        this.notes = value;
    }

    public string Flag()
    {
        return this.flag;
    }

    public void Flag(string value)
    {
        this.flag = value;
    }

    public string Priority()
    {
        return this.priority;
    }

    public void Priority(string value)
    {
        this.priority = value;
    }

    public string Grade()
    {
        return this.grade;
    }

    public void Grade(string value)
    {
        this.grade = value;
    }

    public string Period()
    {
        return this.period;
    }

    public void Period(string value)
    {
        this.period = value;
    }

    public string Channel()
    {
        return this.channel;
    }

    public void Channel(string value)
    {
        this.channel = value;
    }

    public string Status()
    {
        return this.status;
    }

    public void Status(string value)
    {
        this.status = value;
    }

    /// <summary>
    /// Returns true once the dialog has been shown and closed, however the user closed it, since
    /// the result of ShowDialog is discarded. Returns false without creating the dialog when the
    /// load finds no row. Example: number 7 with no matching row gives false and adds one message
    /// to the note.
    /// </summary>
    public bool EditInDialog(IWin32Window owner)
    {
        bool shown = false;
        // The fields are refreshed from the data source on every call before any dialog opens, so
        // values from an earlier load are overwritten when a row is found.
        if (!this.LoadFromAgenda())
        {
            return shown;
        }
        // The using block disposes the dialog after ShowDialog returns. This is needed because
        // closing a modal form hides it rather than disposing it.
        using (BookmarkDialog dialog = new BookmarkDialog())
        {
            // This call must come before ShowDialog, which blocks until the dialog closes, so the
            // dialog holds this record while the user sees it.
            dialog.Settings(this);
            dialog.ShowDialog(owner);
            shown = true;
        }
        return shown;
    }

    /// <summary>
    /// Looks up one row by number and copies its columns into the string fields. Returns true on a
    /// hit and false when SelectFirst returns null. The table name, column names and message
    /// formats all come from TextLookup.Lookup by numeric key, so this code changes only if a key
    /// changes.
    /// </summary>
    public bool LoadFromAgenda()
    {
        bool loaded;
        MonS3APIDataAgenda agenda = this.Agenda();
        string tableName = TextLookup.Lookup(-465336367);
        // A one-element array because WhereBuilder.Build takes a set of conditions; any further
        // filters would go in further elements.
        string[] conditions = new string[1];
        // The number is the only format argument, so the looked-up pattern can refer to just that
        // one value. With number 42, the condition text contains 42 wherever the pattern places
        // it.
        conditions[0] = string.Format(TextLookup.Lookup(-465328266), this.Number());
        // A null result is the only not-found signal checked here.
        MonS3APIDataSelectResult result = QueryHelper.SelectFirst(agenda, tableName, QueryHelper.WhereBuilder.Build(conditions), null, null, 0, -1);
        if (result == null)
        {
            // The message is added to the note rather than replacing it, so two failed loads for
            // number 42 leave two messages side by side.
            this.AppendNote(string.Format(TextLookup.Lookup(-465338055), this.Number().ToString()));
            loaded = false;
            return loaded;
        }
        // Each column is read by name and taken AsString. No field depends on another, so the
        // order of these assignments does not matter. Note is not among them, so messages from
        // earlier failures survive a successful load.
        this.Label(result.GetColByName(TextLookup.Lookup(-465336544)).AsString);
        this.Category(result.GetColByName(TextLookup.Lookup(-465336528)).AsString);
        this.Subject(result.GetColByName(TextLookup.Lookup(-465336576)).AsString);
        this.Region(result.GetColByName(TextLookup.Lookup(-465336558)).AsString);
        this.Territory(result.GetColByName(TextLookup.Lookup(-465336478)).AsString);
        this.Segment(result.GetColByName(TextLookup.Lookup(-465336451)).AsString);
        this.Reference(result.GetColByName(TextLookup.Lookup(-465327374)).AsString);
        this.Title(result.GetColByName(TextLookup.Lookup(-465336510)).AsString);
        this.Summary(result.GetColByName(TextLookup.Lookup(-465336482)).AsString);
        this.Description(result.GetColByName(TextLookup.Lookup(-465336492)).AsString);
        this.Address(result.GetColByName(TextLookup.Lookup(-465323431)).AsString);
        this.City(result.GetColByName(TextLookup.Lookup(-465338208)).AsString);
        this.Postcode(result.GetColByName(TextLookup.Lookup(-465338189)).AsString);
        this.Country(result.GetColByName(TextLookup.Lookup(-465338237)).AsString);
        this.Phone(result.GetColByName(TextLookup.Lookup(-465338221)).AsString);
        this.Email(result.GetColByName(TextLookup.Lookup(-465338131)).AsString);
        this.Website(result.GetColByName(TextLookup.Lookup(-465338115)).AsString);
        this.Contact(result.GetColByName(TextLookup.Lookup(-465338164)).AsString);
        this.Manager(result.GetColByName(TextLookup.Lookup(-465338147)).AsString);
        this.Department(result.GetColByName(TextLookup.Lookup(-465338321)).AsString);
        this.Team(result.GetColByName(TextLookup.Lookup(-465338306)).AsString);
        this.OperatorName(result.GetColByName(TextLookup.Lookup(-465338360)).AsString);
        this.Shift(result.GetColByName(TextLookup.Lookup(-465338342)).AsString);
        this.Route(result.GetColByName(TextLookup.Lookup(-465338347)).AsString);
        this.Stop(result.GetColByName(TextLookup.Lookup(-465338265)).AsString);
        this.Vehicle(result.GetColByName(TextLookup.Lookup(-465338249)).AsString);
        this.Driver(result.GetColByName(TextLookup.Lookup(-465338300)).AsString);
        this.Tariff(result.GetColByName(TextLookup.Lookup(-465338288)).AsString);
        this.Service(result.GetColByName(TextLookup.Lookup(-465337938)).AsString);
        this.Product(result.GetColByName(TextLookup.Lookup(-465329443)).AsString);
        this.Batch(result.GetColByName(TextLookup.Lookup(-465337928)).AsString);
        this.Serial(result.GetColByName(TextLookup.Lookup(-465337973)).AsString);
        this.Version(result.GetColByName(TextLookup.Lookup(-465337977)).AsString);
        this.Revision(result.GetColByName(TextLookup.Lookup(-465337962)).AsString);
        this.Notes(result.GetColByName(TextLookup.Lookup(-465337885)).AsString);
        this.Flag(result.GetColByName(TextLookup.Lookup(-465337863)).AsString);
        this.Priority(result.GetColByName(TextLookup.Lookup(-465328161)).AsString);
        this.Grade(result.GetColByName(TextLookup.Lookup(-465337865)).AsString);
        this.Period(result.GetColByName(TextLookup.Lookup(-465337914)).AsString);
        this.Channel(result.GetColByName(TextLookup.Lookup(-465337903)).AsString);
        this.Status(result.GetColByName(TextLookup.Lookup(-465338068)).AsString);
        loaded = true;
        return loaded;
    }

    /// <summary>
    /// Joins the text onto the current note with no separator or line break. Because the
    /// constructor starts the note empty, the first call leaves exactly the text passed in.
    /// </summary>
    private void AppendNote(string text)
    {
        this.Note(string.Concat(this.Note(), text));
    }
}
