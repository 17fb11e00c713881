/*
 * Shows one AgendaDetails object in a modal dialog whose controls are all display-only, with the
 * layout built in code by InitializeComponent. The caller stores the object with SetDetails before
 * showing the form. The Load handler then runs ShowDetails, which copies each value into its text
 * box or check box. Text boxes are ReadOnly, and the check-box Click handlers undo every toggle,
 * so the user can look but not edit. The toolbar button, Enter and Escape all end the dialog the
 * same way, by assigning DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

sealed class DetailsDialog : Form
{
    /// <summary>
    /// Container for non-control components; Dispose releases it only when it is not null.
    /// </summary>
    IContainer components;
    ToolStrip toolStripEditor;
    ToolStripButton buttonOk;
    Panel panel1;
    Label labelCmdType;
    TextBox textBoxCmdType;
    TextBox textBoxSend;
    Label labelSend;
    TextBox textBoxMediaId;
    Label labelMediaId;
    TextBox textBoxContent;
    Label labelContentType;
    TextBox textBoxPackType;
    Label labelPackType;
    Panel panel2;
    Bevel.BevelControl panel3;
    TextBox textBoxQueryId;
    Label labelQueryId;
    GroupBox groupBox;
    Label labelTo2;
    TextBox textBoxEnd2;
    Label labelFrom2;
    TextBox textBoxBegin2;
    TextBox textBoxEnd1;
    Label labelTo1;
    TextBox textBoxBegin1;
    Label labelFrom1;
    TextBox textBoxDate;
    Label labelTime;
    CheckBox checkBoxIncLeftover;
    TextBox textBoxDescription;
    Label labelDescription;
    TextBox textBoxOriginSend;
    TextBox textBoxOriginSendBank;
    TextBox textBoxOriginContent;
    TextBox textBoxOriginPackType;
    TextBox textBoxOriginPerson;
    TextBox textBoxOriginMediaId;
    TextBox textBoxCrc;
    Label labelCrc;
    CheckBox checkBoxWithFile;
    /// <summary>
    /// The object supplied through SetDetails; ShowDetails reads every displayed value from it when
    /// the form loads.
    /// </summary>
    AgendaDetails details;

    public DetailsDialog ()
    {
        InitializeComponent ();
    }

    /// <summary>
    /// Returns the stored object as it was set, so the caller can read it back after the dialog
    /// closes.
    /// </summary>
    public AgendaDetails GetDetails ()
    {
        return details;
    }

    /// <summary>
    /// Must be called before the form is shown, because ShowDetails reads from this object during
    /// Load and nothing refreshes the controls afterwards.
    /// </summary>
    public void SetDetails (AgendaDetails value)
    {
        details = value;
    }

    /// <summary>
    /// Copies each AgendaDetails value into one control, one call per field. It runs once, from the
    /// Load handler, so later changes to the object do not reach the screen.
    /// </summary>
    void ShowDetails ()
    {
        // Each line calls GetDetails again rather than caching, so every value comes from whatever
        // object is stored at the moment Load runs.
        textBoxCmdType.Text = GetDetails ().Code ();
        textBoxQueryId.Text = GetDetails ().Title ();
        textBoxPackType.Text = GetDetails ().Subject ();
        textBoxContent.Text = GetDetails ().Status ();
        textBoxMediaId.Text = GetDetails ().Owner ();
        textBoxSend.Text = GetDetails ().Reference ();
        textBoxOriginPerson.Text = GetDetails ().Category ();
        textBoxOriginPackType.Text = GetDetails ().Remarks ();
        textBoxOriginContent.Text = GetDetails ().Description ();
        textBoxOriginSendBank.Text = GetDetails ().Phase ();
        textBoxOriginMediaId.Text = GetDetails ().Stage ();
        textBoxOriginSend.Text = GetDetails ().Room ();
        textBoxBegin1.Text = GetDetails ().StartDate ();
        textBoxEnd1.Text = GetDetails ().EndDate ();
        textBoxBegin2.Text = GetDetails ().LastDate ();
        textBoxEnd2.Text = GetDetails ().ExecutionDate ();
        textBoxCrc.Text = GetDetails ().Actions ();
        // The same flag drives two controls: the text box is shown only when the flag is true, and
        // the check box mirrors it.
        textBoxCrc.Visible = GetDetails ().IsPublished ();
        checkBoxIncLeftover.Checked = GetDetails ().IsPublished ();
        textBoxDate.Text = GetDetails ().Minutes ();
        textBoxDescription.Text = GetDetails ().Attendees ();
        // The check boxes are set in code here; the Click handlers below stop the user from
        // changing them afterwards.
        checkBoxWithFile.Checked = GetDetails ().IsConfirmed ();
    }

    /// <summary>
    /// Handles the toolbar button. KeyDown also reaches it through PerformClick, so every way of
    /// leaving the dialog goes through CloseDialog.
    /// </summary>
    void buttonOk_Click (object sender, EventArgs e)
    {
        CloseDialog ();
    }

    void CloseDialog ()
    {
        // Assigning DialogResult on a modally shown form closes it, and ShowDialog returns Cancel
        // to the caller.
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Runs after InitializeComponent has created the controls, so ShowDetails can fill them
    /// safely.
    /// </summary>
    void DetailsDialog_Load (object sender, EventArgs e)
    {
        ShowDetails ();
    }

    /// <summary>
    /// Receives keys before the focused control because KeyPreview is set to true in
    /// InitializeComponent; without that, the read-only text box holding focus would take Enter and
    /// Escape.
    /// </summary>
    void DetailsDialog_KeyDown (object sender, KeyEventArgs e)
    {
        // Enter and Escape both route through the button's click handler, so they close the dialog
        // exactly as a mouse click does.
        if (e.KeyCode == Keys.Return)
            buttonOk.PerformClick ();
        if (e.KeyCode == Keys.Escape)
            buttonOk.PerformClick ();
    }

    /// <summary>
    /// With AutoCheck left at its default, CheckBox has already flipped Checked before it raises
    /// Click. Flipping it back here restores the state set by ShowDetails, so the box acts as
    /// read-only while still looking enabled.
    /// </summary>
    void checkBoxIncLeftover_Click (object sender, EventArgs e)
    {
        // Example: ShowDetails sets true, a click flips it to false, and this line sets it back to
        // true.
        checkBoxIncLeftover.Checked = !checkBoxIncLeftover.Checked;
    }

    /// <summary>
    /// Same undo-the-toggle technique as checkBoxIncLeftover_Click, keeping the value set by
    /// ShowDetails.
    /// </summary>
    void checkBoxWithFile_Click (object sender, EventArgs e)
    {
        checkBoxWithFile.Checked = !checkBoxWithFile.Checked;
    }

    /// <summary>
    /// Usual Form disposal: the component container is released only for an explicit Dispose call
    /// (disposing true), then the base class disposes the child controls.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
        if (disposing && components != null)
            components.Dispose ();
        base.Dispose (disposing);
    }

    /// <summary>
    /// Builds every control, sets its position, size and text, and wires the event handlers. Any
    /// control added here that ShowDetails uses must be created before Load fires.
    /// </summary>
    void InitializeComponent ()
    {
        // Reads the button image and the form icon from the resources embedded for this form type.
        ComponentResourceManager comp = new ComponentResourceManager (typeof (DetailsDialog));
        toolStripEditor = new ToolStrip ();
        buttonOk = new ToolStripButton ();
        panel1 = new Panel ();
        textBoxCrc = new TextBox ();
        labelCrc = new Label ();
        textBoxDescription = new TextBox ();
        labelDescription = new Label ();
        textBoxDate = new TextBox ();
        labelTime = new Label ();
        checkBoxIncLeftover = new CheckBox ();
        groupBox = new GroupBox ();
        labelTo2 = new Label ();
        textBoxEnd2 = new TextBox ();
        labelFrom2 = new Label ();
        textBoxBegin2 = new TextBox ();
        textBoxEnd1 = new TextBox ();
        labelTo1 = new Label ();
        textBoxBegin1 = new TextBox ();
        labelFrom1 = new Label ();
        textBoxSend = new TextBox ();
        labelSend = new Label ();
        textBoxMediaId = new TextBox ();
        labelMediaId = new Label ();
        textBoxContent = new TextBox ();
        labelContentType = new Label ();
        textBoxPackType = new TextBox ();
        labelPackType = new Label ();
        panel2 = new Panel ();
        checkBoxWithFile = new CheckBox ();
        textBoxOriginMediaId = new TextBox ();
        textBoxOriginSend = new TextBox ();
        textBoxOriginSendBank = new TextBox ();
        textBoxOriginContent = new TextBox ();
        textBoxOriginPackType = new TextBox ();
        textBoxOriginPerson = new TextBox ();
        panel3 = new Bevel.BevelControl ();
        textBoxQueryId = new TextBox ();
        labelQueryId = new Label ();
        textBoxCmdType = new TextBox ();
        labelCmdType = new Label ();
        // Layout is suspended on each container while children are added and sized, then resumed
        // in the same nesting at the end, so the layout runs once instead of after every change.
        toolStripEditor.SuspendLayout ();
        panel1.SuspendLayout ();
        groupBox.SuspendLayout ();
        panel2.SuspendLayout ();
        this.SuspendLayout ();
        // The strip holds only the single button that closes the dialog.
        toolStripEditor.Items.AddRange (new ToolStripItem[] {
            buttonOk
        });
        toolStripEditor.Location = new Point (0, 0);
        toolStripEditor.Name = "toolStripEditor";
        // The strip is 25 pixels high, which is why panel1 begins at y 25 and is 471 high in a
        // 496-pixel client area.
        toolStripEditor.Size = new Size (804, 25);
        toolStripEditor.TabIndex = 1;
        toolStripEditor.Text = "toolStrip1";
        // Magenta pixels in this image are drawn as transparent.
        buttonOk.Image = ((Image)(comp.GetObject ("buttonOk.Image")));
        buttonOk.ImageTransparentColor = Color.Magenta;
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size (57, 22);
        buttonOk.Text = "确定(&O)";
        buttonOk.Click += new EventHandler (buttonOk_Click);
        // Controls are added to panel1 in reverse visual order; each add puts the control at the
        // end of the collection, which affects z-order but not the absolute positions set below.
        panel1.Controls.Add (textBoxCrc);
        panel1.Controls.Add (labelCrc);
        panel1.Controls.Add (textBoxDescription);
        panel1.Controls.Add (labelDescription);
        panel1.Controls.Add (textBoxDate);
        panel1.Controls.Add (labelTime);
        panel1.Controls.Add (checkBoxIncLeftover);
        panel1.Controls.Add (groupBox);
        panel1.Controls.Add (textBoxSend);
        panel1.Controls.Add (labelSend);
        panel1.Controls.Add (textBoxMediaId);
        panel1.Controls.Add (labelMediaId);
        panel1.Controls.Add (textBoxContent);
        panel1.Controls.Add (labelContentType);
        panel1.Controls.Add (textBoxPackType);
        panel1.Controls.Add (labelPackType);
        panel1.Controls.Add (panel2);
        panel1.Controls.Add (textBoxQueryId);
        panel1.Controls.Add (labelQueryId);
        panel1.Controls.Add (textBoxCmdType);
        panel1.Controls.Add (labelCmdType);
        // Fill docking makes panel1 take whatever space the docked tool strip leaves, so the
        // Location and Size below are replaced at layout time.
        panel1.Dock = DockStyle.Fill;
        panel1.Location = new Point (0, 25);
        panel1.Name = "panel1";
        panel1.Size = new Size (804, 471);
        panel1.TabIndex = 2;
        textBoxCrc.BackColor = Color.White;
        textBoxCrc.BorderStyle = BorderStyle.FixedSingle;
        textBoxCrc.Font = new Font ("宋体", 9F);
        textBoxCrc.Location = new Point (560, 163);
        textBoxCrc.Name = "textBoxCrc";
        // Every data text box is ReadOnly with a white background, so it stays selectable and
        // copyable but cannot be edited, and it does not show the grey read-only look.
        textBoxCrc.ReadOnly = true;
        textBoxCrc.Size = new Size (79, 23);
        textBoxCrc.TabIndex = 21;
        labelCrc.AutoSize = true;
        labelCrc.Location = new Point (510, 165);
        labelCrc.Name = "labelCrc";
        labelCrc.Size = new Size (44, 15);
        labelCrc.TabIndex = 20;
        labelCrc.Text = "校验值";
        textBoxDescription.BackColor = Color.White;
        textBoxDescription.BorderStyle = BorderStyle.FixedSingle;
        textBoxDescription.Font = new Font ("宋体", 9F);
        textBoxDescription.Location = new Point (9, 247);
        // The one multiline box, 784 wide (804 client width minus a 9-pixel left margin and about
        // 11 on the right), with both scroll bars for long text.
        textBoxDescription.Multiline = true;
        textBoxDescription.Name = "textBoxDescription";
        textBoxDescription.ReadOnly = true;
        textBoxDescription.ScrollBars = ScrollBars.Both;
        textBoxDescription.Size = new Size (784, 206);
        textBoxDescription.TabIndex = 19;
        labelDescription.AutoSize = true;
        labelDescription.Location = new Point (9, 228);
        labelDescription.Name = "labelDescription";
        labelDescription.Size = new Size (62, 15);
        labelDescription.TabIndex = 18;
        labelDescription.Text = "文件描述";
        textBoxDate.BackColor = Color.White;
        textBoxDate.BorderStyle = BorderStyle.FixedSingle;
        textBoxDate.Font = new Font ("宋体", 9F);
        textBoxDate.Location = new Point (510, 185);
        textBoxDate.Name = "textBoxDate";
        textBoxDate.ReadOnly = true;
        textBoxDate.Size = new Size (129, 23);
        textBoxDate.TabIndex = 17;
        labelTime.AutoSize = true;
        labelTime.Location = new Point (432, 187);
        labelTime.Name = "labelTime";
        labelTime.Size = new Size (66, 15);
        labelTime.TabIndex = 16;
        labelTime.Text = "命令处理时间";
        checkBoxIncLeftover.AutoSize = true;
        checkBoxIncLeftover.Location = new Point (434, 164);
        checkBoxIncLeftover.Name = "checkBoxIncLeftover";
        checkBoxIncLeftover.Size = new Size (60, 19);
        checkBoxIncLeftover.TabIndex = 15;
        checkBoxIncLeftover.Text = "余额数据";
        checkBoxIncLeftover.UseVisualStyleBackColor = true;
        // Wires the click-undo handler that keeps this box at the value ShowDetails set.
        checkBoxIncLeftover.Click += new EventHandler (checkBoxIncLeftover_Click);
        groupBox.Controls.Add (labelTo2);
        groupBox.Controls.Add (textBoxEnd2);
        groupBox.Controls.Add (labelFrom2);
        groupBox.Controls.Add (textBoxBegin2);
        groupBox.Controls.Add (textBoxEnd1);
        groupBox.Controls.Add (labelTo1);
        groupBox.Controls.Add (textBoxBegin1);
        groupBox.Controls.Add (labelFrom1);
        // The group holds two rows of begin/end boxes: row 1 at y 14 and row 2 at y 36, with begin
        // at x 129 and end at x 331.
        groupBox.Location = new Point (9, 149);
        groupBox.Name = "groupBox";
        groupBox.Size = new Size (418, 65);
        groupBox.TabIndex = 14;
        groupBox.TabStop = false;
        groupBox.Text = "文件包序号区间";
        labelTo2.AutoSize = true;
        labelTo2.Location = new Point (216, 38);
        labelTo2.Name = "labelTo2";
        labelTo2.Size = new Size (47, 15);
        labelTo2.TabIndex = 19;
        labelTo2.Text = "至第 2";
        textBoxEnd2.BackColor = Color.White;
        textBoxEnd2.BorderStyle = BorderStyle.FixedSingle;
        textBoxEnd2.Font = new Font ("宋体", 9F);
        textBoxEnd2.Location = new Point (331, 36);
        textBoxEnd2.Name = "textBoxEnd2";
        textBoxEnd2.ReadOnly = true;
        textBoxEnd2.Size = new Size (79, 23);
        textBoxEnd2.TabIndex = 17;
        labelFrom2.AutoSize = true;
        labelFrom2.Location = new Point (9, 38);
        labelFrom2.Name = "labelFrom2";
        labelFrom2.Size = new Size (52, 15);
        labelFrom2.TabIndex = 18;
        labelFrom2.Text = "起始第 2";
        textBoxBegin2.BackColor = Color.White;
        textBoxBegin2.BorderStyle = BorderStyle.FixedSingle;
        textBoxBegin2.Font = new Font ("宋体", 9F);
        textBoxBegin2.Location = new Point (129, 36);
        textBoxBegin2.Name = "textBoxBegin2";
        textBoxBegin2.ReadOnly = true;
        textBoxBegin2.Size = new Size (79, 23);
        textBoxBegin2.TabIndex = 17;
        textBoxEnd1.BackColor = Color.White;
        textBoxEnd1.BorderStyle = BorderStyle.FixedSingle;
        textBoxEnd1.Font = new Font ("宋体", 9F);
        textBoxEnd1.Location = new Point (331, 14);
        textBoxEnd1.Name = "textBoxEnd1";
        textBoxEnd1.ReadOnly = true;
        textBoxEnd1.Size = new Size (79, 23);
        textBoxEnd1.TabIndex = 16;
        labelTo1.AutoSize = true;
        labelTo1.Location = new Point (216, 16);
        labelTo1.Name = "labelTo1";
        labelTo1.Size = new Size (105, 15);
        labelTo1.TabIndex = 15;
        labelTo1.Text = "至第 1 个文件包";
        textBoxBegin1.BackColor = Color.White;
        textBoxBegin1.BorderStyle = BorderStyle.FixedSingle;
        textBoxBegin1.Font = new Font ("宋体", 9F);
        textBoxBegin1.Location = new Point (129, 14);
        textBoxBegin1.Name = "textBoxBegin1";
        textBoxBegin1.ReadOnly = true;
        textBoxBegin1.Size = new Size (79, 23);
        textBoxBegin1.TabIndex = 14;
        labelFrom1.AutoSize = true;
        labelFrom1.Location = new Point (9, 16);
        labelFrom1.Name = "labelFrom1";
        labelFrom1.Size = new Size (108, 15);
        labelFrom1.TabIndex = 13;
        labelFrom1.Text = "起始第 1 个文件包";
        textBoxSend.BackColor = Color.White;
        textBoxSend.BorderStyle = BorderStyle.FixedSingle;
        textBoxSend.Font = new Font ("宋体", 9F);
        // The label column runs from x 9 and the value column from x 98. Rows step 22 pixels (9,
        // 31, 53, 75, 97, 119), and with 23-pixel boxes the single borders overlap by one pixel.
        textBoxSend.Location = new Point (98, 119);
        textBoxSend.Name = "textBoxSend";
        textBoxSend.ReadOnly = true;
        textBoxSend.Size = new Size (329, 23);
        textBoxSend.TabIndex = 13;
        labelSend.AutoSize = true;
        labelSend.Location = new Point (9, 121);
        labelSend.Name = "labelSend";
        labelSend.Size = new Size (64, 15);
        labelSend.TabIndex = 12;
        labelSend.Text = "存储内容：";
        textBoxMediaId.BackColor = Color.White;
        textBoxMediaId.BorderStyle = BorderStyle.FixedSingle;
        textBoxMediaId.Font = new Font ("宋体", 9F);
        textBoxMediaId.Location = new Point (98, 97);
        textBoxMediaId.Name = "textBoxMediaId";
        textBoxMediaId.ReadOnly = true;
        textBoxMediaId.Size = new Size (329, 23);
        textBoxMediaId.TabIndex = 11;
        labelMediaId.AutoSize = true;
        labelMediaId.Location = new Point (9, 99);
        labelMediaId.Name = "labelMediaId";
        labelMediaId.Size = new Size (76, 15);
        labelMediaId.TabIndex = 10;
        labelMediaId.Text = "存储介质 ID：";
        textBoxContent.BackColor = Color.White;
        textBoxContent.BorderStyle = BorderStyle.FixedSingle;
        textBoxContent.Font = new Font ("宋体", 9F);
        textBoxContent.Location = new Point (98, 75);
        textBoxContent.Name = "textBoxContent";
        textBoxContent.ReadOnly = true;
        textBoxContent.Size = new Size (329, 23);
        textBoxContent.TabIndex = 9;
        labelContentType.AutoSize = true;
        labelContentType.Location = new Point (9, 77);
        labelContentType.Name = "labelContentType";
        labelContentType.Size = new Size (72, 15);
        labelContentType.TabIndex = 8;
        labelContentType.Text = "包数据类型：";
        textBoxPackType.BackColor = Color.White;
        textBoxPackType.BorderStyle = BorderStyle.FixedSingle;
        textBoxPackType.Font = new Font ("宋体", 9F);
        textBoxPackType.Location = new Point (98, 53);
        textBoxPackType.Name = "textBoxPackType";
        textBoxPackType.ReadOnly = true;
        textBoxPackType.Size = new Size (329, 23);
        textBoxPackType.TabIndex = 7;
        labelPackType.AutoSize = true;
        labelPackType.Location = new Point (9, 55);
        labelPackType.Name = "labelPackType";
        labelPackType.Size = new Size (76, 15);
        labelPackType.TabIndex = 6;
        labelPackType.Text = "包处理类型：";
        // panel2 groups the second set of values on the right-hand side. panel3 is added last, so
        // it lies at the back of the z-order and draws its bevel behind the text boxes.
        panel2.Controls.Add (checkBoxWithFile);
        panel2.Controls.Add (textBoxOriginMediaId);
        panel2.Controls.Add (textBoxOriginSend);
        panel2.Controls.Add (textBoxOriginSendBank);
        panel2.Controls.Add (textBoxOriginContent);
        panel2.Controls.Add (textBoxOriginPackType);
        panel2.Controls.Add (textBoxOriginPerson);
        panel2.Controls.Add (panel3);
        panel2.Location = new Point (434, 6);
        panel2.Name = "panel2";
        panel2.Size = new Size (359, 141);
        panel2.TabIndex = 5;
        checkBoxWithFile.AutoSize = true;
        checkBoxWithFile.Location = new Point (3, 3);
        checkBoxWithFile.Name = "checkBoxWithFile";
        checkBoxWithFile.Size = new Size (260, 19);
        checkBoxWithFile.TabIndex = 16;
        checkBoxWithFile.Text = "包含完整原始文件";
        checkBoxWithFile.UseVisualStyleBackColor = true;
        // Wires the click-undo handler that keeps this box at the value ShowDetails set.
        checkBoxWithFile.Click += new EventHandler (checkBoxWithFile_Click);
        textBoxOriginMediaId.BackColor = Color.White;
        textBoxOriginMediaId.BorderStyle = BorderStyle.FixedSingle;
        textBoxOriginMediaId.Font = new Font ("宋体", 9F);
        textBoxOriginMediaId.Location = new Point (86, 91);
        textBoxOriginMediaId.Name = "textBoxOriginMediaId";
        textBoxOriginMediaId.ReadOnly = true;
        textBoxOriginMediaId.Size = new Size (269, 23);
        textBoxOriginMediaId.TabIndex = 10;
        textBoxOriginSend.BackColor = Color.White;
        textBoxOriginSend.BorderStyle = BorderStyle.FixedSingle;
        textBoxOriginSend.Font = new Font ("宋体", 9F);
        textBoxOriginSend.Location = new Point (3, 113);
        textBoxOriginSend.Name = "textBoxOriginSend";
        textBoxOriginSend.ReadOnly = true;
        textBoxOriginSend.Size = new Size (352, 23);
        textBoxOriginSend.TabIndex = 9;
        textBoxOriginSendBank.BackColor = Color.White;
        textBoxOriginSendBank.BorderStyle = BorderStyle.FixedSingle;
        textBoxOriginSendBank.Font = new Font ("宋体", 9F);
        // This box and textBoxOriginMediaId share the row at y 91: 84 wide starting at x 3 here,
        // with the next box starting at x 86.
        textBoxOriginSendBank.Location = new Point (3, 91);
        textBoxOriginSendBank.Name = "textBoxOriginSendBank";
        textBoxOriginSendBank.ReadOnly = true;
        textBoxOriginSendBank.Size = new Size (84, 23);
        textBoxOriginSendBank.TabIndex = 8;
        textBoxOriginContent.BackColor = Color.White;
        textBoxOriginContent.BorderStyle = BorderStyle.FixedSingle;
        textBoxOriginContent.Font = new Font ("宋体", 9F);
        textBoxOriginContent.Location = new Point (3, 69);
        textBoxOriginContent.Name = "textBoxOriginContent";
        textBoxOriginContent.ReadOnly = true;
        textBoxOriginContent.Size = new Size (352, 23);
        textBoxOriginContent.TabIndex = 7;
        textBoxOriginPackType.BackColor = Color.White;
        textBoxOriginPackType.BorderStyle = BorderStyle.FixedSingle;
        textBoxOriginPackType.Font = new Font ("宋体", 9F);
        textBoxOriginPackType.Location = new Point (3, 47);
        textBoxOriginPackType.Name = "textBoxOriginPackType";
        textBoxOriginPackType.ReadOnly = true;
        textBoxOriginPackType.Size = new Size (352, 23);
        textBoxOriginPackType.TabIndex = 6;
        textBoxOriginPerson.BackColor = Color.White;
        textBoxOriginPerson.BorderStyle = BorderStyle.FixedSingle;
        textBoxOriginPerson.Font = new Font ("宋体", 9F);
        textBoxOriginPerson.Location = new Point (3, 25);
        textBoxOriginPerson.Name = "textBoxOriginPerson";
        textBoxOriginPerson.ReadOnly = true;
        textBoxOriginPerson.Size = new Size (352, 23);
        textBoxOriginPerson.TabIndex = 5;
        panel3.BevelStyle = Bevel.BevelStyle.Raised;
        panel3.BevelType = Bevel.BevelType.Box;
        // Fill docking sizes the bevel to panel2's full 359 by 141, so it frames the whole group.
        panel3.Dock = DockStyle.Fill;
        panel3.HighlightColor = SystemColors.ButtonHighlight;
        panel3.Location = new Point (0, 0);
        panel3.Name = "panel3";
        panel3.ShadowColor = SystemColors.ButtonShadow;
        panel3.Size = new Size (359, 141);
        panel3.TabIndex = 0;
        panel3.Text = "panel3";
        textBoxQueryId.BackColor = Color.White;
        textBoxQueryId.BorderStyle = BorderStyle.FixedSingle;
        textBoxQueryId.Font = new Font ("宋体", 9F);
        textBoxQueryId.Location = new Point (98, 31);
        textBoxQueryId.Name = "textBoxQueryId";
        textBoxQueryId.ReadOnly = true;
        textBoxQueryId.Size = new Size (329, 23);
        textBoxQueryId.TabIndex = 4;
        labelQueryId.AutoSize = true;
        labelQueryId.Location = new Point (9, 33);
        labelQueryId.Name = "labelQueryId";
        labelQueryId.Size = new Size (39, 15);
        labelQueryId.TabIndex = 3;
        labelQueryId.Text = "查询号";
        textBoxCmdType.BackColor = Color.White;
        textBoxCmdType.BorderStyle = BorderStyle.FixedSingle;
        textBoxCmdType.Font = new Font ("宋体", 9F);
        textBoxCmdType.Location = new Point (98, 9);
        textBoxCmdType.Name = "textBoxCmdType";
        textBoxCmdType.ReadOnly = true;
        textBoxCmdType.Size = new Size (159, 23);
        textBoxCmdType.TabIndex = 2;
        labelCmdType.AutoSize = true;
        labelCmdType.Location = new Point (9, 12);
        labelCmdType.Name = "labelCmdType";
        labelCmdType.Size = new Size (46, 15);
        labelCmdType.TabIndex = 1;
        labelCmdType.Text = "命令类型";
        // Designer font metrics of 7 by 15. With AutoScaleMode.Font, the form scales at run time
        // by the ratio of the actual font size to these values.
        AutoScaleDimensions = new SizeF (7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size (804, 496);
        // panel1 is added before the tool strip. Docking is applied from the back of the z-order,
        // so the strip docks to the top first and panel1 fills the rest.
        Controls.Add (panel1);
        Controls.Add (toolStripEditor);
        Font = new Font ("宋体", 9F);
        // Fixed border, no maximize or minimize box, and no taskbar entry: the form behaves as a
        // fixed-size dialog centred over its owner.
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = ((Icon)(comp.GetObject ("$this.Icon")));
        // Lets DetailsDialog_KeyDown see Enter and Escape before the focused control handles them.
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "lisResponsePack";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "回应包查看";
        // Load triggers ShowDetails, so SetDetails has to be called before ShowDialog.
        Load += new EventHandler (DetailsDialog_Load);
        KeyDown += new KeyEventHandler (DetailsDialog_KeyDown);
        // Layout is resumed from the innermost containers outward, then PerformLayout applies the
        // pending positions in one pass.
        toolStripEditor.ResumeLayout (false);
        toolStripEditor.PerformLayout ();
        panel1.ResumeLayout (false);
        panel1.PerformLayout ();
        groupBox.ResumeLayout (false);
        groupBox.PerformLayout ();
        panel2.ResumeLayout (false);
        panel2.PerformLayout ();
        this.ResumeLayout (false);
        this.PerformLayout ();
    }
}
