sealed class OrderLine
{
    /// <summary>価格</summary>
    private decimal _Price;
    /// <summary>名称</summary>
    private string _Label;
    /// <summary>規則</summary>
    private PolicyRule _Policy;
    /// <summary>順位</summary>
    private int _Rank;

    /// <summary>コンストラクタ</summary>
    /// <param name="pGST">初期値：価格</param>
    /// <param name="pSTName">初期値：名称</param>
    /// <param name="pFmt">初期値：規則</param>
    /// <param name="pWid">初期値：順位</param>
    public OrderLine(decimal pGST, string pSTName, PolicyRule pFmt, int pWid)
    {
        this.Price(pGST);
        this.Label(pSTName);
        this.Policy(pFmt);
        this.Rank(pWid);
    }

    /// <summary>価格の取得</summary>
    /// <returns>設定されている価格</returns>
    public decimal Price()
    {
        return this._Price;
    }

    /// <summary>価格の初期化</summary>
    /// <param name="value">取り込む価格</param>
    private void Price(decimal value)
    {
        this._Price = value;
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

    /// <summary>設定されている順位の取得</summary>
    public int Rank()
    {
        return this._Rank;
    }

    /// <summary>順位の初期化</summary>
    /// <param name="value">順位</param>
    private void Rank(int value)
    {
        this._Rank = value;
    }
}
