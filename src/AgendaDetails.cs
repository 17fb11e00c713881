/*
 * Holds one agenda entry's detail values, loads them from the MonS3API agenda data and shows them
 * in a modal details dialog. The caller builds an instance with the data handle, a code and a
 * quantity. ShowDetails then runs LoadFromDatabase, which queries the Agenda source by code and
 * sequence number and copies columns into the private fields through the paired getter/setter
 * methods. It can also read a second Agenda row for classification fields. The dialog receives the
 * whole object and reads values back through the getters. A failed lookup leaves the fields
 * untouched and appends text to the message, which starts empty.
 */
using System.Windows.Forms;

/// <summary>
/// Each value lives in a private field behind two overloads of one method name: the overload with
/// no argument reads it and the overload with one argument writes it; the message setter is the
/// only private one.
/// </summary>
sealed class AgendaDetails
{
    /// <summary>メッセージ</summary>
    private string _Message;
    /// <summary>MonS3APIの予定表情報</summary>
    private MonS3API.MonS3APIDataAgenda _Agenda;
    /// <summary>金額</summary>
    private decimal _Amount;
    /// <summary>数量</summary>
    private int _Quantity;
    /// <summary>コード</summary>
    private string _Code;
    /// <summary>タイトル</summary>
    private string _Title;
    /// <summary>件名</summary>
    private string _Subject;
    /// <summary>状態</summary>
    private string _Status;
    /// <summary>担当</summary>
    private string _Owner;
    /// <summary>参照</summary>
    private string _Reference;
    /// <summary>分類</summary>
    private string _Category;
    /// <summary>備考</summary>
    private string _Remarks;
    /// <summary>説明</summary>
    private string _Description;
    /// <summary>段階</summary>
    private string _Phase;
    /// <summary>工程</summary>
    private string _Stage;
    /// <summary>部屋</summary>
    private string _Room;
    /// <summary>開始日</summary>
    private string _StartDate;
    /// <summary>終了日</summary>
    private string _EndDate;
    /// <summary>最終日</summary>
    private string _LastDate;
    /// <summary>実施日</summary>
    private string _ExecutionDate;
    /// <summary>公開済</summary>
    private bool _IsPublished;
    /// <summary>議事録</summary>
    private string _Minutes;
    /// <summary>出席者</summary>
    private string _Attendees;
    /// <summary>対応</summary>
    private string _Actions;
    /// <summary>確認済</summary>
    private bool _IsConfirmed;

    /// <summary>コンストラクタ</summary>
    /// <param name="aAgenda">初期値：予定表情報</param>
    /// <param name="pCode">初期値：コード</param>
    /// <param name="pAmount">初期値：金額</param>
    /// <param name="pQuantity">初期値：数量</param>
    public AgendaDetails(MonS3API.MonS3APIDataAgenda aAgenda, string pCode, decimal pAmount, int pQuantity)
    {
        // 予定表情報の初期化
        Agenda(aAgenda);

        // コードの初期化
        Code(pCode);

        // 金額の初期化
        Amount(pAmount);

        // 数量の初期化
        Quantity(pQuantity);

        // メッセージの初期化
        Message(string.Empty);
    }

    /// <summary>メッセージの取得</summary>
    public string Message()
    {
        // Empty after construction; each failed LoadFromDatabase call adds one more not-found
        // message to it.
        return this._Message;
    }

    /// <summary>メッセージのセット</summary>
    /// <param name="value">取り込むメッセージ</param>
    private void Message(string value)
    {
        // Private, so the text changes only through the constructor and AppendMessage.
        this._Message = value;
    }

    /// <summary>予定表情報の取得</summary>
    /// <returns>設定されている予定表情報</returns>
    public MonS3API.MonS3APIDataAgenda Agenda()
    {
        // The same handle is passed as the data argument to both SelectFirst calls in
        // LoadFromDatabase.
        return this._Agenda;
    }

    /// <summary>予定表情報のセット</summary>
    /// <param name="value">取り込む予定表情報</param>
    public void Agenda(MonS3API.MonS3APIDataAgenda value)
    {
        // Replacing the handle changes which data source later loads read from.
        this._Agenda = value;
    }

    /// <summary>金額の取得</summary>
    public decimal Amount()
    {
        // Set by the constructor; no query in this class reads it.
        return this._Amount;
    }

    /// <summary>金額のセット</summary>
    public void Amount(decimal value)
    {
        this._Amount = value;
    }

    /// <summary>数量の取得</summary>
    public int Quantity()
    {
        // Also serves as the SEQNO value in the main lookup filter, so changing it changes which
        // row is loaded.
        return this._Quantity;
    }

    /// <summary>数量のセット</summary>
    public void Quantity(int value)
    {
        this._Quantity = value;
    }

    /// <summary>コードの取得</summary>
    public string Code()
    {
        // Used as the AGENDAID filter value and quoted in the not-found message.
        return this._Code;
    }

    /// <summary>コードのセット</summary>
    public void Code(string value)
    {
        this._Code = value;
    }

    /// <summary>タイトルの取得</summary>
    public string Title()
    {
        return this._Title;
    }

    /// <summary>タイトルのセット</summary>
    public void Title(string value)
    {
        this._Title = value;
    }

    /// <summary>件名の取得</summary>
    public string Subject()
    {
        return this._Subject;
    }

    /// <summary>件名のセット</summary>
    public void Subject(string value)
    {
        this._Subject = value;
    }

    /// <summary>状態の取得</summary>
    public string Status()
    {
        // Holds a code chosen from the WORK column; it stays null on a fresh instance when no case
        // matches.
        return this._Status;
    }

    /// <summary>状態のセット</summary>
    public void Status(string value)
    {
        this._Status = value;
    }

    /// <summary>担当の取得</summary>
    public string Owner()
    {
        return this._Owner;
    }

    /// <summary>担当のセット</summary>
    public void Owner(string value)
    {
        this._Owner = value;
    }

    /// <summary>参照の取得</summary>
    public string Reference()
    {
        return this._Reference;
    }

    /// <summary>参照のセット</summary>
    public void Reference(string value)
    {
        this._Reference = value;
    }

    /// <summary>分類の取得</summary>
    public string Category()
    {
        return this._Category;
    }

    /// <summary>分類のセット</summary>
    public void Category(string value)
    {
        this._Category = value;
    }

    /// <summary>備考の取得</summary>
    public string Remarks()
    {
        return this._Remarks;
    }

    /// <summary>備考のセット</summary>
    public void Remarks(string value)
    {
        this._Remarks = value;
    }

    /// <summary>説明の取得</summary>
    public string Description()
    {
        return this._Description;
    }

    /// <summary>説明のセット</summary>
    public void Description(string value)
    {
        this._Description = value;
    }

    /// <summary>段階の取得</summary>
    public string Phase()
    {
        return this._Phase;
    }

    /// <summary>段階のセット</summary>
    public void Phase(string value)
    {
        this._Phase = value;
    }

    /// <summary>工程の取得</summary>
    public string Stage()
    {
        return this._Stage;
    }

    /// <summary>工程のセット</summary>
    public void Stage(string value)
    {
        this._Stage = value;
    }

    /// <summary>部屋の取得</summary>
    public string Room()
    {
        return this._Room;
    }

    /// <summary>部屋のセット</summary>
    public void Room(string value)
    {
        this._Room = value;
    }

    /// <summary>開始日の取得</summary>
    public string StartDate()
    {
        return this._StartDate;
    }

    /// <summary>開始日のセット</summary>
    public void StartDate(string value)
    {
        this._StartDate = value;
    }

    /// <summary>終了日の取得</summary>
    public string EndDate()
    {
        return this._EndDate;
    }

    /// <summary>終了日のセット</summary>
    public void EndDate(string value)
    {
        this._EndDate = value;
    }

    /// <summary>最終日の取得</summary>
    public string LastDate()
    {
        return this._LastDate;
    }

    /// <summary>最終日のセット</summary>
    public void LastDate(string value)
    {
        this._LastDate = value;
    }

    /// <summary>実施日の取得</summary>
    public string ExecutionDate()
    {
        return this._ExecutionDate;
    }

    /// <summary>実施日のセット</summary>
    public void ExecutionDate(string value)
    {
        this._ExecutionDate = value;
    }

    /// <summary>公開済の取得</summary>
    public bool IsPublished()
    {
        return this._IsPublished;
    }

    /// <summary>公開済のセット</summary>
    public void IsPublished(bool value)
    {
        this._IsPublished = value;
    }

    /// <summary>議事録の取得</summary>
    public string Minutes()
    {
        return this._Minutes;
    }

    /// <summary>議事録のセット</summary>
    public void Minutes(string value)
    {
        this._Minutes = value;
    }

    /// <summary>出席者の取得</summary>
    public string Attendees()
    {
        return this._Attendees;
    }

    /// <summary>出席者のセット</summary>
    public void Attendees(string value)
    {
        this._Attendees = value;
    }

    /// <summary>対応の取得</summary>
    public string Actions()
    {
        // Holds a formatted date string taken from the SAGYOID column, not free text.
        return this._Actions;
    }

    /// <summary>対応のセット</summary>
    public void Actions(string value)
    {
        this._Actions = value;
    }

    /// <summary>確認済の取得</summary>
    public bool IsConfirmed()
    {
        return this._IsConfirmed;
    }

    /// <summary>確認済のセット</summary>
    public void IsConfirmed(bool value)
    {
        this._IsConfirmed = value;
    }

    /// <summary>予定表情報を読み込んで画面に表示する</summary>
    /// <param name="aWinHd">親ウィンドウ</param>
    /// <returns>true＝表示した／false＝読込失敗</returns>
    public bool ShowDetails(IWin32Window aWinHd)
    {
        // メソッド戻り値の初期化
        bool Result = false;

        // 予定表情報が取得できない場合
        if (!LoadFromDatabase())
        {
            // 中止！
            return Result;
        }

        // 詳細画面の作成
        using (DetailsDialog f = new DetailsDialog())
        {
            // 詳細情報をセット
            f.SetDetails(this);
            // 画面の表示
            f.ShowDialog(aWinHd);

            // Reached only after the modal dialog closes, so true means it was shown, whatever way
            // the user closed it.
            Result = true;
        }

        // Still false here only when loading failed and the dialog was never created.
        return Result;
    }

    /// <summary>予定表情報セット</summary>
    /// <returns>TRUE:成功　FALSE:失敗</returns>
    public bool LoadFromDatabase()
    {
        string aQL;
        string[] aWC = new string[2];
        MonS3API.MonS3APIDataSelectResult aAG;
        MonS3API.MonS3APIDataSelectResult aAR;
        bool Result = false;

        // 予定表情報を取得する
        MonS3API.MonS3APIDataAgenda aDat = this.Agenda();

        // 抽出条件文を生成する
        aQL = "Agenda";
        // The second fragment already begins with AND, so it must stay after the first; for
        // quantity 3 it reads AND SEQNO = 3, and the code is converted through MonS3APIValue
        // before being embedded.
        aWC[0] = string.Format("AGENDAID = {0}", MonS3API.MonS3APIValue.CreateString(Code()).ToSQLString());
        aWC[1] = string.Format("AND SEQNO = {0}", Quantity());
        // A null result is treated as not found and falls through to the message at the end.
        aAR = QueryHelper.SelectFirst(aDat, aQL, QueryHelper.WhereBuilder.Build(aWC), null, null, 0, -1);

        // 取得値がある場合
        if (aAR != null)
        {
            // Title and Subject come from JGJKMJ and JGJKSM.
            this.Title(aAR.GetColByName("JGJKMJ").AsString);
            this.Subject(aAR.GetColByName("JGJKSM").AsString);

            // 作業内容
            string aWork = aAR.GetColByName("WORK").AsString;
            // Maps the WORK text to a status code: 投入 gives 052, ページ作成 gives 055, and both 表紙作成
            // and 作成 give 054. Any other text, including empty, leaves Status at its previous
            // value.
            switch (aWork)
            {
                case "投入":
                    this.Status("052");
                    break;
                case "ページ作成":
                    this.Status("055");
                    break;
                case "表紙作成":
                    this.Status("054");
                    break;
                case "作成":
                    this.Status("054");
                    break;
            }

            // Owner comes from DOJI and Reference from HANNOU.
            this.Owner(aAR.GetColByName("DOJI").AsString);

            this.Reference(aAR.GetColByName("HANNOU").AsString);

            // 関連する予定表情報
            int iSEQNO = aAR.GetColByName("SEQNO").AsInt;
            // A SEQNO of 0 skips the related lookup, so Category, Remarks, Description, Phase,
            // Stage and Room keep whatever values they already had.
            if (iSEQNO != 0)
            {
                // 予定表情報を取得する
                MonS3API.MonS3APIDataAgenda aDatAg = this.Agenda();

                // 抽出条件文を生成する
                aQL = "Agenda";
                // This lookup filters on SEQNO alone, without AGENDAID, and takes the first
                // matching row; SEQNO 7 gives the single fragment SEQNO = 7.
                string[] lstWC = new string[1] { string.Format("SEQNO = {0}", iSEQNO) };
                aAG = QueryHelper.SelectFirst(aDatAg, aQL, QueryHelper.WhereBuilder.Build(lstWC), null, null, 0, -1);

                // When no related row is found, the six related fields are left unchanged, as in
                // the SEQNO 0 case.
                if (aAG != null)
                {
                    // COMMENT feeds Category, then FLAG2, FLAG4, FLAG6 and FLAG3 feed Description,
                    // Phase, Stage and Room.
                    this.Category(aAG.GetColByName("COMMENT").AsString);
                    // Remarks is cleared rather than read from a column.
                    this.Remarks(string.Empty);
                    this.Description(aAG.GetColByName("FLAG2").AsString);
                    this.Phase(aAG.GetColByName("FLAG4").AsString);
                    this.Stage(aAG.GetColByName("FLAG6").AsString);
                    this.Room(aAG.GetColByName("FLAG3").AsString);
                }
            }

            // 日付情報を書式化する
            this.StartDate(DateConverter.Format(aAR.GetColByName("DTS").AsDate));
            // Dates pass through DateConverter.Format before storing, so these fields hold display
            // strings rather than date values.
            this.EndDate(DateConverter.Format(aAR.GetColByName("DTE").AsDate));
            this.LastDate(DateConverter.Format(aAR.GetColByName("LAST_DATE").AsDate));
            this.ExecutionDate(DateConverter.Format(aAR.GetColByName("JISSI_DATE").AsDate));
            // SAGYOID is read as a date and formatted the same way as the four date columns above.
            this.Actions(DateConverter.Format(aAR.GetColByName("SAGYOID").AsDate));

            // The two flags come from JISSITAL and KAHEN read as booleans.
            this.IsPublished(aAR.GetColByName("JISSITAL").AsBool);
            this.Minutes(aAR.GetColByName("ERRMSG").AsString);
            this.Attendees(aAR.GetColByName("COMPLITE").AsString);
            this.IsConfirmed(aAR.GetColByName("KAHEN").AsBool);

            Result = true;

            // Success returns here without touching the message.
            return Result;
        }

        // エラー文字列の追加
        AppendMessage(string.Format("予定表情報が見つかりません。（{0}）", Code()));

        // Returned after the not-found text has been appended.
        return Result;
    }

    /// <summary>
    /// Concatenates with no separator or line break, so two failed loads leave their two messages
    /// back to back.
    /// </summary>
    private void AppendMessage(string value)
    {
        // エラー文字列の追加
        Message(Message() + value);
    }
}
