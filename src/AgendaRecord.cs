using System;
using System.Windows.Forms;
using MonS3API;

internal sealed class AgendaRecord
{
    private string note;

    private MonS3APIDataAgenda agenda;

    private int number;

    private decimal amount;

    private int count;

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
        AgendaRecord record = this;
        return record.note;
    }

    private void Note(string value)
    {
        this.note = value;
    }

    public MonS3APIDataAgenda Agenda()
    {
        AgendaRecord record = this;
        return record.agenda;
    }

    public void Agenda(MonS3APIDataAgenda value)
    {
        this.agenda = value;
    }

    public int Number()
    {
        AgendaRecord record = this;
        return record.number;
    }

    public void Number(int value)
    {
        this.number = value;
    }

    public decimal Amount()
    {
        AgendaRecord record = this;
        return record.amount;
    }

    public void Amount(decimal value)
    {
        this.amount = value;
    }

    public int Count()
    {
        AgendaRecord record = this;
        return record.count;
    }

    public void Count(int value)
    {
        this.count = value;
    }

    public string Label()
    {
        AgendaRecord record = this;
        return record.label;
    }

    public void Label(string value)
    {
        this.label = value;
    }

    public string Category()
    {
        AgendaRecord record = this;
        return record.category;
    }

    public void Category(string value)
    {
        this.category = value;
    }

    public string Subject()
    {
        AgendaRecord record = this;
        return record.subject;
    }

    public void Subject(string value)
    {
        this.subject = value;
    }

    public string Region()
    {
        AgendaRecord record = this;
        return record.region;
    }

    public void Region(string value)
    {
        this.region = value;
    }

    public string Territory()
    {
        AgendaRecord record = this;
        return record.territory;
    }

    public void Territory(string value)
    {
        this.territory = value;
    }

    public string Segment()
    {
        AgendaRecord record = this;
        return record.segment;
    }

    public void Segment(string value)
    {
        this.segment = value;
    }

    public string Reference()
    {
        AgendaRecord record = this;
        return record.reference;
    }

    public void Reference(string value)
    {
        this.reference = value;
    }

    public string Title()
    {
        AgendaRecord record = this;
        return record.title;
    }

    public void Title(string value)
    {
        this.title = value;
    }

    public string Summary()
    {
        AgendaRecord record = this;
        return record.summary;
    }

    public void Summary(string value)
    {
        this.summary = value;
    }

    public string Description()
    {
        AgendaRecord record = this;
        return record.description;
    }

    public void Description(string value)
    {
        this.description = value;
    }

    public string Address()
    {
        AgendaRecord record = this;
        return record.address;
    }

    public void Address(string value)
    {
        this.address = value;
    }

    public string City()
    {
        AgendaRecord record = this;
        return record.city;
    }

    public void City(string value)
    {
        this.city = value;
    }

    public string Postcode()
    {
        AgendaRecord record = this;
        return record.postcode;
    }

    public void Postcode(string value)
    {
        this.postcode = value;
    }

    public string Country()
    {
        AgendaRecord record = this;
        return record.country;
    }

    public void Country(string value)
    {
        this.country = value;
    }

    public string Phone()
    {
        AgendaRecord record = this;
        return record.phone;
    }

    public void Phone(string value)
    {
        this.phone = value;
    }

    public string Email()
    {
        AgendaRecord record = this;
        return record.email;
    }

    public void Email(string value)
    {
        this.email = value;
    }

    public string Website()
    {
        AgendaRecord record = this;
        return record.website;
    }

    public void Website(string value)
    {
        this.website = value;
    }

    public string Contact()
    {
        AgendaRecord record = this;
        return record.contact;
    }

    public void Contact(string value)
    {
        this.contact = value;
    }

    public string Manager()
    {
        AgendaRecord record = this;
        return record.manager;
    }

    public void Manager(string value)
    {
        this.manager = value;
    }

    public string Department()
    {
        AgendaRecord record = this;
        return record.department;
    }

    public void Department(string value)
    {
        this.department = value;
    }

    public string Team()
    {
        AgendaRecord record = this;
        return record.team;
    }

    public void Team(string value)
    {
        this.team = value;
    }

    public string OperatorName()
    {
        AgendaRecord record = this;
        return record.operatorName;
    }

    public void OperatorName(string value)
    {
        this.operatorName = value;
    }

    public string Shift()
    {
        AgendaRecord record = this;
        return record.shift;
    }

    public void Shift(string value)
    {
        this.shift = value;
    }

    public string Route()
    {
        AgendaRecord record = this;
        return record.route;
    }

    public void Route(string value)
    {
        this.route = value;
    }

    public string Stop()
    {
        AgendaRecord record = this;
        return record.stop;
    }

    public void Stop(string value)
    {
        this.stop = value;
    }

    public string Vehicle()
    {
        AgendaRecord record = this;
        return record.vehicle;
    }

    public void Vehicle(string value)
    {
        this.vehicle = value;
    }

    public string Driver()
    {
        AgendaRecord record = this;
        return record.driver;
    }

    public void Driver(string value)
    {
        this.driver = value;
    }

    public string Tariff()
    {
        AgendaRecord record = this;
        return record.tariff;
    }

    public void Tariff(string value)
    {
        this.tariff = value;
    }

    public string Service()
    {
        AgendaRecord record = this;
        return record.service;
    }

    public void Service(string value)
    {
        this.service = value;
    }

    public string Product()
    {
        AgendaRecord record = this;
        return record.product;
    }

    public void Product(string value)
    {
        this.product = value;
    }

    public string Batch()
    {
        AgendaRecord record = this;
        return record.batch;
    }

    public void Batch(string value)
    {
        this.batch = value;
    }

    public string Serial()
    {
        AgendaRecord record = this;
        return record.serial;
    }

    public void Serial(string value)
    {
        this.serial = value;
    }

    public string Version()
    {
        AgendaRecord record = this;
        return record.version;
    }

    public void Version(string value)
    {
        this.version = value;
    }

    public string Revision()
    {
        AgendaRecord record = this;
        return record.revision;
    }

    public void Revision(string value)
    {
        this.revision = value;
    }

    public string Notes()
    {
        AgendaRecord record = this;
        return record.notes;
    }

    public void Notes(string value)
    {
        this.notes = value;
    }

    public string Flag()
    {
        AgendaRecord record = this;
        return record.flag;
    }

    public void Flag(string value)
    {
        this.flag = value;
    }

    public string Priority()
    {
        AgendaRecord record = this;
        return record.priority;
    }

    public void Priority(string value)
    {
        this.priority = value;
    }

    public string Grade()
    {
        AgendaRecord record = this;
        return record.grade;
    }

    public void Grade(string value)
    {
        this.grade = value;
    }

    public string Period()
    {
        AgendaRecord record = this;
        return record.period;
    }

    public void Period(string value)
    {
        this.period = value;
    }

    public string Channel()
    {
        AgendaRecord record = this;
        return record.channel;
    }

    public void Channel(string value)
    {
        this.channel = value;
    }

    public string Status()
    {
        AgendaRecord record = this;
        return record.status;
    }

    public void Status(string value)
    {
        this.status = value;
    }

    public bool EditInDialog(IWin32Window owner)
    {
        AgendaRecord record = this;
        bool shown = false;
        if (!record.LoadFromAgenda())
        {
            return shown;
        }
        using (BookmarkDialog dialog = new BookmarkDialog())
        {
            dialog.Settings(record);
            dialog.ShowDialog(owner);
            shown = true;
        }
        return shown;
    }

    public bool LoadFromAgenda()
    {
        AgendaRecord record = this;
        bool loaded;
        MonS3APIDataAgenda agenda = record.Agenda();
        string tableName = TextLookup.Lookup(-465336367);
        string[] conditions = new string[1];
        conditions[0] = string.Format(TextLookup.Lookup(-465328266), record.Number());
        MonS3APIDataSelectResult result = QueryHelper.SelectFirst(agenda, tableName, QueryHelper.WhereBuilder.Build(conditions), null, null, 0, -1);
        if (result == null)
        {
            record.AppendNote(string.Format(TextLookup.Lookup(-465338055), record.Number().ToString()));
            loaded = false;
            return loaded;
        }
        record.Label(result.GetColByName(TextLookup.Lookup(-465336544)).AsString);
        record.Category(result.GetColByName(TextLookup.Lookup(-465336528)).AsString);
        record.Subject(result.GetColByName(TextLookup.Lookup(-465336576)).AsString);
        record.Region(result.GetColByName(TextLookup.Lookup(-465336558)).AsString);
        record.Territory(result.GetColByName(TextLookup.Lookup(-465336478)).AsString);
        record.Segment(result.GetColByName(TextLookup.Lookup(-465336451)).AsString);
        record.Reference(result.GetColByName(TextLookup.Lookup(-465327374)).AsString);
        record.Title(result.GetColByName(TextLookup.Lookup(-465336510)).AsString);
        record.Summary(result.GetColByName(TextLookup.Lookup(-465336482)).AsString);
        record.Description(result.GetColByName(TextLookup.Lookup(-465336492)).AsString);
        record.Address(result.GetColByName(TextLookup.Lookup(-465323431)).AsString);
        record.City(result.GetColByName(TextLookup.Lookup(-465338208)).AsString);
        record.Postcode(result.GetColByName(TextLookup.Lookup(-465338189)).AsString);
        record.Country(result.GetColByName(TextLookup.Lookup(-465338237)).AsString);
        record.Phone(result.GetColByName(TextLookup.Lookup(-465338221)).AsString);
        record.Email(result.GetColByName(TextLookup.Lookup(-465338131)).AsString);
        record.Website(result.GetColByName(TextLookup.Lookup(-465338115)).AsString);
        record.Contact(result.GetColByName(TextLookup.Lookup(-465338164)).AsString);
        record.Manager(result.GetColByName(TextLookup.Lookup(-465338147)).AsString);
        record.Department(result.GetColByName(TextLookup.Lookup(-465338321)).AsString);
        record.Team(result.GetColByName(TextLookup.Lookup(-465338306)).AsString);
        record.OperatorName(result.GetColByName(TextLookup.Lookup(-465338360)).AsString);
        record.Shift(result.GetColByName(TextLookup.Lookup(-465338342)).AsString);
        record.Route(result.GetColByName(TextLookup.Lookup(-465338347)).AsString);
        record.Stop(result.GetColByName(TextLookup.Lookup(-465338265)).AsString);
        record.Vehicle(result.GetColByName(TextLookup.Lookup(-465338249)).AsString);
        record.Driver(result.GetColByName(TextLookup.Lookup(-465338300)).AsString);
        record.Tariff(result.GetColByName(TextLookup.Lookup(-465338288)).AsString);
        record.Service(result.GetColByName(TextLookup.Lookup(-465337938)).AsString);
        record.Product(result.GetColByName(TextLookup.Lookup(-465329443)).AsString);
        record.Batch(result.GetColByName(TextLookup.Lookup(-465337928)).AsString);
        record.Serial(result.GetColByName(TextLookup.Lookup(-465337973)).AsString);
        record.Version(result.GetColByName(TextLookup.Lookup(-465337977)).AsString);
        record.Revision(result.GetColByName(TextLookup.Lookup(-465337962)).AsString);
        record.Notes(result.GetColByName(TextLookup.Lookup(-465337885)).AsString);
        record.Flag(result.GetColByName(TextLookup.Lookup(-465337863)).AsString);
        record.Priority(result.GetColByName(TextLookup.Lookup(-465328161)).AsString);
        record.Grade(result.GetColByName(TextLookup.Lookup(-465337865)).AsString);
        record.Period(result.GetColByName(TextLookup.Lookup(-465337914)).AsString);
        record.Channel(result.GetColByName(TextLookup.Lookup(-465337903)).AsString);
        record.Status(result.GetColByName(TextLookup.Lookup(-465338068)).AsString);
        loaded = true;
        return loaded;
    }

    private void AppendNote(string text)
    {
        this.Note(string.Concat(this.Note(), text));
    }
}
