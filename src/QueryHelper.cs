/*
 * Static helpers over the MonS3API data layer. SelectFirst runs a GetRows query and hands back the
 * result cursor already positioned on its first row, or null. SelectToDataTable builds typed
 * DataTable columns from the table's column metadata, then fills rows by walking that cursor.
 * Three year helpers scan the agenda's year list by extension, by year number or by end date.
 * WhereBuilder turns raw condition strings into a custom where list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MonS3API;

internal static class QueryHelper
{
    /// <summary>
    /// A null where list becomes an empty one, meaning no filter, and a null what list becomes
    /// AddAll. The result is null both when Count is zero and when the first Next fails. A non-null
    /// result therefore already sits on row one, and callers read it with do/while Next.
    /// </summary>
    public static MonS3APIDataSelectResult SelectFirst(MonS3APIDataBase mcwAPI, string tableName, MonS3APIDataWhereList whereL, MonS3APIDataWhatList whatL, MonS3APIDataSortList sortL, int top, int skip)
    {
        MonS3APIDataSelectResult dr;
        //
        if (whereL == null)
        {
            whereL = new MonS3APIDataWhereList();
        }
        //
        if (whatL == null)
        {
            whatL = new MonS3APIDataWhatList();
            whatL.AddAll();
        }
        //
        dr = mcwAPI.GetRows(tableName, whatL, whereL, sortL, top, skip);
        if (dr.Count > 0)
        {
            if (dr.Next())
            {
                return dr;
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }
    public static DataTable SelectToDataTable(MonS3APIDataBase mcwAPI, string tableName, MonS3APIDataWhereList whereL, MonS3APIDataWhatList whatL, MonS3APIDataSortList sortL, int top, int skip, bool addKeyId)
    {
        MonS3APITableColumnList iL;
        DataTable tb;
        DataRow tbR;
        MonS3APIDataSelectResult dr;
        //
        List<string> tbCols;
        MonS3APITableColumn i;
        string tbCaption;
        string tbName;
        //
        tb = new DataTable(tableName);
        //
        if (whereL == null)
        {
            whereL = new MonS3APIDataWhereList();
        }
        //
        if (whatL == null)
        {
            whatL = new MonS3APIDataWhatList();
            whatL.AddAll();
        }
        //
        if (addKeyId)
        {
            // This column gets an empty Caption, and the fill loop skips any column with an empty
            // caption. Its value comes from Guid.NewGuid instead of the source row.
            tb.Columns.Add(TextLookup.Lookup(-465328817), typeof(Guid)).Caption = string.Empty;
        }
        //
        iL = mcwAPI.GetTableColumns(tableName);
        //
        tbCols = new List<string>();
        // Only a single what entry matching this fixed lookup text expands to every column
        // returned by GetTableColumns, in metadata order. Any other list, including a single named
        // column, is used as given.
        if (whatL.Count == 1)
        {
            if (whatL[0].Value == TextLookup.Lookup(-465325905))
            {
                foreach (MonS3APITableColumn ic in iL)
                {
                    i = ic;
                    tbCols.Add(i.Name);
                }
            }
            else
            {
                foreach (MonS3APIDataWhat ic in whatL)
                {
                    tbCols.Add(ic.Value);
                }
            }
        }
        else
        {
            foreach (MonS3APIDataWhat ic in whatL)
            {
                tbCols.Add(ic.Value);
            }
        }
        //
        foreach (string tbC in tbCols)
        {
            i = iL.GetByName(tbC);
            tbName = i.Name;
            tbCaption = i.Name;
            // A source column whose upper-cased name equals the added key column gets a different
            // DataTable name, which avoids a duplicate column name. It keeps its source name as
            // the caption, so the fill loop still reads it from the row.
            if (addKeyId && tbCaption.ToUpper() == TextLookup.Lookup(-465328817))
            {
                tbName = TextLookup.Lookup(-465328828);
                tbCaption = TextLookup.Lookup(-465328817);
            }
            //
            switch (i.DataType)
            {
                case MonS3APIColumnDataType.Boolean: tb.Columns.Add(tbName, typeof(bool)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.Date: tb.Columns.Add(tbName, typeof(DateTime)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.DateTime: tb.Columns.Add(tbName, typeof(DateTime)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.Time: tb.Columns.Add(tbName, typeof(TimeSpan)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.Decimal: tb.Columns.Add(tbName, typeof(decimal)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.GUID: tb.Columns.Add(tbName, typeof(Guid)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.ID: tb.Columns.Add(tbName, typeof(long)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.Int64: tb.Columns.Add(tbName, typeof(long)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.Int: tb.Columns.Add(tbName, typeof(int)).Caption = tbCaption; break;
                case MonS3APIColumnDataType.String: tb.Columns.Add(tbName, typeof(string)).Caption = tbCaption; break;
                default: tb.Columns.Add(tbName, typeof(string)).Caption = tbCaption; break;
            }
        }
        //
        dr = SelectFirst(mcwAPI, tableName, whereL, whatL, sortL, top, skip);
        if (dr != null)
        {
            // The loop is do/while because SelectFirst has already advanced to the first row. A
            // plain while on Next would skip that row.
            do
            {
                tbR = tb.NewRow();
                if (addKeyId)
                {
                    tbR[TextLookup.Lookup(-465328817)] = Guid.NewGuid();
                }
                foreach (DataColumn drC in tb.Columns)
                {
                    if (!string.IsNullOrEmpty(drC.Caption))
                    {
                        // Values are fetched by Caption, not ColumnName. That is what lets a
                        // renamed key column still read its source column. GUID columns are parsed
                        // from the string form.
                        if (drC.DataType == typeof(bool)) { tbR[drC.ColumnName] = dr.GetColByName(drC.Caption).AsBool; }
                        else if (drC.DataType == typeof(DateTime)) { tbR[drC.ColumnName] = dr.GetColByName(drC.Caption).AsDateTime; }
                        else if (drC.DataType == typeof(TimeSpan)) { tbR[drC.ColumnName] = dr.GetColByName(drC.Caption).AsTime; }
                        else if (drC.DataType == typeof(decimal)) { tbR[drC.ColumnName] = dr.GetColByName(drC.Caption).AsDecimal; }
                        else if (drC.DataType == typeof(Guid)) { tbR[drC.ColumnName] = new Guid(dr.GetColByName(drC.Caption).AsString); }
                        else if (drC.DataType == typeof(long)) { tbR[drC.ColumnName] = dr.GetColByName(drC.Caption).AsInt64; }
                        else if (drC.DataType == typeof(int)) { tbR[drC.ColumnName] = dr.GetColByName(drC.Caption).AsInt; }
                        else { tbR[drC.ColumnName] = dr.GetColByName(drC.Caption).AsString; }
                    }
                }
                tb.Rows.Add(tbR);
            }
            while (dr.Next());
        }
        //
        return tb;
    }
    /// <summary>
    /// The extension match ignores case by lower-casing both sides. It returns the first match in
    /// year-list order, or null when none matches. A null yearExt throws.
    /// </summary>
    public static MonS3APIYear FindYearByExt(MonS3APIDataAgenda mcwAPI, string yearExt)
    {
        MonS3APIYearList yL;
        MonS3APIYear i;
        MonS3APIYear oYear;
        //
        oYear = null;
        //
        yL = mcwAPI.GetYearList();
        foreach (MonS3APIYear iL in yL)
        {
            i = iL;
            if (i.Ext.ToLower() == yearExt.ToLower())
            {
                oYear = i;
                break;
            }
        }
        //
        return oYear;
    }
    /// <summary>
    /// Returns the first year in list order whose Year equals the argument, or null when none does.
    /// </summary>
    public static MonS3APIYear FindYearByYear(MonS3APIDataAgenda mcwAPI, int year)
    {
        MonS3APIYearList yL;
        MonS3APIYear i;
        MonS3APIYear oYear;
        //
        oYear = null;
        //
        yL = mcwAPI.GetYearList();
        foreach (MonS3APIYear iL in yL)
        {
            i = iL;
            if (i.Year == year)
            {
                oYear = i;
                break;
            }
        }
        //
        return oYear;
    }
    /// <summary>
    /// With checkDateF false, every year is returned and dateF is ignored. Otherwise a year is
    /// dropped only if its DateTo is strictly earlier than dateF, so a year ending exactly on dateF
    /// is kept.
    /// </summary>
    public static List<MonS3APIYear> GetYearsFrom(MonS3APIDataAgenda mcwAPI, bool checkDateF, DateTime dateF)
    {
        List<MonS3APIYear> yL;
        MonS3APIYear i;
        bool yLadd;
        //
        yL = new List<MonS3APIYear>();
        //
        foreach (MonS3APIYear iL in mcwAPI.GetYearList())
        {
            i = iL;
            //
            yLadd = true;
            if (checkDateF)
            {
                if (i.DateTo < dateF) { yLadd = false; }
            }
            //
            if (yLadd)
            {
                yL.Add(i);
            }
        }
        //
        return yL;
    }
    public static class WhereBuilder
    {
        // A where list whose SQL text is the conditions joined; each after the first carries its own AND.
        public static MonS3APIDataWhereList Build(string[] conditions)
        {
            MonS3APIDataWhereList whereL = new MonS3APIDataWhereList();
            foreach (string condition in conditions)
            {
                // Each condition is passed as raw text with the Custom operator and an empty value
                // list. An empty array yields an empty list, which means no filter.
                whereL.AddWhere(condition, MonS3APIDataWhereOperator.Custom, new MonS3APIValueList());
            }
            return whereL;
        }
    }
}
