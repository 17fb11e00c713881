/*
 * Wraps a single display string and shows it in a read-only TextViewerForm. The form reads the
 * text back through Text() when it loads, so whatever was set before ShowEditor is what the user
 * sees.
 */
using System.Windows.Forms;

sealed class TextSource
{
    /// <summary>表示文字列</summary>
    private string _InfoString;

    /// <summary>コンストラクタ</summary>
    /// <param name="pInitInfoString">初期値：表示文字列</param>
    public TextSource(string pInitInfoString)
    {
        // 表示文字列の初期化
        this.Text(pInitInfoString);
    }

    /// <summary>表示文字列の取得</summary>
    /// <returns>設定されている表示文字列</returns>
    public string Text()
    {
        return this._InfoString;
    }

    /// <summary>表示文字列のセット</summary>
    /// <param name="aValue">取り込む表示文字列</param>
    public void Text(string aValue)
    {
        // 表示文字列のセット
        this._InfoString = aValue;
    }

    /// <summary>表示文字列を画面に表示する</summary>
    /// <returns>true=表示した</returns>
    public bool ShowEditor()
    {
        // メソッド戻り値の初期化
        bool Result = false;

        // 表示文字列のモーダルダイアログ
        using (TextViewerForm f = new TextViewerForm())
        {
            // 表示文字列のセット
            f.Source(this);
            // モーダル表示
            f.ShowDialog();

            // メソッド戻り値をセット
            Result = true;
        }

        // True whenever the dialog has closed; the dialog is opened without an explicit owner and
        // is disposed on leaving the using block.
        return Result;
    }
}
