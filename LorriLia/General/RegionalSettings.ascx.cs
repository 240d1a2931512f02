/*
 * Lets a user pick date and time display formats from six combo boxes and returns the choices as a
 * settings object. Page_Init fills every combo on each request: first a Default item with an empty
 * value that shows the culture's pattern or the application's configured format, then one item per
 * pattern read from regionalSettings.xml. On the first request only, Page_Load preselects the
 * values a caller passed in through Settings. The Settings getter reads the current selections, so
 * choosing Default yields an empty string, which Page_Load in turn treats as keeping the default.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Xml.XPath;
using Telerik.Web.UI;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

namespace LorriLia.General
{
    public partial class RegionalSettings : System.Web.UI.UserControl
    {
        protected OCResources ocr = null;
        /// <summary>
        /// Built from the current LCID with user overrides turned off, so the Default items show
        /// the culture's stock patterns rather than user-customised ones.
        /// </summary>
        CultureInfo ci = null;
        XPathNodeIterator iterator = null;
        /// <summary>
        /// Holds what a caller assigns through Settings; only Page_Load reads it, on the first
        /// request, and the getter never returns it.
        /// </summary>
        private LorriLia.Utils.RegionalSettings _settings = null;

        public LorriLia.Utils.RegionalSettings Settings
        {
            // Builds a new object from the combos' current selections each time, so after a
            // postback it reflects what the user picked rather than what the setter stored.
            get
            {
                LorriLia.Utils.RegionalSettings rs = new LorriLia.Utils.RegionalSettings();
                rs.ShortDate = ddlShortDate.SelectedValue;
                rs.ShortTime = ddlShortTime.SelectedValue;
                rs.MediumDate = ddlMediumDate.SelectedValue;
                rs.MediumTime = ddlMediumTime.SelectedValue;
                rs.LongDate = ddlLongDate.SelectedValue;
                rs.LongTime = ddlLongTime.SelectedValue;

                return rs;
            }
            set
            {
                // Must be assigned before this control's Load event runs for the values to be
                // preselected.
                _settings = value;
            }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            ci = new CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID, false);
            // Every preview uses this fixed sample: day 30 cannot be read as a month, and hour 23
            // tells 24-hour patterns apart from 12-hour ones.
            DateTime dt = new DateTime(2007, 6, 30, 23, 1, 15);
            #region dropdownList for culture information
            // setup culture field
            litCulture.Text = CultureInfo.CurrentCulture.EnglishName;

            // Each Item element under a section of this file holds one format pattern as its text.
            XPathDocument xpMDF = new XPathDocument(ocr.ResourceDiskPath("regionalSettings.xml"));
            XPathNavigator nav = xpMDF.CreateNavigator();

            // setup short date combo
            CreateDropDownList(ci.DateTimeFormat.ShortDatePattern, "/RegionalSettings/ShortDate/Item", nav, ddlShortDate, dt);

            // setup short time combo
            CreateDropDownList(ci.DateTimeFormat.ShortTimePattern, "/RegionalSettings/ShortTime/Item", nav, ddlShortTime, dt);

            // setup long date combo
            CreateDropDownList(ci.DateTimeFormat.LongDatePattern, "/RegionalSettings/LongDate/Item", nav, ddlLongDate, dt);

            // setup long time combo
            CreateDropDownList(ci.DateTimeFormat.LongTimePattern, "/RegionalSettings/LongTime/Item", nav, ddlLongTime, dt);

            // setup MDF
            CreateDropDownList(AppSettings.DateStringFormat, "/RegionalSettings/MediumDate/Item", nav, ddlMediumDate, dt);

            // setup MedTF
            CreateDropDownList(AppSettings.TimeStringFormat, "/RegionalSettings/MediumTime/Item", nav, ddlMediumTime, dt);
            #endregion

            // set tool tips
            SetToolTips();
        }

        private void SetToolTips()
        {
            toolTipMdf.SetInformation("", @"<div style='margin:5px'>
                            <ul style='padding:0px;margin:13px;' >
                                <li>
                                    Medium Date and Time is used in places where there is a need for optimizing the space. 
                                </li>
                                <li>
                                    e.g. it is used in places where date and time is displayed in a list column. 
                                    Selecting default will allow it to be read from the configuration file.
                                </li>
                            </ul>
                        </div>
                ");

            toolTipSdf.SetInformation("", @"<div style='margin:5px'>
                            <ul style='padding:0px;margin:13px;' >
                                <li>
                                    Short Date and Time is used mainly for date and time input.
                                </li>
                            </ul>
                        </div>
                ");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on the first request, so a postback does not overwrite what the user selected.
            if (!Page.IsPostBack)
            {
                if (_settings != null)
                {
                    // An empty value means Default, which CreateDropDownList already put first, so
                    // it is left as is. Any other value must equal a pattern from
                    // regionalSettings.xml for FindItemByValue to locate an item.
                    if (_settings.ShortDate != string.Empty)
                    {
                        // Clears the existing selection before the stored item is marked, so only
                        // one item ends up selected.
                        ddlShortDate.SelectedIndex = -1;
                        ddlShortDate.Items.FindItemByValue(_settings.ShortDate).Selected = true;
                    }
                    if (_settings.ShortTime != string.Empty)
                    {
                        ddlShortTime.SelectedIndex = -1;
                        ddlShortTime.Items.FindItemByValue(_settings.ShortTime).Selected = true;
                    }
                    if (_settings.MediumDate != string.Empty)
                    {
                        ddlMediumDate.SelectedIndex = -1;
                        ddlMediumDate.Items.FindItemByValue(_settings.MediumDate).Selected = true;
                    }
                    if (_settings.MediumTime != string.Empty)
                    {
                        ddlMediumTime.SelectedIndex = -1;
                        ddlMediumTime.Items.FindItemByValue(_settings.MediumTime).Selected = true;
                    }
                    if (_settings.LongDate != string.Empty)
                    {
                        ddlLongDate.SelectedIndex = -1;
                        ddlLongDate.Items.FindItemByValue(_settings.LongDate).Selected = true;
                    }
                    if (_settings.LongTime != string.Empty)
                    {
                        ddlLongTime.SelectedIndex = -1;
                        ddlLongTime.Items.FindItemByValue(_settings.LongTime).Selected = true;
                    }
                }
            }

        }
        /// <summary>
        /// Refills ddl with a Default item whose value is empty, then one item for each node that
        /// path selects in nav. Each label previews dt in that pattern. For example, with dt set to
        /// 30 June 2007 23:01:15, the pattern dd/MM/yyyy gives the label 30/06/2007 (dd/mm/yyyy)
        /// and keeps dd/MM/yyyy as the value.
        /// </summary>
        protected void CreateDropDownList(string defaultFormat, string path, XPathNavigator nav, OCCombobox ddl, DateTime dt)
        {
            string format;
            // Invariant formatting keeps day and month names and separators the same whatever the
            // culture, so the previews match the patterns literally.
            string fDate = dt.ToString(defaultFormat, DateTimeFormatInfo.InvariantInfo);

            ddl.Items.Clear();
            OCComboBoxItem listItem = new OCComboBoxItem(" Default: " + fDate + " (" + defaultFormat + ")", String.Empty);
            ddl.Items.Add(listItem);

            iterator = nav.Select(path);

            while (iterator.MoveNext())
            {
                format = iterator.Current.Value;
                fDate = dt.ToString(format, DateTimeFormatInfo.InvariantInfo);
                // Only the label shows the pattern lower-cased. The value keeps its original case,
                // because MM and mm stand for month and minute.
                listItem = new OCComboBoxItem(fDate + " (" + format.ToLower() + ")", format);
                ddl.Items.Add(listItem);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
    }
}
