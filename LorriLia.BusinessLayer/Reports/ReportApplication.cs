using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Reports
{
    /// <summary>
    /// The report catalogue of one application, as read from its report xml file by ReportXml.
    /// </summary>
    public partial class ReportApplication
    {
        public List<ReportCategory> Categories { get; set; }
    }

    public partial class ReportCategory
    {
        public string ReportCategoryName { get; set; }
        public List<ReportType> ReportTypeList { get; set; }
    }

    public partial class ReportType
    {
        public string ReportTypeName { get; set; }
        public string ReportName { get; set; }
        public string ReportTypeDesc { get; set; }
        public string ReportTypeHeader { get; set; }
        public string ReportTypeFooter { get; set; }
        public string ReportTypeRDLC_Loc { get; set; }
        /// <summary>The group ids allowed to see the report; null when every group may.</summary>
        public List<string> GroupPermissionList { get; set; }
        public List<ReportFilter> ReportFilterList { get; set; }
    }

    /// <summary>
    /// A filter control of a report type: its name, the control's location, its class name,
    /// whether it starts selected, its default values and the SQL parts it adds.
    /// </summary>
    public partial class ReportFilter
    {
        public string ReportFilterName { get; set; }
        public string ReportFilterLocation { get; set; }
        public string FullyQualifiedName { get; set; }
        public bool IsSelected { get; set; }
        public string DefaultValues { get; set; }
        public List<string> SqlTemplate { get; set; }
    }
}
