/*
 * Reads and writes typed values in one INI file through the Win32 GetPrivateProfileString and
 * WritePrivateProfileString functions. ReadInt, ReadBool and ReadDecimal all go through ReadString
 * with an empty default. They fall back to their own default when the text is empty or cannot be
 * parsed. The Write methods turn values into text and report whether the Win32 call returned
 * nonzero. The path is fixed at construction and used for every call.
 */
using System.Runtime.InteropServices;
using System.Text;

sealed class IniFile
{

    /// <summary>設定ファイルパス保持情報</summary>
    private string _FilePath;

    // 設定情報取得
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString (string section, string key, string defVal, StringBuilder retVal, int size, string filePath);

    // 設定情報設定
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString (string section, string key, string val, string filePath);

    /// <summary>コンストラクタ</summary>
    /// <param name="pFilePath">設定ファイルのパス</param>
    public IniFile(string pFilePath)
    {
        // 設定ファイル解析ＡＰＩの実態はＩＮＩファイルの操作です
        this._FilePath = pFilePath;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を取得します</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="defVal">値が取得できなかった場合に返す既定の値</param>
    /// <returns>設定値</returns>
    public string ReadString (string section, string key, string defVal)
    {
        // メソッド戻り値の初期化（この場合は戻り値に初期値を入れているだけ…）
        string Result = defVal;

        // 取得した文字列を保持するバッファ
        StringBuilder resVal = new StringBuilder (32767);

        // 値の取得
        GetPrivateProfileString (section, key, defVal, resVal, 32767, this._FilePath);

        // 取得した値をメソッド戻り値にセットする
        Result = resVal.ToString();

        // The buffer holds up to 32767 characters including the terminator, so longer values come
        // back cut short; when the section or key is absent, the API copies defVal into the
        // buffer, which is what gets returned.
        return Result;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を取得します</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="defVal">値が取得できなかった場合に返す既定の値</param>
    /// <returns>設定値</returns>
    public int ReadInt (string section, string key, int defVal)
    {
        // メソッド戻り値の初期化（この場合は戻り値に初期値を入れているだけ…）
        int Result = defVal;

        // 取得した文字列を保持するバッファ
        string resVal = this.ReadString (section, key, string.Empty);

        // 値が取得できた場合
        if (resVal != string.Empty)
        {
            // 取得した値で規定のデータ形式をリターンする
            if (!int.TryParse (resVal, out Result)) Result = defVal;
        }

        // An empty string, from a missing key or an empty value, returns defVal, as does any text
        // int.TryParse rejects; "42" gives 42, "4.2" gives defVal.
        return Result;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を取得します</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="defVal">値が取得できなかった場合に返す既定の値</param>
    /// <returns>設定値</returns>
    public bool ReadBool (string section, string key, bool defVal)
    {
        // メソッド戻り値の初期化（この場合は戻り値に初期値を入れているだけ…）
        bool Result = defVal;

        // 取得した文字列を保持するバッファ
        string resVal = this.ReadString (section, key, string.Empty);

        // 値が取得できた場合
        if (resVal != string.Empty)
        {
            // 0 の場合false 以外の場合true
            Result = resVal != "0";
        }

        // Only the exact text "0" reads as false; "1", "false" or "no" all read as true, and an
        // empty value gives defVal.
        return Result;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を取得します</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="defVal">値が取得できなかった場合に返す既定の値</param>
    /// <returns>設定値</returns>
    public decimal ReadDecimal (string section, string key, decimal defVal)
    {
        // メソッド戻り値の初期化（この場合は戻り値に初期値を入れているだけ…）
        decimal Result = defVal;

        // 取得した文字列を保持するバッファ
        string resVal = this.ReadString (section, key, string.Empty);

        // 値が取得できた場合
        if (resVal != string.Empty)
        {
            // decimal.TryParse uses the current culture, so which decimal separator is accepted
            // depends on the machine's settings.
            if (!decimal.TryParse (resVal, out Result)) Result = defVal;
        }

        return Result;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を設定する</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="val">値</param>
    /// <returns>true=成功</returns>
    public bool WriteString (string section, string key, string val)
    {
        // WritePrivateProfileString returns nonzero on success, which becomes true.
        return WritePrivateProfileString (section, key, val, this._FilePath) != 0;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を設定する</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="val">値</param>
    /// <returns>true=成功</returns>
    public bool WriteInt (string section, string key, int val)
    {
        return WritePrivateProfileString (section, key, val.ToString(), this._FilePath) != 0;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を設定する</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="val">値</param>
    /// <returns>true=成功</returns>
    public bool WriteBool (string section, string key, bool val)
    {
        // ビット値が真の場合１を設定、偽の場合０を設定
        string value = "0";
        // Writes 1 or 0, which ReadBool reads back as true or false.
        if (val) value = "1";

        return WritePrivateProfileString (section, key, value, this._FilePath) != 0;
    }

    /// <summary>設定ファイルから指定セクション、キーの値を設定する</summary>
    /// <param name="section">セクション</param>
    /// <param name="key">キー</param>
    /// <param name="val">値</param>
    /// <returns>true=成功</returns>
    public bool WriteDecimal (string section, string key, decimal val)
    {
        // ToString uses the current culture, the same culture ReadDecimal parses with on that
        // machine.
        return WritePrivateProfileString (section, key, val.ToString(), this._FilePath) != 0;
    }
    
    /// <summary>設定ファイルのパス</summary>
    public string FileName ()
    {
        // The path given to the constructor, used by every read and write.
        return this._FilePath;
    }

    /// <summary>設定ファイルのパスをセットする</summary>
    /// <param name="value">設定ファイルパス</param>
    private void FileName (string value)
    {
        // 設定ファイルパス
        this._FilePath = value;
    }
}
