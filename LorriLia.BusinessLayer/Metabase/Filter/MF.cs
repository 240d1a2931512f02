using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace LorriLia.BusinessLayer.Metabase.Filter
{
    /// <summary>
    /// A saved list filter, stored as xml: the attributes shown (FAs, ids joined by commas) and the
    /// conditions (FCs), all joined with AND.
    /// </summary>
    [Serializable()]
    public partial class MF
    {
        public string FAs { get; set; } = string.Empty;

        [XmlArray("FCs"), XmlArrayItem("FC")]
        public List<FC> FCs { get; set; } = new List<FC>();

        public bool IsAttributePresent(int attributeId)
        {
            return FAs.Split(',').Contains(attributeId.ToString());
        }

        /// <summary>
        /// Drops the attribute from the shown ones; true when it was there.
        /// </summary>
        public bool RemoveAttribute(int attributeId)
        {
            var fas = FAs.Split(',').ToList();
            bool removed = fas.Remove(attributeId.ToString());
            FAs = string.Join(",", fas);
            return removed;
        }

        /// <summary>
        /// Drops every condition on the attribute; true when there was one.
        /// </summary>
        public bool RemoveFilterCondition(int attributeId)
        {
            return FCs.RemoveAll(fc => fc.Cid == attributeId) > 0;
        }

        /// <summary>
        /// Drops a list value from the conditions on the attribute (values are joined by '|'), and a
        /// condition left with no value; true when something was dropped.
        /// </summary>
        public bool RemoveConditionListValue(int attributeId, int listItemId)
        {
            bool changed = false;
            foreach (FC fc in FCs.Where(fc => fc.Cid == attributeId))
            {
                var values = (fc.Value ?? string.Empty).Split('|').ToList();
                if (values.Remove(listItemId.ToString()))
                {
                    fc.Value = string.Join("|", values);
                    changed = true;
                }
            }
            return changed | FCs.RemoveAll(fc => fc.Cid == attributeId && fc.Value == string.Empty) > 0;
        }
    }

    /// <summary>
    /// One condition of a filter: the attribute (Cid), the comparison and the values joined by '|'.
    /// </summary>
    [Serializable()]
    public partial class FC
    {
        public int Cid { get; set; }
        public MetaConstants.FilterFunction FFunc { get; set; }
        public string Value { get; set; } = string.Empty;
    }

    /// <summary>
    /// A filter of an external (tracker) list: the attributes shown and the saved filter it uses.
    /// </summary>
    [Serializable()]
    public partial class ExtMF
    {
        public ExtMF()
        {
        }

        public ExtMF(string fas, int filterId, string filterName)
        {
            FAs = fas;
            FilterId = filterId;
            FilterName = filterName;
        }

        public string FAs { get; set; } = string.Empty;
        public int FilterId { get; set; } = -1;
        public string FilterName { get; set; } = string.Empty;
    }

    /// <summary>
    /// The layout of a report: up to three groups, three sort fields and two running totals, each an
    /// attribute id (-1 when unused), with the margin, header and footer.
    /// </summary>
    [Serializable()]
    public partial class Criteria
    {
        public int[] Groups { get; set; } = { -1, -1, -1 };
        public MetaConstants.ReportSortOrder[] GroupSorts { get; set; } = new MetaConstants.ReportSortOrder[3];
        public int[] OrderByFields { get; set; } = { -1, -1, -1 };
        public MetaConstants.ReportSortOrder[] OrderBySorts { get; set; } = new MetaConstants.ReportSortOrder[3];
        public int[] RTotalFields { get; set; } = { -1, -1 };
        public int Margin { get; set; }
        public string ReportHeader { get; set; } = string.Empty;
        public string ReportFooter { get; set; } = string.Empty;

        /// <summary>
        /// Clears every use of the attribute; true when it was used.
        /// </summary>
        public bool RemoveAttribute(int attributeId)
        {
            bool changed = false;
            foreach (int[] ids in new[] { Groups, OrderByFields, RTotalFields })
                for (int i = 0; i < ids.Length; i++)
                    if (ids[i] == attributeId) { ids[i] = -1; changed = true; }
            return changed;
        }
    }
}
