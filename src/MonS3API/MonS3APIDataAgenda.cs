/*
 * Agenda-level calls to the data library. Each method gets a parser bound to this object's GUID
 * with errors not ignored, writes its parameters, calls, and then reads the answer in the order
 * the library wrote it. OpenAgenda sends only the agenda extension and reads nothing back.
 * GetYearList reads a count and then one record per year.
 */
namespace MonS3API
{
    public class MonS3APIDataAgenda : MonS3APIDataBase
    {
        public MonS3APIDataAgenda(MonS3APIDataMain main, byte[] objectGUID)
            : base(main, objectGUID)
        {
        }

        public void OpenAgenda(string agendaExt)
        {
            _MonS3APIParser pp = this._CreateParser("EOpenAgenda", false);
            pp.AddStr(agendaExt);
            pp.Call();
        }

        public MonS3APIYearList GetYearList()
        {
            _MonS3APIParser pp = this._CreateParser("EGetYearList", false);
            pp.Call();
            uint i, n;
            n = pp.GetArray();
            MonS3APIYearList yl = new MonS3APIYearList();
            yl.Capacity = (int)n;
            // Each year is five reads in a fixed order: the year int, the start and end dates, a
            // right byte and finally a string. Moving any read misaligns every later year.
            for (i = 0; i < n; i++)
            {
                int year = pp.GetInt();
                System.DateTime dateFrom = pp._ReadDate();
                System.DateTime dateTo = pp._ReadDate();
                MonS3APIRight right = (MonS3APIRight)pp.GetByte();
                yl.Add(new MonS3APIYear(year, dateFrom, dateTo, right, pp.GetStr()));
            }
            return yl;
        }
    }
}
