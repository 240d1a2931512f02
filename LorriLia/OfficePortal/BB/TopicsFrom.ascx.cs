/*
 * Offers a drop-down of day ranges for a forum's topic list. Choosing an entry reloads
 * topicList.aspx for forum fid with that range in "fdt". The host page sets fid and calls
 * setSelected after this control's Page_Init has filled the items.
 */
using System;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.OfficePortal.BB
{
    public abstract class TopicsFrom : System.Web.UI.UserControl
    {
        protected LorriLia.Utils.OCResources ocr;
        protected OCCombobox ddlTopicsDateRange;
        /// <summary>
        /// The forum id, set by the host page, that goes into the redirect URL.
        /// </summary>
        public int fid = 0;
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        protected  void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            populateTopicsDateRange();
        }

        protected void populateTopicsDateRange()
        {
            // Item values are day counts from 1 to 365, which topicList.aspx reads back as its
            // range.
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last day"], "1"));
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last 2 days"], "2"));
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last 5 days"], "5"));
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last 10 days"], "10"));
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last 30 days"], "30"));
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last 60 days"], "60"));
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last 100 days"], "100"));
            ddlTopicsDateRange.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["last year"], "365"));
            
        }

        /// <summary>
        /// Matches by item value, not by position: setSelected(30) selects index 4, while a value
        /// with no entry, such as 7, leaves the selection unchanged.
        /// </summary>
        public void setSelected(int idx)
        {
            int n = 0;
            for (n = 0; n < ddlTopicsDateRange.Items.Count; n++)
                if (ddlTopicsDateRange.Items[n].Value == idx.ToString())
                    ddlTopicsDateRange.SelectedIndex = n;
        }
        
        protected void loadTopicsFromDate(int fdt)
        {
            Response.Redirect(ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" +  fid.ToString() + "&fdt=" + fdt.ToString());
        }

        protected void OnTopicsDateRangeSelectedIndexChanged(object sender,
            System.EventArgs e)
        {
            // Parses the chosen day count and redirects, so the host page runs again with the new
            // range.
            loadTopicsFromDate(Convert.ToInt32(ddlTopicsDateRange.SelectedItem.Value));

        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.ddlTopicsDateRange.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.OnTopicsDateRangeSelectedIndexChanged);
        }
        #endregion
    }
}
