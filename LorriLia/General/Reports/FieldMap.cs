/*
 * Holds the settings for one report column: its name, alias, data type, display width, whether it
 * is checked for output, and whether and how it is sorted. Identity rests on the column name
 * alone. Equals, GetHashCode and CompareTo all use ColumnName, so two maps for the same column
 * count as equal and sort together even when their width or flags differ. The class is marked
 * serializable, so an instance can be persisted as a whole.
 */
using System;

namespace LorriLia.General.Reports;

/// <summary>
/// Represents a entity for mapping field in configuration file
/// </summary>
[Serializable]
public class FieldMap : IComparable
{
    #region Fields
    private string colName = string.Empty;
    private string colAlias = string.Empty;
    private string dataType = string.Empty;
    /// <summary>
    /// Width stays 10 unless it is set through the four- or five-argument constructor or through
    /// the Width property.
    /// </summary>
    private int width = 10;
    private bool isChecked = false;
    private bool isSortSelected = false;
    private string sortType = string.Empty;
    #endregion //Fields

    #region Constructor
    public FieldMap()
    {
    }

    /// <summary>
    /// Builds a sort entry. Alias, data type, width and the checked flag keep their defaults.
    /// </summary>
    public FieldMap(string name, bool isSortSelected, string sortType)
    {
        this.colName = name;
        this.isSortSelected = isSortSelected;
        this.sortType = sortType;
    }

    public FieldMap(string name, bool isChecked)
    {
        this.colName = name;
        this.isChecked = isChecked;
    }

    public FieldMap(string name, string alias, bool isChecked)
    {
        this.colName = name;
        this.colAlias = alias;
        this.isChecked = isChecked;
    }

    public FieldMap(string name, string alias, bool isChecked, int width)
    {
        this.colName = name;
        this.colAlias = alias;
        this.isChecked = isChecked;
        this.width = width;
    }

    public FieldMap(string name, string alias, string dataytpe, bool isChecked, int width)
    {
        this.colName = name;
        this.colAlias = alias;
        this.dataType = dataytpe;
        this.isChecked = isChecked;
        this.width = width;
    }

    #endregion //Constructor

    #region Public Properties
    /// <summary>
    /// Column Name
    /// </summary>
    public string ColumnName
    {
        get { return colName; }
        set { this.colName = value; }
    }

    public string ColumnAlias
    {
        get { return colAlias; }
        set { this.colAlias = value; }
    }

    public string DataType
    {
        get { return dataType; }
        set { dataType = value; }
    }

    /// <summary>
    /// Column Checked State
    /// </summary>
    public bool IsChecked
    {
        get { return isChecked; }
        set { isChecked = value; }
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

    public int Width
    {
        get { return width; }
        set { width = value; }
    }

    #endregion //Public Properties
    #region Methods
    public override bool Equals(object obj)
    {
        // Only an object of exactly this runtime type is compared by column name. Anything else,
        // including a derived type or null, falls back to object equality, which is reference
        // equality here.
        if (obj != null && obj.GetType().Equals(GetType()))
        {
            FieldMap fm;
            fm = obj as FieldMap;

            if (fm != null)
            {
                //It is a match where primary keys are identical
                return (colName.Equals(fm.colName));
            }
        }
        return base.Equals(obj);
    }

    public override int GetHashCode()
    {
        // Hashing ColumnName matches Equals, so maps that are equal land in the same bucket of a
        // hash-based collection.
        if (this != null)
            return ColumnName.GetHashCode();
        else
            return base.GetHashCode();
    }

    public int CompareTo(object obj)
    {
        // The cast throws InvalidCastException when obj is not a FieldMap, and a null obj fails on
        // the next line. string.CompareTo uses the current culture, so the sort order follows that
        // culture's rules.
        FieldMap fm = (FieldMap)obj;
        return ColumnName.CompareTo(fm.ColumnName);
    }
    #endregion
}
