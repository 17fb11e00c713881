/*
 * A read-only WinForms dialog that displays the fields of one AgendaRecord. The caller hands the
 * record in through Settings(value) before the form loads. The Load handler then fills the fixed
 * text boxes and gives each bookmark control its labels. It also selects each control's first
 * entry. The SelectedIndexChanged handlers route the chosen index to ShowSIValue or
 * ShowInchPoundValue, which swap which record fields fill a shared set of text boxes. The Close
 * button, Return and Escape all end the dialog with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class BookmarkDialog : Form {
    private IContainer components;
    private ToolStrip mnuMainToolBar;
    private ToolStripButton cmdMainToolClose;
    private Panel pnlMain;
    private TabControl tabValue2;
    private TabPage TabPage1;
    private TextBox txtSIBendRadius;
    private Label Label20;
    private TextBox txtSITitle;
    private Label Label19;
    private TextBox txtSITemp;
    private TextBox txtSIFourDigitSpecEnd;
    private Label Label22;
    private TextBox txtSINPSA;
    private TextBox txtSIFourDigitSpecBegin;
    private Label Label21;
    private TabControl tabValue;
    private TabPage TabPage3;
    private TextBox txtUSFourDigitSpecEndFlags;
    private TextBox txtUSFourDigitSpecEnd;
    private TextBox txtUSFourDigitSpecBegin;
    private Label Label23;
    private TabPage tabPage2;
    private Label Label24;
    private TextBox txtUSAsmeEndFlags;
    private TextBox txtUSAsmeEnd;
    private TextBox txtUSAsmeBegin;
    private TextBox txtUSPipeSizeB;
    private TextBox txtUSPipeSizeA;
    private Label Label25;
    private TextBox txtUSPoundsMetersEnd;
    private TextBox txtUSPoundsMetersBegin;
    private Label Label27;
    private Label Label26;
    private TextBox txtInchPoundUnits;
    private Label Label3;
    private TextBox txtSection;
    private TextBox txtReqNo;
    private Label Label2;
    private Label Label1;
    private TextBox txtTopic;
    private Label Label5;
    private TextBox txtSource;
    private Label Label4;
    private TextBox txtSectionNo;
    private Label Label8;
    private TextBox txtDescription;
    private TextBox txtAdams;
    private Label Label7;
    private Label Label6;
    private TextBox txtDocNo;
    private LCControls.LCBookmarkControl cboSISpecBookmarks;
    private TabPage TabPage12;
    private TextBox txtInchPoundValues;
    private LCControls.LCBookmarkControl cboInchPoundInsulBookmarks;

    /// <summary>
    /// Holds the record shown by every Show and Load method, which re-read it through Settings().
    /// It must be set before the form loads, or the first field read in LoadValues throws
    /// NullReferenceException.
    /// </summary>
    private AgendaRecord record;

    public BookmarkDialog() {
        InitializeComponent();
    }
    
    /// <summary>
    /// The getter and setter are an overloaded method pair rather than a property. Neither copies
    /// or checks the record.
    /// </summary>
    public AgendaRecord Settings() {
        return record;
    }

    public void Settings(AgendaRecord value) {
        record = value;
    }

    /// <summary>
    /// Each bookmark array is assigned before its SelectedIndex, so index 0 already exists when it
    /// is selected. The array lengths (3 and 4) fix the indexes the Show methods can receive.
    /// </summary>
    private void LoadValues() {
        cboSISpecBookmarks.Bookmarks = new string[] { TextLookup.Lookup(-465337986), TextLookup.Lookup(-465338045), TextLookup.Lookup(-465338032) };
        cboSISpecBookmarks.SelectedIndex = 0;
        txtUSFourDigitSpecBegin.Text = Settings().Manager();
        txtUSFourDigitSpecEnd.Text = Settings().Department();
        txtUSFourDigitSpecEndFlags.Text = Settings().Team();
        txtUSAsmeBegin.Text = Settings().OperatorName();
        txtUSAsmeEnd.Text = Settings().Shift();
        txtUSAsmeEndFlags.Text = Settings().Route();
        txtUSPipeSizeA.Text = Settings().Stop();
        txtUSPipeSizeB.Text = Settings().Vehicle();
        txtUSPoundsMetersBegin.Text = Settings().Driver();
        txtUSPoundsMetersEnd.Text = Settings().Tariff();
        txtInchPoundUnits.Text = Settings().Service();
        txtTopic.Text = Settings().Product();
        txtReqNo.Text = Settings().Batch();
        txtSection.Text = Settings().Serial();
        txtSectionNo.Text = Settings().Version();
        txtSource.Text = Settings().Revision();
        txtDocNo.Text = Settings().Notes();
        txtAdams.Text = Settings().Flag();
        txtDescription.Text = Settings().Priority();
        cboInchPoundInsulBookmarks.Bookmarks = new string[] { TextLookup.Lookup(-465337719), TextLookup.Lookup(-465337903), TextLookup.Lookup(-465337618), TextLookup.Lookup(-465337605) };
        cboInchPoundInsulBookmarks.SelectedIndex = 0;
    }

    /// <summary>
    /// Maps bookmark indexes 0 to 3 to Period, Channel, Status and Grade. For example, index 2
    /// shows Status(). Any other index, including -1, leaves the previous text in place.
    /// </summary>
    private void ShowInchPoundValue(int index) {
        switch (index) {
        case 0:
            txtInchPoundValues.Text = Settings().Period();
            break;
        case 1:
            txtInchPoundValues.Text = Settings().Channel();
            break;
        case 2:
            txtInchPoundValues.Text = Settings().Status();
            break;
        case 3:
            txtInchPoundValues.Text = Settings().Grade();
            break;
        }
    }

    /// <summary>
    /// Each of the three cases fills the same six boxes from a different group of record fields.
    /// txtSIFourDigitSpecBegin and txtSINPSA always receive the same value. An index outside 0 to 2
    /// leaves all six boxes unchanged.
    /// </summary>
    private void ShowSIValue(int index) {
        switch (index) {
        case 0:
            txtSITitle.Text = Settings().Label();
            txtSIBendRadius.Text = Settings().Category();
            txtSIFourDigitSpecBegin.Text = Settings().Subject();
            txtSINPSA.Text = Settings().Subject();
            txtSIFourDigitSpecEnd.Text = Settings().Territory();
            txtSITemp.Text = Settings().Segment();
            break;
        case 1:
            txtSITitle.Text = Settings().Reference();
            txtSIBendRadius.Text = Settings().Title();
            txtSIFourDigitSpecBegin.Text = Settings().Summary();
            txtSINPSA.Text = Settings().Summary();
            txtSIFourDigitSpecEnd.Text = Settings().Address();
            txtSITemp.Text = Settings().City();
            break;
        case 2:
            txtSITitle.Text = Settings().Postcode();
            txtSIBendRadius.Text = Settings().Country();
            txtSIFourDigitSpecBegin.Text = Settings().Phone();
            txtSINPSA.Text = Settings().Phone();
            txtSIFourDigitSpecEnd.Text = Settings().Website();
            txtSITemp.Text = Settings().Contact();
            break;
        }
    }

    private void cmdMainToolClose_Click(object sender, EventArgs e) {
        CloseDialog();
    }

    /// <summary>
    /// Setting DialogResult on a form shown with ShowDialog closes it. The caller therefore always
    /// sees Cancel, because the dialog only displays data.
    /// </summary>
    private void CloseDialog() {
        DialogResult = DialogResult.Cancel;
    }
    
    private void BookmarkDialog_Load(object sender, EventArgs e) {
        LoadValues();
    }

    /// <summary>
    /// The designer sets KeyPreview, so these keys reach the form even when a text box has focus.
    /// Both keys go through PerformClick, so they share the Close button's path.
    /// </summary>
    private void BookmarkDialog_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            cmdMainToolClose.PerformClick();
        }

        if (e.KeyCode == Keys.Escape) {
            cmdMainToolClose.PerformClick();
        }
    }

    /// <summary>
    /// Forwards the new index unchanged; ShowSIValue ignores any index it does not map.
    /// </summary>
    private void cboSISpecBookmarks_SelectedIndexChanged(object sender, EventArgs e) {
        ShowSIValue(cboSISpecBookmarks.SelectedIndex);
    }

    private void cboInchPoundInsulBookmarks_SelectedIndexChanged(object sender, EventArgs e) {
        ShowInchPoundValue(cboInchPoundInsulBookmarks.SelectedIndex);
    }
    
    /// <summary>
    /// The components container is only disposed when this is an explicit Dispose and the container
    /// exists.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control, wires the Load, KeyDown and SelectedIndexChanged handlers, and
    /// suspends layout until all children are added. The bookmark controls start with null
    /// Bookmarks and index -1 until LoadValues replaces them.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookmarkDialog));
        this.mnuMainToolBar = new System.Windows.Forms.ToolStrip();
        this.cmdMainToolClose = new System.Windows.Forms.ToolStripButton();
        this.pnlMain = new System.Windows.Forms.Panel();
        this.Label8 = new System.Windows.Forms.Label();
        this.txtDescription = new System.Windows.Forms.TextBox();
        this.txtAdams = new System.Windows.Forms.TextBox();
        this.Label7 = new System.Windows.Forms.Label();
        this.Label6 = new System.Windows.Forms.Label();
        this.txtDocNo = new System.Windows.Forms.TextBox();
        this.Label5 = new System.Windows.Forms.Label();
        this.txtSource = new System.Windows.Forms.TextBox();
        this.Label4 = new System.Windows.Forms.Label();
        this.txtSectionNo = new System.Windows.Forms.TextBox();
        this.Label3 = new System.Windows.Forms.Label();
        this.txtSection = new System.Windows.Forms.TextBox();
        this.txtReqNo = new System.Windows.Forms.TextBox();
        this.Label2 = new System.Windows.Forms.Label();
        this.Label1 = new System.Windows.Forms.Label();
        this.txtTopic = new System.Windows.Forms.TextBox();
        this.tabValue = new System.Windows.Forms.TabControl();
        this.TabPage3 = new System.Windows.Forms.TabPage();
        this.txtUSPoundsMetersEnd = new System.Windows.Forms.TextBox();
        this.txtUSPoundsMetersBegin = new System.Windows.Forms.TextBox();
        this.Label27 = new System.Windows.Forms.Label();
        this.Label26 = new System.Windows.Forms.Label();
        this.txtUSPipeSizeB = new System.Windows.Forms.TextBox();
        this.txtUSPipeSizeA = new System.Windows.Forms.TextBox();
        this.Label25 = new System.Windows.Forms.Label();
        this.Label24 = new System.Windows.Forms.Label();
        this.txtUSAsmeEndFlags = new System.Windows.Forms.TextBox();
        this.txtUSAsmeEnd = new System.Windows.Forms.TextBox();
        this.txtUSAsmeBegin = new System.Windows.Forms.TextBox();
        this.txtUSFourDigitSpecEndFlags = new System.Windows.Forms.TextBox();
        this.txtUSFourDigitSpecEnd = new System.Windows.Forms.TextBox();
        this.txtUSFourDigitSpecBegin = new System.Windows.Forms.TextBox();
        this.Label23 = new System.Windows.Forms.Label();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.txtInchPoundUnits = new System.Windows.Forms.TextBox();
        this.tabValue2 = new System.Windows.Forms.TabControl();
        this.TabPage1 = new System.Windows.Forms.TabPage();
        this.cboSISpecBookmarks = new LCControls.LCBookmarkControl();
        this.txtSITemp = new System.Windows.Forms.TextBox();
        this.txtSIFourDigitSpecEnd = new System.Windows.Forms.TextBox();
        this.Label22 = new System.Windows.Forms.Label();
        this.txtSINPSA = new System.Windows.Forms.TextBox();
        this.txtSIFourDigitSpecBegin = new System.Windows.Forms.TextBox();
        this.Label21 = new System.Windows.Forms.Label();
        this.txtSIBendRadius = new System.Windows.Forms.TextBox();
        this.Label20 = new System.Windows.Forms.Label();
        this.txtSITitle = new System.Windows.Forms.TextBox();
        this.Label19 = new System.Windows.Forms.Label();
        this.TabPage12 = new System.Windows.Forms.TabPage();
        this.cboInchPoundInsulBookmarks = new LCControls.LCBookmarkControl();
        this.txtInchPoundValues = new System.Windows.Forms.TextBox();
        this.mnuMainToolBar.SuspendLayout();
        this.pnlMain.SuspendLayout();
        this.tabValue.SuspendLayout();
        this.TabPage3.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabValue2.SuspendLayout();
        this.TabPage1.SuspendLayout();
        this.TabPage12.SuspendLayout();
        this.SuspendLayout();
        // 
        // mnuMainToolBar
        // 
        this.mnuMainToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdMainToolClose});
        this.mnuMainToolBar.Location = new System.Drawing.Point(0, 0);
        this.mnuMainToolBar.Name = "mnuMainToolBar";
        this.mnuMainToolBar.Size = new System.Drawing.Size(713, 25);
        this.mnuMainToolBar.TabIndex = 0;
        this.mnuMainToolBar.Text = "ToolStrip1";
        // 
        // cmdMainToolClose
        // 
        this.cmdMainToolClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdMainToolClose.Image")));
        this.cmdMainToolClose.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.cmdMainToolClose.Name = "cmdMainToolClose";
        this.cmdMainToolClose.Size = new System.Drawing.Size(57, 22);
        this.cmdMainToolClose.Text = "Close";
        this.cmdMainToolClose.Click += new System.EventHandler(this.cmdMainToolClose_Click);
        // 
        // pnlMain
        // 
        this.pnlMain.Controls.Add(this.Label8);
        this.pnlMain.Controls.Add(this.txtDescription);
        this.pnlMain.Controls.Add(this.txtAdams);
        this.pnlMain.Controls.Add(this.Label7);
        this.pnlMain.Controls.Add(this.Label6);
        this.pnlMain.Controls.Add(this.txtDocNo);
        this.pnlMain.Controls.Add(this.Label5);
        this.pnlMain.Controls.Add(this.txtSource);
        this.pnlMain.Controls.Add(this.Label4);
        this.pnlMain.Controls.Add(this.txtSectionNo);
        this.pnlMain.Controls.Add(this.Label3);
        this.pnlMain.Controls.Add(this.txtSection);
        this.pnlMain.Controls.Add(this.txtReqNo);
        this.pnlMain.Controls.Add(this.Label2);
        this.pnlMain.Controls.Add(this.Label1);
        this.pnlMain.Controls.Add(this.txtTopic);
        this.pnlMain.Controls.Add(this.tabValue);
        this.pnlMain.Controls.Add(this.tabValue2);
        this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlMain.Location = new System.Drawing.Point(0, 25);
        this.pnlMain.Name = "pnlMain";
        this.pnlMain.Size = new System.Drawing.Size(713, 467);
        this.pnlMain.TabIndex = 1;
        // 
        // Label8
        // 
        this.Label8.AutoSize = true;
        this.Label8.Location = new System.Drawing.Point(14, 277);
        this.Label8.Name = "Label8";
        this.Label8.Size = new System.Drawing.Size(62, 15);
        this.Label8.TabIndex = 19;
        this.Label8.Text = "Description";
        // 
        // txtDescription
        // 
        this.txtDescription.BackColor = System.Drawing.Color.White;
        this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtDescription.Location = new System.Drawing.Point(13, 295);
        this.txtDescription.Multiline = true;
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.ReadOnly = true;
        this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtDescription.Size = new System.Drawing.Size(683, 153);
        this.txtDescription.TabIndex = 18;
        // 
        // txtAdams
        // 
        this.txtAdams.BackColor = System.Drawing.Color.White;
        this.txtAdams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtAdams.Location = new System.Drawing.Point(484, 193);
        this.txtAdams.Name = "txtAdams";
        this.txtAdams.ReadOnly = true;
        this.txtAdams.Size = new System.Drawing.Size(212, 23);
        this.txtAdams.TabIndex = 17;
        // 
        // Label7
        // 
        this.Label7.AutoSize = true;
        this.Label7.Location = new System.Drawing.Point(433, 197);
        this.Label7.Name = "Label7";
        this.Label7.Size = new System.Drawing.Size(26, 15);
        this.Label7.TabIndex = 16;
        this.Label7.Text = "Doc";
        // 
        // Label6
        // 
        this.Label6.AutoSize = true;
        this.Label6.Location = new System.Drawing.Point(433, 175);
        this.Label6.Name = "Label6";
        this.Label6.Size = new System.Drawing.Size(18, 15);
        this.Label6.TabIndex = 15;
        this.Label6.Text = "IP";
        // 
        // txtDocNo
        // 
        this.txtDocNo.BackColor = System.Drawing.Color.White;
        this.txtDocNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtDocNo.Location = new System.Drawing.Point(484, 171);
        this.txtDocNo.Name = "txtDocNo";
        this.txtDocNo.ReadOnly = true;
        this.txtDocNo.Size = new System.Drawing.Size(212, 23);
        this.txtDocNo.TabIndex = 14;
        // 
        // Label5
        // 
        this.Label5.AutoSize = true;
        this.Label5.Location = new System.Drawing.Point(9, 239);
        this.Label5.Name = "Label5";
        this.Label5.Size = new System.Drawing.Size(43, 15);
        this.Label5.TabIndex = 13;
        this.Label5.Text = "Source";
        // 
        // txtSource
        // 
        this.txtSource.BackColor = System.Drawing.Color.White;
        this.txtSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSource.Location = new System.Drawing.Point(107, 237);
        this.txtSource.Name = "txtSource";
        this.txtSource.ReadOnly = true;
        this.txtSource.Size = new System.Drawing.Size(284, 23);
        this.txtSource.TabIndex = 12;
        // 
        // Label4
        // 
        this.Label4.AutoSize = true;
        this.Label4.Location = new System.Drawing.Point(9, 217);
        this.Label4.Name = "Label4";
        this.Label4.Size = new System.Drawing.Size(75, 15);
        this.Label4.TabIndex = 11;
        this.Label4.Text = "Section Title";
        // 
        // txtSectionNo
        // 
        this.txtSectionNo.BackColor = System.Drawing.Color.White;
        this.txtSectionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSectionNo.Location = new System.Drawing.Point(107, 215);
        this.txtSectionNo.Name = "txtSectionNo";
        this.txtSectionNo.ReadOnly = true;
        this.txtSectionNo.Size = new System.Drawing.Size(208, 23);
        this.txtSectionNo.TabIndex = 10;
        // 
        // Label3
        // 
        this.Label3.AutoSize = true;
        this.Label3.Location = new System.Drawing.Point(9, 195);
        this.Label3.Name = "Label3";
        this.Label3.Size = new System.Drawing.Size(39, 15);
        this.Label3.TabIndex = 9;
        this.Label3.Text = "Section";
        // 
        // txtSection
        // 
        this.txtSection.BackColor = System.Drawing.Color.White;
        this.txtSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSection.Location = new System.Drawing.Point(107, 193);
        this.txtSection.Name = "txtSection";
        this.txtSection.ReadOnly = true;
        this.txtSection.Size = new System.Drawing.Size(284, 23);
        this.txtSection.TabIndex = 8;
        // 
        // txtReqNo
        // 
        this.txtReqNo.BackColor = System.Drawing.Color.White;
        this.txtReqNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtReqNo.Location = new System.Drawing.Point(331, 172);
        this.txtReqNo.Name = "txtReqNo";
        this.txtReqNo.ReadOnly = true;
        this.txtReqNo.Size = new System.Drawing.Size(60, 23);
        this.txtReqNo.TabIndex = 7;
        // 
        // Label2
        // 
        this.Label2.AutoSize = true;
        this.Label2.Location = new System.Drawing.Point(316, 175);
        this.Label2.Name = "Label2";
        this.Label2.Size = new System.Drawing.Size(12, 15);
        this.Label2.TabIndex = 6;
        this.Label2.Text = "#";
        // 
        // Label1
        // 
        this.Label1.AutoSize = true;
        this.Label1.Location = new System.Drawing.Point(9, 173);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(88, 15);
        this.Label1.TabIndex = 5;
        this.Label1.Text = "Requirement No";
        // 
        // txtTopic
        // 
        this.txtTopic.BackColor = System.Drawing.Color.White;
        this.txtTopic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtTopic.Location = new System.Drawing.Point(107, 171);
        this.txtTopic.Name = "txtTopic";
        this.txtTopic.ReadOnly = true;
        this.txtTopic.Size = new System.Drawing.Size(208, 23);
        this.txtTopic.TabIndex = 4;
        // 
        // tabValue
        // 
        this.tabValue.Controls.Add(this.TabPage3);
        this.tabValue.Controls.Add(this.tabPage2);
        this.tabValue.Location = new System.Drawing.Point(419, 0);
        this.tabValue.Name = "tabValue";
        this.tabValue.SelectedIndex = 0;
        this.tabValue.Size = new System.Drawing.Size(282, 162);
        this.tabValue.TabIndex = 1;
        // 
        // TabPage3
        // 
        this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
        this.TabPage3.Controls.Add(this.txtUSPoundsMetersEnd);
        this.TabPage3.Controls.Add(this.txtUSPoundsMetersBegin);
        this.TabPage3.Controls.Add(this.Label27);
        this.TabPage3.Controls.Add(this.Label26);
        this.TabPage3.Controls.Add(this.txtUSPipeSizeB);
        this.TabPage3.Controls.Add(this.txtUSPipeSizeA);
        this.TabPage3.Controls.Add(this.Label25);
        this.TabPage3.Controls.Add(this.Label24);
        this.TabPage3.Controls.Add(this.txtUSAsmeEndFlags);
        this.TabPage3.Controls.Add(this.txtUSAsmeEnd);
        this.TabPage3.Controls.Add(this.txtUSAsmeBegin);
        this.TabPage3.Controls.Add(this.txtUSFourDigitSpecEndFlags);
        this.TabPage3.Controls.Add(this.txtUSFourDigitSpecEnd);
        this.TabPage3.Controls.Add(this.txtUSFourDigitSpecBegin);
        this.TabPage3.Controls.Add(this.Label23);
        this.TabPage3.Location = new System.Drawing.Point(4, 24);
        this.TabPage3.Name = "TabPage3";
        this.TabPage3.Padding = new System.Windows.Forms.Padding(3);
        this.TabPage3.Size = new System.Drawing.Size(274, 134);
        this.TabPage3.TabIndex = 0;
        this.TabPage3.Text = "US Values";
        // 
        // txtUSPoundsMetersEnd
        // 
        this.txtUSPoundsMetersEnd.BackColor = System.Drawing.Color.White;
        this.txtUSPoundsMetersEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSPoundsMetersEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSPoundsMetersEnd.Location = new System.Drawing.Point(61, 97);
        this.txtUSPoundsMetersEnd.Name = "txtUSPoundsMetersEnd";
        this.txtUSPoundsMetersEnd.ReadOnly = true;
        this.txtUSPoundsMetersEnd.Size = new System.Drawing.Size(197, 23);
        this.txtUSPoundsMetersEnd.TabIndex = 15;
        // 
        // txtUSPoundsMetersBegin
        // 
        this.txtUSPoundsMetersBegin.BackColor = System.Drawing.Color.White;
        this.txtUSPoundsMetersBegin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSPoundsMetersBegin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSPoundsMetersBegin.Location = new System.Drawing.Point(61, 75);
        this.txtUSPoundsMetersBegin.Name = "txtUSPoundsMetersBegin";
        this.txtUSPoundsMetersBegin.ReadOnly = true;
        this.txtUSPoundsMetersBegin.Size = new System.Drawing.Size(197, 23);
        this.txtUSPoundsMetersBegin.TabIndex = 14;
        // 
        // Label27
        // 
        this.Label27.AutoSize = true;
        this.Label27.Location = new System.Drawing.Point(9, 99);
        this.Label27.Name = "Label27";
        this.Label27.Size = new System.Drawing.Size(40, 15);
        this.Label27.TabIndex = 13;
        this.Label27.Text = "Meters";
        // 
        // Label26
        // 
        this.Label26.AutoSize = true;
        this.Label26.Location = new System.Drawing.Point(9, 77);
        this.Label26.Name = "Label26";
        this.Label26.Size = new System.Drawing.Size(41, 15);
        this.Label26.TabIndex = 12;
        this.Label26.Text = "Pounds";
        // 
        // txtUSPipeSizeB
        // 
        this.txtUSPipeSizeB.BackColor = System.Drawing.Color.White;
        this.txtUSPipeSizeB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSPipeSizeB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSPipeSizeB.Location = new System.Drawing.Point(108, 53);
        this.txtUSPipeSizeB.Name = "txtUSPipeSizeB";
        this.txtUSPipeSizeB.ReadOnly = true;
        this.txtUSPipeSizeB.Size = new System.Drawing.Size(150, 23);
        this.txtUSPipeSizeB.TabIndex = 11;
        // 
        // txtUSPipeSizeA
        // 
        this.txtUSPipeSizeA.BackColor = System.Drawing.Color.White;
        this.txtUSPipeSizeA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSPipeSizeA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSPipeSizeA.Location = new System.Drawing.Point(61, 53);
        this.txtUSPipeSizeA.Name = "txtUSPipeSizeA";
        this.txtUSPipeSizeA.ReadOnly = true;
        this.txtUSPipeSizeA.Size = new System.Drawing.Size(49, 23);
        this.txtUSPipeSizeA.TabIndex = 10;
        // 
        // Label25
        // 
        this.Label25.AutoSize = true;
        this.Label25.Location = new System.Drawing.Point(9, 55);
        this.Label25.Name = "Label25";
        this.Label25.Size = new System.Drawing.Size(38, 15);
        this.Label25.TabIndex = 9;
        this.Label25.Text = "NPS-A";
        // 
        // Label24
        // 
        this.Label24.AutoSize = true;
        this.Label24.Location = new System.Drawing.Point(9, 33);
        this.Label24.Name = "Label24";
        this.Label24.Size = new System.Drawing.Size(25, 15);
        this.Label24.TabIndex = 8;
        this.Label24.Text = "CWS";
        // 
        // txtUSAsmeEndFlags
        // 
        this.txtUSAsmeEndFlags.BackColor = System.Drawing.Color.White;
        this.txtUSAsmeEndFlags.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSAsmeEndFlags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSAsmeEndFlags.Location = new System.Drawing.Point(220, 31);
        this.txtUSAsmeEndFlags.Name = "txtUSAsmeEndFlags";
        this.txtUSAsmeEndFlags.ReadOnly = true;
        this.txtUSAsmeEndFlags.Size = new System.Drawing.Size(38, 23);
        this.txtUSAsmeEndFlags.TabIndex = 7;
        // 
        // txtUSAsmeEnd
        // 
        this.txtUSAsmeEnd.BackColor = System.Drawing.Color.White;
        this.txtUSAsmeEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSAsmeEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSAsmeEnd.Location = new System.Drawing.Point(108, 31);
        this.txtUSAsmeEnd.Name = "txtUSAsmeEnd";
        this.txtUSAsmeEnd.ReadOnly = true;
        this.txtUSAsmeEnd.Size = new System.Drawing.Size(113, 23);
        this.txtUSAsmeEnd.TabIndex = 6;
        // 
        // txtUSAsmeBegin
        // 
        this.txtUSAsmeBegin.BackColor = System.Drawing.Color.White;
        this.txtUSAsmeBegin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSAsmeBegin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSAsmeBegin.Location = new System.Drawing.Point(61, 31);
        this.txtUSAsmeBegin.Name = "txtUSAsmeBegin";
        this.txtUSAsmeBegin.ReadOnly = true;
        this.txtUSAsmeBegin.Size = new System.Drawing.Size(49, 23);
        this.txtUSAsmeBegin.TabIndex = 5;
        // 
        // txtUSFourDigitSpecEndFlags
        // 
        this.txtUSFourDigitSpecEndFlags.BackColor = System.Drawing.Color.White;
        this.txtUSFourDigitSpecEndFlags.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSFourDigitSpecEndFlags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSFourDigitSpecEndFlags.Location = new System.Drawing.Point(220, 9);
        this.txtUSFourDigitSpecEndFlags.Name = "txtUSFourDigitSpecEndFlags";
        this.txtUSFourDigitSpecEndFlags.ReadOnly = true;
        this.txtUSFourDigitSpecEndFlags.Size = new System.Drawing.Size(38, 23);
        this.txtUSFourDigitSpecEndFlags.TabIndex = 4;
        // 
        // txtUSFourDigitSpecEnd
        // 
        this.txtUSFourDigitSpecEnd.BackColor = System.Drawing.Color.White;
        this.txtUSFourDigitSpecEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSFourDigitSpecEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSFourDigitSpecEnd.Location = new System.Drawing.Point(108, 9);
        this.txtUSFourDigitSpecEnd.Name = "txtUSFourDigitSpecEnd";
        this.txtUSFourDigitSpecEnd.ReadOnly = true;
        this.txtUSFourDigitSpecEnd.Size = new System.Drawing.Size(113, 23);
        this.txtUSFourDigitSpecEnd.TabIndex = 3;
        // 
        // txtUSFourDigitSpecBegin
        // 
        this.txtUSFourDigitSpecBegin.BackColor = System.Drawing.Color.White;
        this.txtUSFourDigitSpecBegin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUSFourDigitSpecBegin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtUSFourDigitSpecBegin.Location = new System.Drawing.Point(61, 9);
        this.txtUSFourDigitSpecBegin.Name = "txtUSFourDigitSpecBegin";
        this.txtUSFourDigitSpecBegin.ReadOnly = true;
        this.txtUSFourDigitSpecBegin.Size = new System.Drawing.Size(49, 23);
        this.txtUSFourDigitSpecBegin.TabIndex = 2;
        // 
        // Label23
        // 
        this.Label23.AutoSize = true;
        this.Label23.Location = new System.Drawing.Point(9, 12);
        this.Label23.Name = "Label23";
        this.Label23.Size = new System.Drawing.Size(24, 15);
        this.Label23.TabIndex = 1;
        this.Label23.Text = "ISIS";
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage2.Controls.Add(this.txtInchPoundUnits);
        this.tabPage2.Location = new System.Drawing.Point(4, 24);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(274, 134);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Inch-Pound Units";
        // 
        // txtInchPoundUnits
        // 
        this.txtInchPoundUnits.BackColor = System.Drawing.Color.White;
        this.txtInchPoundUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtInchPoundUnits.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtInchPoundUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f);
        this.txtInchPoundUnits.Location = new System.Drawing.Point(3, 3);
        this.txtInchPoundUnits.Multiline = true;
        this.txtInchPoundUnits.Name = "txtInchPoundUnits";
        this.txtInchPoundUnits.ReadOnly = true;
        this.txtInchPoundUnits.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtInchPoundUnits.Size = new System.Drawing.Size(268, 128);
        this.txtInchPoundUnits.TabIndex = 4;
        // 
        // tabValue2
        // 
        this.tabValue2.Controls.Add(this.TabPage1);
        this.tabValue2.Controls.Add(this.TabPage12);
        this.tabValue2.Location = new System.Drawing.Point(0, 0);
        this.tabValue2.Name = "tabValue2";
        this.tabValue2.SelectedIndex = 0;
        this.tabValue2.Size = new System.Drawing.Size(412, 162);
        this.tabValue2.TabIndex = 0;
        // 
        // TabPage1
        // 
        this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.TabPage1.Controls.Add(this.cboSISpecBookmarks);
        this.TabPage1.Controls.Add(this.txtSITemp);
        this.TabPage1.Controls.Add(this.txtSIFourDigitSpecEnd);
        this.TabPage1.Controls.Add(this.Label22);
        this.TabPage1.Controls.Add(this.txtSINPSA);
        this.TabPage1.Controls.Add(this.txtSIFourDigitSpecBegin);
        this.TabPage1.Controls.Add(this.Label21);
        this.TabPage1.Controls.Add(this.txtSIBendRadius);
        this.TabPage1.Controls.Add(this.Label20);
        this.TabPage1.Controls.Add(this.txtSITitle);
        this.TabPage1.Controls.Add(this.Label19);
        this.TabPage1.Location = new System.Drawing.Point(4, 24);
        this.TabPage1.Name = "TabPage1";
        this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.TabPage1.Size = new System.Drawing.Size(404, 134);
        this.TabPage1.TabIndex = 0;
        this.TabPage1.Text = "SI Values";
        // 
        // cboSISpecBookmarks
        // 
        this.cboSISpecBookmarks.BookmarkHeight = 18;
        this.cboSISpecBookmarks.Bookmarks = null;
        this.cboSISpecBookmarks.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
        this.cboSISpecBookmarks.Location = new System.Drawing.Point(61, 103);
        this.cboSISpecBookmarks.Name = "cboSISpecBookmarks";
        this.cboSISpecBookmarks.SelectedIndex = -1;
        this.cboSISpecBookmarks.Size = new System.Drawing.Size(327, 24);
        this.cboSISpecBookmarks.TabIndex = 10;
        this.cboSISpecBookmarks.SelectedIndexChanged += new System.EventHandler(this.cboSISpecBookmarks_SelectedIndexChanged);
        // 
        // txtSITemp
        // 
        this.txtSITemp.BackColor = System.Drawing.Color.White;
        this.txtSITemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSITemp.Location = new System.Drawing.Point(316, 75);
        this.txtSITemp.Name = "txtSITemp";
        this.txtSITemp.ReadOnly = true;
        this.txtSITemp.Size = new System.Drawing.Size(71, 23);
        this.txtSITemp.TabIndex = 9;
        // 
        // txtSIFourDigitSpecEnd
        // 
        this.txtSIFourDigitSpecEnd.BackColor = System.Drawing.Color.White;
        this.txtSIFourDigitSpecEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSIFourDigitSpecEnd.Location = new System.Drawing.Point(61, 75);
        this.txtSIFourDigitSpecEnd.Name = "txtSIFourDigitSpecEnd";
        this.txtSIFourDigitSpecEnd.ReadOnly = true;
        this.txtSIFourDigitSpecEnd.Size = new System.Drawing.Size(256, 23);
        this.txtSIFourDigitSpecEnd.TabIndex = 8;
        // 
        // Label22
        // 
        this.Label22.AutoSize = true;
        this.Label22.Location = new System.Drawing.Point(9, 77);
        this.Label22.Name = "Label22";
        this.Label22.Size = new System.Drawing.Size(27, 15);
        this.Label22.TabIndex = 7;
        this.Label22.Text = "End";
        // 
        // txtSINPSA
        // 
        this.txtSINPSA.BackColor = System.Drawing.Color.White;
        this.txtSINPSA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSINPSA.Location = new System.Drawing.Point(133, 53);
        this.txtSINPSA.Name = "txtSINPSA";
        this.txtSINPSA.ReadOnly = true;
        this.txtSINPSA.Size = new System.Drawing.Size(254, 23);
        this.txtSINPSA.TabIndex = 6;
        // 
        // txtSIFourDigitSpecBegin
        // 
        this.txtSIFourDigitSpecBegin.BackColor = System.Drawing.Color.White;
        this.txtSIFourDigitSpecBegin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSIFourDigitSpecBegin.Location = new System.Drawing.Point(61, 53);
        this.txtSIFourDigitSpecBegin.Name = "txtSIFourDigitSpecBegin";
        this.txtSIFourDigitSpecBegin.ReadOnly = true;
        this.txtSIFourDigitSpecBegin.Size = new System.Drawing.Size(73, 23);
        this.txtSIFourDigitSpecBegin.TabIndex = 5;
        // 
        // Label21
        // 
        this.Label21.AutoSize = true;
        this.Label21.Location = new System.Drawing.Point(9, 55);
        this.Label21.Name = "Label21";
        this.Label21.Size = new System.Drawing.Size(37, 15);
        this.Label21.TabIndex = 4;
        this.Label21.Text = "NPS-A";
        // 
        // txtSIBendRadius
        // 
        this.txtSIBendRadius.BackColor = System.Drawing.Color.White;
        this.txtSIBendRadius.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSIBendRadius.Location = new System.Drawing.Point(61, 31);
        this.txtSIBendRadius.Name = "txtSIBendRadius";
        this.txtSIBendRadius.ReadOnly = true;
        this.txtSIBendRadius.Size = new System.Drawing.Size(326, 23);
        this.txtSIBendRadius.TabIndex = 3;
        // 
        // Label20
        // 
        this.Label20.AutoSize = true;
        this.Label20.Location = new System.Drawing.Point(9, 33);
        this.Label20.Name = "Label20";
        this.Label20.Size = new System.Drawing.Size(33, 15);
        this.Label20.TabIndex = 2;
        this.Label20.Text = "Radius";
        // 
        // txtSITitle
        // 
        this.txtSITitle.BackColor = System.Drawing.Color.White;
        this.txtSITitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtSITitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold);
        this.txtSITitle.Location = new System.Drawing.Point(61, 9);
        this.txtSITitle.Name = "txtSITitle";
        this.txtSITitle.ReadOnly = true;
        this.txtSITitle.Size = new System.Drawing.Size(326, 23);
        this.txtSITitle.TabIndex = 1;
        // 
        // Label19
        // 
        this.Label19.AutoSize = true;
        this.Label19.Location = new System.Drawing.Point(9, 12);
        this.Label19.Name = "Label19";
        this.Label19.Size = new System.Drawing.Size(39, 15);
        this.Label19.TabIndex = 0;
        this.Label19.Text = "Section";
        // 
        // TabPage12
        // 
        this.TabPage12.BackColor = System.Drawing.SystemColors.Control;
        this.TabPage12.Controls.Add(this.cboInchPoundInsulBookmarks);
        this.TabPage12.Controls.Add(this.txtInchPoundValues);
        this.TabPage12.Location = new System.Drawing.Point(4, 24);
        this.TabPage12.Name = "TabPage12";
        this.TabPage12.Padding = new System.Windows.Forms.Padding(3);
        this.TabPage12.Size = new System.Drawing.Size(404, 134);
        this.TabPage12.TabIndex = 1;
        this.TabPage12.Text = "Inch-Pound Values";
        // 
        // cboInchPoundInsulBookmarks
        // 
        this.cboInchPoundInsulBookmarks.BookmarkHeight = 18;
        this.cboInchPoundInsulBookmarks.Bookmarks = null;
        this.cboInchPoundInsulBookmarks.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
        this.cboInchPoundInsulBookmarks.Location = new System.Drawing.Point(9, 103);
        this.cboInchPoundInsulBookmarks.Name = "cboInchPoundInsulBookmarks";
        this.cboInchPoundInsulBookmarks.SelectedIndex = -1;
        this.cboInchPoundInsulBookmarks.Size = new System.Drawing.Size(378, 24);
        this.cboInchPoundInsulBookmarks.TabIndex = 11;
        this.cboInchPoundInsulBookmarks.SelectedIndexChanged += new System.EventHandler(this.cboInchPoundInsulBookmarks_SelectedIndexChanged);
        // 
        // txtInchPoundValues
        // 
        this.txtInchPoundValues.BackColor = System.Drawing.Color.White;
        this.txtInchPoundValues.Location = new System.Drawing.Point(9, 14);
        this.txtInchPoundValues.Multiline = true;
        this.txtInchPoundValues.Name = "txtInchPoundValues";
        this.txtInchPoundValues.ReadOnly = true;
        this.txtInchPoundValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtInchPoundValues.Size = new System.Drawing.Size(377, 84);
        this.txtInchPoundValues.TabIndex = 0;
        // 
        // frmViewSelectedRow
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(713, 492);
        this.Controls.Add(this.pnlMain);
        this.Controls.Add(this.mnuMainToolBar);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmViewSelectedRow";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "LCS3_View - View Specification";
        this.Load += new System.EventHandler(this.BookmarkDialog_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BookmarkDialog_KeyDown);
        this.mnuMainToolBar.ResumeLayout(false);
        this.mnuMainToolBar.PerformLayout();
        this.pnlMain.ResumeLayout(false);
        this.pnlMain.PerformLayout();
        this.tabValue.ResumeLayout(false);
        this.TabPage3.ResumeLayout(false);
        this.TabPage3.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        this.tabValue2.ResumeLayout(false);
        this.TabPage1.ResumeLayout(false);
        this.TabPage1.PerformLayout();
        this.TabPage12.ResumeLayout(false);
        this.TabPage12.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
