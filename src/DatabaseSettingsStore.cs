/*
 * Stores settings as text rows in one database table, through the MonS3API data layer, keyed by
 * application and key and, when an owner id is set, by owner. The typed getters and savers convert
 * to and from strings and pass through GetStringValue and SaveStringValue. Those two clear and
 * rebuild one shared where list on every call. A read-only form in the same file shows text from a
 * FilterOptions model on two tabs, drops the second tab for an inactive model, and closes with a
 * Cancel result.
 */
using System;
using System.Windows.Forms;
using MonS3API;

internal sealed class DatabaseSettingsStore
{
    /// <summary>
    /// Set up once in the constructor to ask for every column, then reused by every lookup.
    /// </summary>
    private MonS3APIDataWhatList d_WhatList;
    /// <summary>
    /// Shared by reads and saves and refilled on each call, so it only ever holds the filter of the
    /// latest call.
    /// </summary>
    private MonS3APIDataWhereList d_WhereList;
    private MonS3APIDataValueList d_ValueList;
    private MonS3APIDataBase d_Base;
    private string d_Table;
    /// <summary>
    /// An owner id of 0 means the id_win_api_register column is neither filtered on nor written.
    /// </summary>
    private int d_RegsNo;

    public DatabaseSettingsStore(MonS3APIDataBase iBase, string tableName, int regsNo)
    {
        SetDatabase(iBase);
        SetTableName(tableName);
        SetOwnerId(regsNo);

        d_WhatList = new MonS3APIDataWhatList();
        d_WhatList.AddAll();
        d_WhereList = new MonS3APIDataWhereList();
        d_ValueList = new MonS3APIDataValueList();
    }
    public MonS3APIDataBase GetDatabase()
    {
        return d_Base;
    }
    public void SetDatabase(MonS3APIDataBase value)
    {
        d_Base = value;
    }
    public string GetTableName()
    {
        return d_Table;
    }
    public void SetTableName(string value)
    {
        d_Table = value;
    }
    public int GetOwnerId()
    {
        return d_RegsNo;
    }
    public void SetOwnerId(int value)
    {
        d_RegsNo = value;
    }
    /// <summary>
    /// Only the "value" column of the first matching row is read. For example, owner 0 gives the
    /// filter application AND key, while owner 5 adds a third condition on id_win_api_register. If
    /// no row matches, defaultValue is returned.
    /// </summary>
    public string GetStringValue(string application, string key, string defaultValue)
    {
        string _value = defaultValue;

        d_WhereList.Clear();
        d_WhereList.AddWhere("application", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateString(application));
        d_WhereList.AddOperatorAND();
        d_WhereList.AddWhere("key", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateString(key));
        if (GetOwnerId() != 0)
        {
            d_WhereList.AddOperatorAND();
            d_WhereList.AddWhere("id_win_api_register", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateInt(GetOwnerId()));
        }

        MonS3APIDataSelectResult _MonS3APIDataSelectResult = GetDatabase().GetRows(GetTableName(), d_WhatList, d_WhereList, null, 0, -1);
        if (_MonS3APIDataSelectResult.Count > 0)
        {
            _MonS3APIDataSelectResult.Next();
            _value = _MonS3APIDataSelectResult.GetColByName("value").AsString;
        }
        else
        {
            _value = defaultValue;
        }

        return _value;
    }
    /// <summary>
    /// The empty-string default makes a missing row and an empty value behave alike, and both give
    /// defaultValue. Text such as "42" gives 42. Text such as "12a" gives defaultValue, and so does
    /// any exception from the database read.
    /// </summary>
    public int GetIntValue(string application, string key, int defaultValue)
    {
        string _value;

        int _number = defaultValue;
        try
        {
            _value = GetStringValue(application, key, string.Empty);

            if (!string.IsNullOrEmpty(_value))
            {
                // A failed TryParse sets _number to 0, so the default has to be put back.
                if (!Int32.TryParse(_value, out _number)) _number = defaultValue;
            }
        }
        catch
        {
            _number = defaultValue;
        }

        return _number;
    }
    /// <summary>
    /// Any non-empty text other than exactly "False" reads as true, so "false" or "0" give true.
    /// SaveBoolValue writes only "True" or "False".
    /// </summary>
    public bool GetBoolValue(string application, string key, bool defaultValue)
    {
        string _value;

        bool _boo = defaultValue;
        try
        {
            _value = GetStringValue(application, key, string.Empty);

            if (!string.IsNullOrEmpty(_value))
            {
                _boo = _value != "False";
            }
        }
        catch
        {
            _boo = defaultValue;
        }

        return _boo;
    }
    /// <summary>
    /// Follows the same default rules as GetIntValue, but parses with Decimal.TryParse under the
    /// current culture.
    /// </summary>
    public decimal GetDecimalValue(string application, string key, decimal defaultValue)
    {
        string _value;

        decimal _number = defaultValue;
        try
        {
            _value = GetStringValue(application, key, string.Empty);

            if (!string.IsNullOrEmpty(_value))
            {
                if (!Decimal.TryParse(_value, out _number)) _number = defaultValue;
            }
        }
        catch
        {
            _number = defaultValue;
        }

        return _number;
    }
    /// <summary>
    /// Updates the row if it exists and inserts it otherwise. An update returns true only when
    /// UpdateRows reports more than zero rows. An insert returns true once AddRow returns. Any
    /// exception is swallowed and gives false.
    /// </summary>
    public bool SaveStringValue(string application, string key, string value)
    {
        bool t = false;

        try
        {
            d_WhereList.Clear();
            d_WhereList.AddWhere("application", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateString(application));
            d_WhereList.AddOperatorAND();
            d_WhereList.AddWhere("key", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateString(key));
            if (GetOwnerId() != 0)
            {
                d_WhereList.AddOperatorAND();
                d_WhereList.AddWhere("id_win_api_register", MonS3APIDataWhereOperator.Equals, MonS3APIValue.CreateInt(GetOwnerId()));
            }

            // The existence check and the update use the same where list, so the update targets
            // the rows the check looked for.
            if (GetDatabase().GetRowExists(GetTableName(), d_WhereList))
            {
                d_ValueList.Clear();
                d_ValueList.AddValue("value", MonS3APIValue.CreateString(value));
                t = GetDatabase().UpdateRows(GetTableName(), d_ValueList, d_WhereList) > 0;
            }
            else
            {
                // An insert writes all key columns, so the next lookup with the same application,
                // key and owner finds this row.
                d_ValueList.Clear();
                d_ValueList.AddValue("application", MonS3APIValue.CreateString(application));
                d_ValueList.AddValue("key", MonS3APIValue.CreateString(key));
                d_ValueList.AddValue("value", MonS3APIValue.CreateString(value));
                if (GetOwnerId() != 0)
                {
                    d_ValueList.AddValue("id_win_api_register", MonS3APIValue.CreateInt(GetOwnerId()));
                }
                GetDatabase().AddRow(GetTableName(), d_ValueList);
                t = true;
            }
        }
        catch
        { }

        return t;
    }
    public bool SaveIntValue(string application, string key, int value)
    {
        // Written with the current culture, which matches the parse in GetIntValue.
        return SaveStringValue(application, key, value.ToString());
    }
    public bool SaveBoolValue(string application, string key, bool value)
    {
        // Writes the exact texts that GetBoolValue compares against.
        return SaveStringValue(application, key, value ? "True" : "False");
    }
    public bool SaveDecimalValue(string application, string key, decimal value)
    {
        // Uses the current culture, as Decimal.TryParse does when GetDecimalValue reads the value
        // back.
        return SaveStringValue(application, key, value.ToString());
    }
}

/// <summary>
/// A fixed-size dialog with no minimize or maximize box. It only displays values and offers Close
/// as its only action.
/// </summary>
internal sealed class ValuesForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton closeButton;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage mainTabPage;
    private System.Windows.Forms.GroupBox categoryGroupBox;
    private System.Windows.Forms.TabPage detailsTabPage;
    private System.Windows.Forms.GroupBox regionGroupBox;
    private System.Windows.Forms.TextBox regionTextBox;
    private System.Windows.Forms.TextBox categoryTextBox;
    private System.Windows.Forms.GroupBox statusGroupBox;
    private System.Windows.Forms.TextBox statusTextBox;
    private System.Windows.Forms.GroupBox ownerGroupBox;
    private System.Windows.Forms.TextBox ownerTextBox;

    /// <summary>
    /// Must be set through SetModel before the form loads, because LoadModel reads it without a
    /// null check.
    /// </summary>
    private FilterOptions model;
    public ValuesForm()
    {
        InitializeComponent();
    }
    public FilterOptions GetModel()
    {
        return model;
    }
    public void SetModel(FilterOptions value)
    {
        model = value;
    }
    /// <summary>
    /// Runs once from the Load event. The model's name and code become the tab titles, and four
    /// fields fill the read-only text boxes. Removing the details tab, rather than hiding it, drops
    /// it from the tab control for as long as this form lives.
    /// </summary>
    private void LoadModel()
    {
        mainTabPage.Text = GetModel().GetName();
        detailsTabPage.Text = GetModel().GetCode();

        categoryTextBox.Text = GetModel().GetCategory();
        regionTextBox.Text = GetModel().GetRegion();
        statusTextBox.Text = GetModel().GetStatus();
        ownerTextBox.Text = GetModel().GetOwner();

        if (!GetModel().GetIsActive())
        {
            tabControl.TabPages.Remove(detailsTabPage);
        }
    }
    private void OnCloseClick(object sender, System.EventArgs eventArg)
    {
        OnCancel();
    }
    /// <summary>
    /// Setting DialogResult ends a form shown with ShowDialog, so Close returns Cancel to the
    /// caller.
    /// </summary>
    private void OnCancel()
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    private void OnFormLoad(object sender, System.EventArgs eventArg)
    {
        LoadModel();
    }
    /// <summary>
    /// KeyPreview is on, so the form sees these keys before the focused text box does. Enter and
    /// Escape both act as Close.
    /// </summary>
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs eventArg)
    {
        if (eventArg.KeyCode == Keys.Return)
        {
            closeButton.PerformClick();
        }
        if (eventArg.KeyCode == Keys.Escape)
        {
            closeButton.PerformClick();
        }
    }

    /// <summary>
    /// Frees the designer's component container before the base form's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout code. Besides placing the controls, it connects the Close click, Load and
    /// KeyDown handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValuesForm));
        toolStrip = new System.Windows.Forms.ToolStrip();
        closeButton = new System.Windows.Forms.ToolStripButton();
        tabControl = new System.Windows.Forms.TabControl();
        mainTabPage = new System.Windows.Forms.TabPage();
        regionGroupBox = new System.Windows.Forms.GroupBox();
        regionTextBox = new System.Windows.Forms.TextBox();
        categoryGroupBox = new System.Windows.Forms.GroupBox();
        categoryTextBox = new System.Windows.Forms.TextBox();
        detailsTabPage = new System.Windows.Forms.TabPage();
        statusGroupBox = new System.Windows.Forms.GroupBox();
        statusTextBox = new System.Windows.Forms.TextBox();
        ownerGroupBox = new System.Windows.Forms.GroupBox();
        ownerTextBox = new System.Windows.Forms.TextBox();
        toolStrip.SuspendLayout();
        tabControl.SuspendLayout();
        mainTabPage.SuspendLayout();
        regionGroupBox.SuspendLayout();
        categoryGroupBox.SuspendLayout();
        detailsTabPage.SuspendLayout();
        statusGroupBox.SuspendLayout();
        ownerGroupBox.SuspendLayout();
        this.SuspendLayout();
        toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        closeButton});
        toolStrip.Location = new System.Drawing.Point(0, 0);
        toolStrip.Name = "toolStrip";
        toolStrip.Size = new System.Drawing.Size(605, 25);
        toolStrip.TabIndex = 2;
        toolStrip.Text = "toolStrip1";
        closeButton.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.Image")));
        closeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        closeButton.Name = "closeButton";
        closeButton.Size = new System.Drawing.Size(57, 22);
        closeButton.Text = "Close";
        closeButton.Click += new System.EventHandler(OnCloseClick);
        tabControl.Controls.Add(mainTabPage);
        tabControl.Controls.Add(detailsTabPage);
        tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        tabControl.Location = new System.Drawing.Point(0, 25);
        tabControl.Name = "tabControl";
        tabControl.SelectedIndex = 0;
        tabControl.Size = new System.Drawing.Size(605, 415);
        tabControl.TabIndex = 3;
        mainTabPage.BackColor = System.Drawing.SystemColors.Control;
        mainTabPage.Controls.Add(regionGroupBox);
        mainTabPage.Controls.Add(categoryGroupBox);
        mainTabPage.Location = new System.Drawing.Point(4, 24);
        mainTabPage.Name = "mainTabPage";
        mainTabPage.Padding = new System.Windows.Forms.Padding(3);
        mainTabPage.Size = new System.Drawing.Size(597, 387);
        mainTabPage.TabIndex = 0;
        mainTabPage.Text = "LCS3View-IDE";
        regionGroupBox.Controls.Add(regionTextBox);
        regionGroupBox.Location = new System.Drawing.Point(7, 200);
        regionGroupBox.Name = "regionGroupBox";
        regionGroupBox.Size = new System.Drawing.Size(580, 170);
        regionGroupBox.TabIndex = 1;
        regionGroupBox.TabStop = false;
        regionGroupBox.Text = "Description";
        regionTextBox.BackColor = System.Drawing.Color.White;
        regionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        regionTextBox.Font = new System.Drawing.Font("Tahoma", 9F);
        regionTextBox.Location = new System.Drawing.Point(7, 21);
        regionTextBox.Multiline = true;
        regionTextBox.Name = "regionTextBox";
        regionTextBox.ReadOnly = true;
        regionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        regionTextBox.Size = new System.Drawing.Size(565, 138);
        regionTextBox.TabIndex = 20;
        categoryGroupBox.Controls.Add(categoryTextBox);
        categoryGroupBox.Location = new System.Drawing.Point(7, 7);
        categoryGroupBox.Name = "categoryGroupBox";
        categoryGroupBox.Size = new System.Drawing.Size(580, 170);
        categoryGroupBox.TabIndex = 0;
        categoryGroupBox.TabStop = false;
        categoryGroupBox.Text = "Name";
        categoryTextBox.BackColor = System.Drawing.Color.White;
        categoryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        categoryTextBox.Font = new System.Drawing.Font("Tahoma", 9F);
        categoryTextBox.Location = new System.Drawing.Point(7, 21);
        categoryTextBox.Multiline = true;
        categoryTextBox.Name = "categoryTextBox";
        categoryTextBox.ReadOnly = true;
        categoryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        categoryTextBox.Size = new System.Drawing.Size(565, 138);
        categoryTextBox.TabIndex = 20;
        detailsTabPage.BackColor = System.Drawing.SystemColors.Control;
        detailsTabPage.Controls.Add(statusGroupBox);
        detailsTabPage.Controls.Add(ownerGroupBox);
        detailsTabPage.Location = new System.Drawing.Point(4, 24);
        detailsTabPage.Name = "detailsTabPage";
        detailsTabPage.Padding = new System.Windows.Forms.Padding(3);
        detailsTabPage.Size = new System.Drawing.Size(597, 387);
        detailsTabPage.TabIndex = 1;
        detailsTabPage.Text = "LCS3View-IDE";
        statusGroupBox.Controls.Add(statusTextBox);
        statusGroupBox.Location = new System.Drawing.Point(7, 200);
        statusGroupBox.Name = "statusGroupBox";
        statusGroupBox.Size = new System.Drawing.Size(580, 170);
        statusGroupBox.TabIndex = 2;
        statusGroupBox.TabStop = false;
        statusGroupBox.Text = "Description";
        statusTextBox.BackColor = System.Drawing.Color.White;
        statusTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        statusTextBox.Font = new System.Drawing.Font("Tahoma", 9F);
        statusTextBox.Location = new System.Drawing.Point(7, 21);
        statusTextBox.Multiline = true;
        statusTextBox.Name = "statusTextBox";
        statusTextBox.ReadOnly = true;
        statusTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        statusTextBox.Size = new System.Drawing.Size(565, 138);
        statusTextBox.TabIndex = 20;
        ownerGroupBox.Controls.Add(ownerTextBox);
        ownerGroupBox.Location = new System.Drawing.Point(7, 7);
        ownerGroupBox.Name = "ownerGroupBox";
        ownerGroupBox.Size = new System.Drawing.Size(580, 170);
        ownerGroupBox.TabIndex = 1;
        ownerGroupBox.TabStop = false;
        ownerGroupBox.Text = "Name";
        ownerTextBox.BackColor = System.Drawing.Color.White;
        ownerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        ownerTextBox.Font = new System.Drawing.Font("Tahoma", 9F);
        ownerTextBox.Location = new System.Drawing.Point(7, 21);
        ownerTextBox.Multiline = true;
        ownerTextBox.Name = "ownerTextBox";
        ownerTextBox.ReadOnly = true;
        ownerTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        ownerTextBox.Size = new System.Drawing.Size(565, 138);
        ownerTextBox.TabIndex = 20;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(605, 440);
        this.Controls.Add(tabControl);
        this.Controls.Add(toolStrip);
        this.Font = new System.Drawing.Font("Tahoma", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ValuesForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "_desc";
        this.Load += new System.EventHandler(OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnFormKeyDown);
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        tabControl.ResumeLayout(false);
        mainTabPage.ResumeLayout(false);
        regionGroupBox.ResumeLayout(false);
        regionGroupBox.PerformLayout();
        categoryGroupBox.ResumeLayout(false);
        categoryGroupBox.PerformLayout();
        detailsTabPage.ResumeLayout(false);
        statusGroupBox.ResumeLayout(false);
        statusGroupBox.PerformLayout();
        ownerGroupBox.ResumeLayout(false);
        ownerGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
