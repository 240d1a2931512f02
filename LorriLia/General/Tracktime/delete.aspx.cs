/*
 * Confirmation page for deleting one tracked-time entry. Page_Init reads the application id,
 * primary id, show-all flag and entry id from the query string. The Yes and No buttons share
 * btn_Command, which deletes only for "Yes" and only when the entry is found for the session
 * group. Either way it redirects to the list with the same query values, so the list opens in the
 * same context.
 */
using System;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.DBLayer.Framework;

namespace LorriLia.General.Tracktime
{
	public class Delete : OCBase
	{
		#region PROTECTED MEMBERS

		protected OCResources ocr;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected Localize loc21;
		protected LorriLia.Component.Web.UI.OcButton btnYes;
		protected LorriLia.Component.Web.UI.OcButton btnNo;

		#endregion

        #region PRIVATE MEMBERS

        /// <summary>
        /// These four values come from the query string and are sent back unchanged in GetListUrl.
        /// </summary>
        private int applicationId;
		private int primaryId;
		private bool isShowAll;
		private int tracktimeId;

        #endregion

        #region PAGE_INIT

        void Page_Init(object sender, EventArgs e)
        {
            //
            // ESTABLISH INSTANCES
            //
            ocr = new OCResources();

            //
            // READ FROM QUERY STRING
            //
            applicationId = Convert.ToInt32(Request.QueryString["appId"]);
            primaryId = Convert.ToInt32(Request.QueryString["pId"]);
            // A missing "all" value gives false; text other than "true" or "false", in any letter
            // case, throws FormatException.
            isShowAll = Convert.ToBoolean(Request.QueryString["all"]);
            tracktimeId = Convert.ToInt32(Request.QueryString["tId"]);
   
            //
            // READ FROM ADDITIONAL CONTROLS
            //
            btnYes.ToolTip = "Yes";
            btnNo.ToolTip = "No";
        }

        #endregion

        #region UTILITY FUNCTIONS

        /// <summary>
        /// Example: tId 5, appId 2, pId 7 and show-all false give
        /// "list.aspx?tId=5&amp;appId=2&amp;pId=7&amp;all=False", where the "False" is read back by
        /// Convert.ToBoolean.
        /// </summary>
        protected string GetListUrl()
        {
            System.Text.StringBuilder sbUrl = new System.Text.StringBuilder();
            
            sbUrl.Append(
                ocr.AppPath("general/tracktime/list.aspx")
                );
            
            sbUrl.Append("?tId=");
            sbUrl.Append(tracktimeId.ToString());
            sbUrl.Append("&appId=");
            sbUrl.Append(applicationId.ToString());
            sbUrl.Append("&pId=");
            sbUrl.Append(primaryId.ToString());
            sbUrl.Append("&all=");
            sbUrl.Append(isShowAll.ToString());

            return sbUrl.ToString();
        }

        #endregion

        #region EVENT HANDLERS

        private void btn_Command(Object sender, CommandEventArgs e)
        {
            // CommandName is set on each button; only "Yes" deletes, and any other command goes
            // straight to the redirect.
            switch (e.CommandName)
            {
                case "Yes":
                    // The lookup is limited to the session group, so an entry not found for that
                    // group is not deleted.
                    if (new TrackTimeDB().GetTracktimes(tracktimeId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, SessionSettings.GroupId).Count > 0)
                        new TrackTimeDB().DeleteTracktime(tracktimeId);
                    break;

                default:
                    break;
            }
            // Runs for both buttons, so the user always returns to the list.
            Response.Redirect(GetListUrl());
        }

        #endregion

        #region CODEGEN: This call is required by the ASP.NET Web Form Designer.

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Page_Init before base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnYes.Command += new CommandEventHandler(this.btn_Command);
            this.btnNo.Command += new CommandEventHandler(this.btn_Command);
        }
        #endregion

	}
}
