/// <summary>
/// Holds one line's hours, label, policy rule and number as a fixed record: the constructor sets
/// all four through private setters and only the getters are public, so the values cannot change
/// after construction.
/// </summary>
sealed class OrderLine
{
    /// <summary>時間</summary>
    private decimal _Hours;
    /// <summary>名称</summary>
    private string _Label;
    /// <summary>規則</summary>
    private PolicyRule _Policy;
    /// <summary>番号</summary>
    private int _Number;

    /// <summary>コンストラクタ</summary>
    /// <param name="pHours">初期値：時間</param>
    /// <param name="pLabel">初期値：名称</param>
    /// <param name="pPolicy">初期値：規則</param>
    /// <param name="pNumber">初期値：番号</param>
    public OrderLine(decimal pHours, string pLabel, PolicyRule pPolicy, int pNumber)
    {
        // Assigns through the private setters in parameter order; nothing is checked, so a null
        // label or policy and negative hours or numbers are stored as given.
        this.Hours(pHours);
        this.Label(pLabel);
        this.Policy(pPolicy);
        this.Number(pNumber);
    }

    /// <summary>時間の取得</summary>
    /// <returns>設定されている時間</returns>
    public decimal Hours()
    {
        return this._Hours;
    }

    /// <summary>時間の初期化</summary>
    /// <param name="value">取り込む時間</param>
    private void Hours(decimal value)
    {
        this._Hours = value;
    }

    /// <summary>設定されている名称の取得</summary>
    public string Label()
    {
        return this._Label;
    }

    /// <summary>名称の初期化</summary>
    /// <param name="value">名称</param>
    private void Label(string value)
    {
        this._Label = value;
    }

    /// <summary>設定されている規則の取得</summary>
    public PolicyRule Policy()
    {
        return this._Policy;
    }

    /// <summary>規則の初期化</summary>
    /// <param name="value">規則</param>
    private void Policy(PolicyRule value)
    {
        this._Policy = value;
    }

    /// <summary>設定されている番号の取得</summary>
    public int Number()
    {
        return this._Number;
    }

    /// <summary>番号の初期化</summary>
    /// <param name="value">番号</param>
    private void Number(int value)
    {
        this._Number = value;
    }
}
