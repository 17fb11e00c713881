/*
 * A fixed-size modal window that shows the text of a TextSource in a read-only multiline box with
 * a toolbar close button. The caller must set Source before ShowDialog, because the Load handler
 * copies Source().Text() into the box. Return and Escape are routed to the close button. That
 * button sets DialogResult to Cancel, which ends the modal loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

sealed class TextViewerForm : Form
{
    /// <summary>コンポーネント</summary>
    private IContainer components = null;
    /// <summary>ツールバー</summary>
    private ToolStrip ToolBar;
    /// <summary>閉じるボタン</summary>
    private ToolStripButton ButtonClose;
    /// <summary>本体パネル</summary>
    private Panel Body;
    /// <summary>グループボックス</summary>
    private GroupBox GroupBox1;
    /// <summary>表示用テキストボックス</summary>
    private TextBox descript;
    /// <summary>表示文字列</summary>
    private TextSource _InfoObj;

    /// <summary>コンストラクタ</summary>
    public TextViewerForm()
    {
        // Creates the controls, so descript exists before the Load event reads into it.
        InitializeComponent();
    }

    /// <summary>表示文字列を取得する</summary>
    /// <returns>表示文字列</returns>
    public TextSource Source()
    {
        // Null until Source(value) is called; if it is still null at Load, ShowInfo throws a
        // NullReferenceException.
        return this._InfoObj;
    }

    /// <summary>表示文字列をセットする</summary>
    /// <param name="value">取り込む表示文字列</param>
    public void Source(TextSource value)
    {
        // 表示文字列のセット
        this._InfoObj = value;
    }

    /// <summary>情報の表示</summary>
    private void ShowInfo()
    {
        // テキストボックスに文字列を表示する
        this.descript.Text = this.Source().Text();
    }

    /// <summary>閉じるボタンのクリックイベント</summary>
    /// <param name="sender">コントロール</param>
    /// <param name="e">イベント</param>
    private void ButtonClose_Click(object sender, EventArgs e)
    {
        // Every close request from the button or the keys ends up here.
        CancelDialog();
    }

    /// <summary>キャンセルで画面を閉じる</summary>
    private void CancelDialog()
    {
        // Setting DialogResult on a form shown with ShowDialog hides it and returns that result to
        // the caller.
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>ロードイベント処理</summary>
    /// <param name="sender">コントロール</param>
    /// <param name="e">イベント</param>
    private void FormInfo_Load(object sender, EventArgs e)
    {
        // 情報の取得＆表示
        ShowInfo();
    }

    /// <summary>キー押下処理</summary>
    /// <param name="sender">コントロール</param>
    /// <param name="e">イベント</param>
    private void FormInfo_KeyDown(object sender, KeyEventArgs e)
    {
        // リターンキーが押された場合
        if (e.KeyCode == Keys.Return)
        {
            // 閉じるボタンを実行する
            this.ButtonClose.PerformClick();
        }

        // エスケープキーが押された場合
        if (e.KeyCode == Keys.Escape)
        {
            // KeyPreview is on, so both keys reach the form even while the text box has focus;
            // PerformClick sends them through the same close handler.
            this.ButtonClose.PerformClick();
        }
    }

    /// <summary>リソースの解放</summary>
    /// <param name="disposing">マネージリソースを解放する場合true</param>
    protected override void Dispose(bool disposing)
    {
        // Components are disposed only on an explicit Dispose call, not from the finalizer.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>コンポーネント初期化</summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextViewerForm));
        this.ToolBar = new System.Windows.Forms.ToolStrip();
        this.ButtonClose = new System.Windows.Forms.ToolStripButton();
        this.Body = new System.Windows.Forms.Panel();
        this.GroupBox1 = new System.Windows.Forms.GroupBox();
        this.descript = new System.Windows.Forms.TextBox();
        this.ToolBar.SuspendLayout();
        this.Body.SuspendLayout();
        this.GroupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // ToolBar
        // 
        this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ButtonClose});
        this.ToolBar.Location = new System.Drawing.Point(0, 0);
        this.ToolBar.Name = "ToolBar";
        this.ToolBar.Size = new System.Drawing.Size(594, 25);
        this.ToolBar.TabIndex = 3;
        this.ToolBar.Text = "ToolBar";
        // 
        // ButtonClose
        // 
        this.ButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("ButtonClose.Image")));
        this.ButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.ButtonClose.Name = "ButtonClose";
        this.ButtonClose.Size = new System.Drawing.Size(57, 22);
        this.ButtonClose.Text = "閉じる(&C)";
        this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
        // 
        // Body
        // 
        this.Body.Controls.Add(this.GroupBox1);
        this.Body.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Body.Location = new System.Drawing.Point(0, 25);
        this.Body.Name = "Body";
        this.Body.Size = new System.Drawing.Size(594, 275);
        this.Body.TabIndex = 4;
        // 
        // GroupBox1
        // 
        this.GroupBox1.Controls.Add(this.descript);
        this.GroupBox1.Location = new System.Drawing.Point(7, 7);
        this.GroupBox1.Name = "GroupBox1";
        this.GroupBox1.Size = new System.Drawing.Size(580, 255);
        this.GroupBox1.TabIndex = 1;
        this.GroupBox1.TabStop = false;
        this.GroupBox1.Text = "洗浄のか組班＿文字列";
        // 
        // descript
        // 
        this.descript.BackColor = System.Drawing.Color.White;
        this.descript.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.descript.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
        this.descript.Location = new System.Drawing.Point(7, 21);
        this.descript.Multiline = true;
        this.descript.Name = "descript";
        this.descript.ReadOnly = true;
        this.descript.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.descript.Size = new System.Drawing.Size(565, 225);
        this.descript.TabIndex = 20;
        // 
        // TextViewerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(594, 300);
        this.Controls.Add(this.Body);
        this.Controls.Add(this.ToolBar);
        this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "TextViewerForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "WING";
        this.Load += new System.EventHandler(this.FormInfo_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormInfo_KeyDown);
        this.ToolBar.ResumeLayout(false);
        this.ToolBar.PerformLayout();
        this.Body.ResumeLayout(false);
        this.GroupBox1.ResumeLayout(false);
        this.GroupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
