/*
 * Wraps the object returned by PCreate and exposes login, user and agenda queries. Each method
 * creates a parser for one named function, adds arguments, calls it and reads the reply. The Get
 * calls read the reply in sequence, so their order and count must match the reply layout exactly.
 */
namespace MonS3API
{
    public class MonS3APIDataProgram : MonS3APIDataBase
    {
        public MonS3APIDataProgram(MonS3APIDataMain main, byte[] objectGUID)
            : base(main, objectGUID)
        {
        }

        /// <summary>
        /// The reply is a single byte cast to MonS3APILoginInformation.
        /// </summary>
        public MonS3APILoginInformation GetLoginInformation()
        {
            _MonS3APIParser pp = this._CreateParser("PLoginInformation", false);
            pp.Call();
            return (MonS3APILoginInformation)pp.GetByte();
        }

        /// <summary>
        /// Sends the parent window handle as a 64-bit or 32-bit integer to match the process
        /// bitness, then returns the reply string.
        /// </summary>
        public string LoginDialog(System.IntPtr parentForm)
        {
            _MonS3APIParser pp = this._CreateParser("PLoginDialog", false);
            if (System.Environment.Is64BitProcess)
            {
                pp.AddInt64((long)parentForm);
            }
            else
            {
                pp.AddInt((int)parentForm);
            }
            pp.Call();
            string s = pp.GetStr();
            return s;
        }

        /// <summary>
        /// Sends the password and returns the string the library replies with.
        /// </summary>
        public string TranslatePassword(string Password)
        {
            _MonS3APIParser pp = this._CreateParser("PTranslatePassword", false);
            pp.AddStr(Password);
            pp.Call();
            string s = pp.GetStr();
            return s;
        }

        /// <summary>
        /// Returns the boolean reply to the password login.
        /// </summary>
        public bool Login(string Password)
        {
            _MonS3APIParser pp = this._CreateParser("PLogin", false);
            pp.AddStr(Password);
            pp.Call();
            bool b = pp.GetBool();
            return b;
        }

        public void Logout()
        {
            _MonS3APIParser pp = this._CreateParser("PLogout", false);
            pp.Call();
        }

        /// <summary>
        /// The reply is read as a string, an int, then three strings, passed to MonS3APIUserInfo in
        /// that order.
        /// </summary>
        public MonS3APIUserInfo GetUserInfo()
        {
            _MonS3APIParser pp = this._CreateParser("PUserInfo", false);
            pp.Call();
            string s1 = pp.GetStr();
            int i = pp.GetInt();
            string s2 = pp.GetStr();
            string s3 = pp.GetStr();
            string s4 = pp.GetStr();
            return new MonS3APIUserInfo(s1, i, s2, s3, s4);
        }

        /// <summary>
        /// The reply starts with an element count followed by two strings per element. Capacity is
        /// preset to the count; zero gives an empty list.
        /// </summary>
        public MonS3APIUserRightList GetUserRights()
        {
            _MonS3APIParser pp = this._CreateParser("PUserRights", false);
            pp.Call();
            uint i, n;
            n = pp.GetArray();
            MonS3APIUserRightList ul = new MonS3APIUserRightList();
            ul.Capacity = (int)n;
            for (i = 0; i < n; i++)
            {
                string t = pp.GetStr();
                string r = pp.GetStr();
                MonS3APIUserRight u = new MonS3APIUserRight(t, r);
                ul.Add(u);
            }
            return ul;
        }


        /// <summary>
        /// Same count-prefixed layout as GetUserRights, with each element read by _ParseAgendaInfo.
        /// </summary>
        public MonS3APIAgendaList GetListAgend()
        {
            _MonS3APIParser pp = this._CreateParser("PListAgend", false);
            pp.Call();
            uint i, n;
            n = pp.GetArray();
            MonS3APIAgendaList al = new MonS3APIAgendaList();
            al.Capacity = (int)n;
            for (i = 0; i < n; i++)
            {
                MonS3APIAgenda a = _ParseAgendaInfo(pp);
                al.Add(a);
            }
            return al;
        }

        /// <summary>
        /// Sends the agenda extension string and reads a single record with _ParseAgendaInfo.
        /// </summary>
        public MonS3APIAgenda GetAgendaInfo(string agendaExt)
        {
            _MonS3APIParser pp = this._CreateParser("PAgendaInfo", false);
            pp.AddStr(agendaExt);
            pp.Call();
            return _ParseAgendaInfo(pp);
        }
    }
}
