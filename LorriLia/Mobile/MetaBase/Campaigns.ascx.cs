/*
 * Lists the campaigns linked to one contact. On every load it turns PrimaryKey into an int,
 * fetches that contact's campaigns, puts the row count in the heading and binds the rows to the
 * repeater. The repeater markup calls GetDateLine to format each sent date.
 */
using System;
using MetaConst = LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Template;

namespace LorriLia.Mobile.MetaBase
{
	public partial  class Campaigns : System.Web.UI.UserControl
	{
		#region variables
        private OCResources _ocr;
        internal bool ReadOnly = false;
		#endregion
		#region properties
        internal string PrimaryKey { get; set; } //uniqueid for entity
        internal int MetaId { get; set; }//metaid for entity
        internal string FilterId { get; set; }
        internal string SearchId { get; set; }
        internal string SearchString { get; set; }
        
        #endregion


        #region events
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            TemplateDB templateDB = new TemplateDB();
            // The host must set PrimaryKey before Load. A null string converts to 0, and a
            // non-numeric value throws FormatException.
            System.Data.DataView dvCampaigns = templateDB.GetAllCampaignsForContact(Convert.ToInt32(PrimaryKey)).DefaultView;
            litCampaignHeading.Text = string.Format("Campaigns ({0})", dvCampaigns.Table.Rows.Count);
            rptInner.DataSource = dvCampaigns;
            rptInner.DataBind();
		}
		#endregion
		#region public and protected methods

        public string GetDateLine(object sentDate)
        {
            // sentDate must be a boxed DateTime, so a DBNull value fails the cast. It is shown in
            // the session user's time zone.
            return OCHumanize.DateHumanize((DateTime)sentDate, SessionSettings.UserTzInfo, 0.75);
            
        }
        
		#endregion
	}
}
