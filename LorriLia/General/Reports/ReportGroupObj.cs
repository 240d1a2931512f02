/*
 * Holds the settings for one grouping level of a report: the grouped column with its alias and
 * type, the summary shown for it, its width and position, the group footer's text, column,
 * aggregate and data type, and sort options. Identity rests on the name alone, as with FieldMap.
 * Equals and GetHashCode use GroupName only, so two groups on the same column are equal however
 * their other settings differ. The class is marked serializable, so an instance can be persisted
 * as a whole.
 */
using System;


namespace LorriLia.General.Reports;

/// <summary>
/// Summary description for ReportGroupObj.
/// </summary>
[Serializable]
public class ReportGroupObj
{
    #region fields
    private string groupName = string.Empty;
    private string groupAlias = string.Empty;
    private string dataType = string.Empty;
    private string summaryName = string.Empty;
    private bool isGroupSelected = false;
    private bool showSummary = false;
    /// <summary>
    /// Width and column position default to 0, unlike FieldMap's default width of 10.
    /// </summary>
    private int width = 0;
    private int colPosition = 0;
    private string gFooter = string.Empty;
    private string gFooterColumn = string.Empty;
    private string gFooterAggregare = string.Empty;
    private string gFooterDataType = string.Empty;
    private bool isSortSelected = false;
    private string sortType = string.Empty;
    #endregion

    #region Constructor

    public ReportGroupObj()
    {
    }

    /// <summary>
    /// Sets every setting except the sort flag and sort type, which keep false and empty. The
    /// aggregate is set through its property, which writes the same field.
    /// </summary>
    public ReportGroupObj(string gName, string gAlias, string dType, bool isGroupSelected, string sName, bool showSummary, int width, string gFooter, string gFooterCol, string gfAggregate, string gfDataType, int colPosition)
    {
        this.groupName = gName;
        this.groupAlias = gAlias;
        this.dataType = dType;
        this.summaryName = sName;
        this.showSummary = showSummary;
        this.isGroupSelected = isGroupSelected;
        this.width = width;
        this.gFooter = gFooter;
        this.gFooterColumn = gFooterCol;
        this.colPosition = colPosition;
        this.GroupFooterAggregate = gfAggregate;
        this.gFooterDataType = gfDataType;
    }
    #endregion

    #region public properites
    public string GroupName
    {
        get { return groupName; }
        set { this.groupName = value; }
    }

    public string GroupAlias
    {
        get { return groupAlias; }
        set { this.groupAlias = value; }
    }

    public string DataType
    {
        get { return dataType; }
        set { dataType = value; }
    }

    public string SummaryName
    {
        get { return summaryName; }
        set { summaryName = value; }
    }

    public bool ShowSummary
    {
        get { return showSummary; }
        set { this.showSummary = value; }
    }

    public bool IsGroupSelected
    {
        get { return isGroupSelected; }
        set { isGroupSelected = value; }
    }

    public int Width
    {
        get { return width; }
        set { width = value; }
    }

    public int ColPosition
    {
        get { return colPosition; }
        set { colPosition = value; }
    }

    public string GroupFooter
    {
        get { return gFooter; }
        set { gFooter = value; }
    }

    public string GroupFooterColumn
    {
        get { return gFooterColumn; }
        set { gFooterColumn = value; }
    }

    public string GroupFooterAggregate
    {
        get { return gFooterAggregare; }
        set { gFooterAggregare = value; }
    }

    public bool IsSortSelected
    {
        get { return isSortSelected; }
        set { isSortSelected = value; }
    }

    public string SortType
    {
        get { return sortType; }
        set { sortType = value; }
    }

    public string GroupFooterDataType
    {
        get { return gFooterDataType; }
        set { gFooterDataType = value; }
    }
    #endregion

    #region override functions
    public override bool Equals(object obj)
    {
        // Only an object of exactly this runtime type is compared, by ordinal case-sensitive group
        // name. Anything else, null included, falls back to reference equality.
        if (obj != null && obj.GetType().Equals(GetType()))
        {
            ReportGroupObj rg;
            rg = obj as ReportGroupObj;

            if (rg != null)
            {
                //It is a match where primary keys are identical
                return (groupName.Equals(rg.groupName));
            }
        }
        return base.Equals(obj);
    }

    public override int GetHashCode()
    {
        // Hashing GroupName matches Equals, so groups that are equal land in the same bucket of a
        // hash-based collection.
        if (this != null)
            return GroupName.GetHashCode();
        else
            return base.GetHashCode();
    }
    #endregion
}
