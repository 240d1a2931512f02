/*
 * Wraps a Crystal Reports definition that is embedded as a resource in the assembly.
 * ocreportdefault is a ReportClass whose resource-name properties tell the engine which .rpt to
 * use, and whose section properties give typed access to that report's sections by fixed position.
 * Cachedocreportdefault is a designer component implementing ICachedReport: a caching report
 * viewer calls CreateReport to get a fresh ocreportdefault and reads the cache settings and cache
 * key from it. Every setter in both classes ignores the value, so the resource names and cache
 * settings can only change by editing the code.
 */
using System;
using CrystalDecisions.Shared;


namespace LorriLia.UserControl.Reports.Generic
{
    public class ocreportdefault : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Empty; the report to use is fixed by the overridden resource-name properties below
        /// rather than by constructor arguments.
        /// </summary>
        public ocreportdefault()
        {
        }

        /// <summary>
        /// Short resource name of the embedded .rpt. The setter is a no-op, so an assignment has no
        /// effect and a read always yields this value.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ocreportdefault.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Reports true to the ReportClass base; as with the other overrides, a set is silently
        /// ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Manifest resource name, made of the namespace plus the file name. It must match the name
        /// under which the .rpt is embedded in the assembly, or the report cannot be found when it
        /// is loaded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "LorriLia.UserControl.Reports.Generic.ocreportdefault.rpt";
            }
            set
            {
                // do nothing
            }
        }

        #region Sections

        /// <summary>
        /// Each section property returns ReportDefinition.Sections at a fixed index from 0 to 11,
        /// so the properties are correct only while the sections in the .rpt keep this order.
        /// Adding or removing a section in the designer shifts every later index, and a report with
        /// fewer than twelve sections makes the higher ones throw. The attributes hide the
        /// properties from the property grid and from designer serialization.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocReportHeaderSection
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocPageHeaderSection
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocGroupHeader1Section
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocGroupHeader2Section
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocGroupHeader3Section
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Index 5 lies between the third group header and the detail section and has no oc-style
        /// name; the name is used as it stands.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocDetailSection
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Footers run in reverse nesting order: group footer 3 is at index 7, 2 at 8 and 1 at 9,
        /// mirroring group headers 1 to 3 at indices 2 to 4.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocGroupFooter3Section
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocGroupFooter2Section
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocGroupFooter1Section
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }

        /// <summary>
        /// The report footer is at index 10, before the page footer at 11, whereas among the
        /// headers the report header comes before the page header.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocReportFooterSection
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ocPageFooterSection
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }
        #endregion
    }

    /// <summary>
    /// The toolbox icon is the bitmap resource named report.bmp, looked up in the assembly that
    /// defines ExportOptions.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedocreportdefault : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public Cachedocreportdefault()
        {
        }

        /// <summary>
        /// Always reports the report as cacheable; the setter does nothing.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// False, so database logon information is not shared between cached reports; the setter is
        /// empty.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns the library's default timeout constant; assignments are discarded.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // Each call builds a new report instance, so no document object is shared between
            // calls through this method.
            global::LorriLia.UserControl.Reports.Generic.ocreportdefault rpt = new global::LorriLia.UserControl.Reports.Generic.ocreportdefault();
            // Passing on this component's Site gives the new report the same container and
            // services.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // Null is returned on every call, so no custom key is supplied.
            string key = null;

            //Default key will be generated by CrystalReportViewer.
            //To customize key, create the key using any unique identifier
            //(from the request, session or somewhere else)uniqueid + tabid + reportname
            return key;
        }
    }
}
