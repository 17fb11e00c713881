/*
 * Holds seven filter values as private fields behind get/set pairs. ShowFilterDialog passes this
 * same instance to a ValuesForm as its model and shows that form modally, so any edits land
 * directly on these fields.
 */
using System.Windows.Forms;

internal sealed class FilterOptions
{
    private string _name;
    private string _code;
    private bool _isActive;
    private string _category;
    private string _region;
    private string _owner;
    private string _status;
    //
    public string GetName()
    {
        return _name;
    }
    public void SetName(string value)
    {
        _name = value;
    }
    public string GetCode()
    {
        return _code;
    }
    public void SetCode(string value)
    {
        _code = value;
    }
    public bool GetIsActive()
    {
        return _isActive;
    }
    public void SetIsActive(bool value)
    {
        _isActive = value;
    }
    public string GetCategory()
    {
        return _category;
    }
    public void SetCategory(string value)
    {
        _category = value;
    }
    public string GetRegion()
    {
        return _region;
    }
    public void SetRegion(string value)
    {
        _region = value;
    }
    public string GetOwner()
    {
        return _owner;
    }
    public void SetOwner(string value)
    {
        _owner = value;
    }
    public string GetStatus()
    {
        return _status;
    }
    public void SetStatus(string value)
    {
        _status = value;
    }
    //
    public bool ShowFilterDialog()
    {
        // The result becomes true whenever ShowDialog returns, whatever closed the form. If
        // ShowDialog throws, the exception propagates after the finally block disposes the form,
        // so the method never returns false.
        bool oType = false;
        ValuesForm oF = new ValuesForm();
        try
        {
            oF.SetModel(this);
            oF.ShowDialog();
            //
            oType = true;
        }
        finally { oF.Dispose(); }
        return oType;
    }
}
