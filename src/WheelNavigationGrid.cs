/*
 * A DataGridView with double-buffered painting whose mouse wheel moves the selection by sending
 * arrow keys instead of scrolling.
 */
using System.Windows.Forms;

sealed class WheelNavigationGrid : DataGridView
{
    /// <summary>コンストラクタ</summary>
    public WheelNavigationGrid()
    {
        // 描画スタイルの設定
        this.SetStyle(ControlStyles.ResizeRedraw |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer, true);
    }

    /// <summary>マウスホイールで選択行を上下に移動する</summary>
    /// <param name="e">イベント</param>
    protected override void OnMouseWheel(MouseEventArgs e)
    {
        // A negative delta (wheel toward the user) sends Down, and zero or positive sends Up; the
        // base OnMouseWheel is not called, so the grid does not scroll on its own.
        if (e.Delta < 0)
        {
            SendKeys.Send("{DOWN}");
        }
        else
        {
            SendKeys.Send("{UP}");
        }
    }
}
