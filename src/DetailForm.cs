/*
 * A read-only dialog that shows one item picked elsewhere. The caller must hand over the item with
 * SetCurrentItem before the form loads. On Load, the form copies the item's status text into the
 * window title and three of its values into read-only text boxes. The single toolbar button,
 * Return and Escape all close the dialog with a Cancel result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MonS3API;

internal sealed class DetailForm : Form
{
    private CostCenterPicker currentItem;
    private IContainer components;
    private ToolStrip toolStrip1;
    private ToolStripButton oks;
    private Panel panel1;
    private Label label1;
    private TextBox oIDE;
    private TextBox oNAM;
    private Label label3;
    private Label label2;
    private TextBox oNOT;

    public DetailForm()
    {
        InitializeComponent();
    }
    //
    public CostCenterPicker GetCurrentItem()
    {
        return currentItem;
    }
    public void SetCurrentItem(CostCenterPicker value)
    {
        currentItem = value;
    }
    //
    private void InitWindow()
    {
        // If SetCurrentItem was never called, GetCurrentItem returns null and this line throws a
        // NullReferenceException.
        Text = GetCurrentItem().StatusText();
        //
        oIDE.Text = GetCurrentItem().Code();
        oNAM.Text = GetCurrentItem().ResultId();
        oNOT.Text = GetCurrentItem().ResultName();
    }
    private void cmdOk_Click(object sender, EventArgs e)
    {
        Cancel();
    }
    private void DetailForm_Load(object sender, EventArgs e)
    {
        InitWindow();
    }
    private void Cancel()
    {
        DialogResult = DialogResult.Cancel;
    }
    private void DetailForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is set in InitializeComponent, so the form sees these keys even when a text
        // box has focus. Both keys route through the button, so both end in Cancel.
        if (e.KeyCode == Keys.Return) { oks.PerformClick(); }
        if (e.KeyCode == Keys.Escape) { oks.PerformClick(); }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DetailForm));
        toolStrip1 = new ToolStrip();
        oks = new ToolStripButton();
        panel1 = new Panel();
        oNOT = new TextBox();
        label3 = new Label();
        label2 = new Label();
        oNAM = new TextBox();
        oIDE = new TextBox();
        label1 = new Label();
        toolStrip1.SuspendLayout();
        panel1.SuspendLayout();
        SuspendLayout();
        //
        // toolStrip1
        //
        toolStrip1.Items.AddRange(new ToolStripItem[] { oks });
        toolStrip1.Location = new Point(0, 0);
        toolStrip1.Name = TextLookup.Lookup(-465331141);
        toolStrip1.Size = new Size(572, 25);
        toolStrip1.TabIndex = 2;
        toolStrip1.Text = TextLookup.Lookup(-465331148);
        //
        // oks
        //
        oks.Image = (Image)resources.GetObject(TextLookup.Lookup(-465331195));
        oks.ImageTransparentColor = Color.Magenta;
        oks.Name = TextLookup.Lookup(-465331090);
        oks.Size = new Size(57, 22);
        oks.Text = TextLookup.Lookup(-465331079);
        oks.Click += new EventHandler(cmdOk_Click);
        //
        // panel1
        //
        panel1.Controls.Add(oNOT);
        panel1.Controls.Add(label3);
        panel1.Controls.Add(label2);
        panel1.Controls.Add(oNAM);
        panel1.Controls.Add(oIDE);
        panel1.Controls.Add(label1);
        panel1.Dock = DockStyle.Fill;
        panel1.Location = new Point(0, 25);
        panel1.Name = TextLookup.Lookup(-465334327);
        panel1.Size = new Size(572, 277);
        panel1.TabIndex = 3;
        //
        // oNOT
        //
        oNOT.BackColor = Color.White;
        oNOT.BorderStyle = BorderStyle.FixedSingle;
        oNOT.Font = new Font(TextLookup.Lookup(-465332208), 9F);
        oNOT.Location = new Point(9, 85);
        oNOT.Multiline = true;
        oNOT.Name = TextLookup.Lookup(-465337809);
        oNOT.ReadOnly = true;
        oNOT.ScrollBars = ScrollBars.Both;
        oNOT.Size = new Size(548, 174);
        oNOT.TabIndex = 7;
        //
        // label3
        //
        label3.AutoSize = true;
        label3.Location = new Point(9, 67);
        label3.Name = TextLookup.Lookup(-465332071);
        label3.Size = new Size(62, 15);
        label3.TabIndex = 6;
        label3.Text = TextLookup.Lookup(-465332580);
        //
        // label2
        //
        label2.AutoSize = true;
        label2.Location = new Point(142, 12);
        label2.Name = TextLookup.Lookup(-465331990);
        label2.Size = new Size(39, 15);
        label2.TabIndex = 5;
        label2.Text = TextLookup.Lookup(-465334940);
        //
        // oNAM
        //
        oNAM.BackColor = Color.White;
        oNAM.BorderStyle = BorderStyle.FixedSingle;
        oNAM.Font = new Font(TextLookup.Lookup(-465332208), 9F);
        oNAM.Location = new Point(142, 30);
        oNAM.Name = TextLookup.Lookup(-465335015);
        oNAM.ReadOnly = true;
        oNAM.Size = new Size(417, 23);
        oNAM.TabIndex = 4;
        //
        // oIDE
        //
        oIDE.BackColor = Color.White;
        oIDE.BorderStyle = BorderStyle.FixedSingle;
        oIDE.Font = new Font(TextLookup.Lookup(-465332208), 9F);
        oIDE.Location = new Point(9, 30);
        oIDE.Name = TextLookup.Lookup(-465334309);
        oIDE.ReadOnly = true;
        oIDE.Size = new Size(126, 23);
        oIDE.TabIndex = 3;
        //
        // label1
        //
        label1.AutoSize = true;
        label1.Location = new Point(9, 12);
        label1.Name = TextLookup.Lookup(-465334933);
        label1.Size = new Size(46, 15);
        label1.TabIndex = 2;
        label1.Text = TextLookup.Lookup(-465334485);
        //
        // DetailForm
        //
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(572, 302);
        Controls.Add(panel1);
        Controls.Add(toolStrip1);
        Font = new Font(TextLookup.Lookup(-465332208), 9F);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject(TextLookup.Lookup(-465336333));
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = TextLookup.Lookup(-465334491);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = TextLookup.Lookup(-465330725);
        Load += new EventHandler(DetailForm_Load);
        KeyDown += new KeyEventHandler(DetailForm_KeyDown);
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
