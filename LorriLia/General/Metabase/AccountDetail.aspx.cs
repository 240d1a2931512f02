using System;

using LorriLia.BusinessLayer.Metabase;
using system = System.Collections.Generic;

using LorriLia.Utils;

using Framework = LorriLia.BusinessLayer.Framework;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// Read-only page that shows one account through the Widgets control, keyed by the "aid" query
    /// value and the session's group.
    /// </summary>
    public class AccountDetail : OCBase
    {
        protected OCResources ocr;

        private int accountId = 0;
        private MetaQueryString mqs;
        protected Widgets main;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // A missing "aid" converts to 0; a non-numeric value throws FormatException.
            accountId = Convert.ToInt32(Request.QueryString["aid"]);
            mqs = new MetaQueryString(MetaConstants.MetaEntity.Accounts, SessionSettings.GroupId);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            mqs.ExternalId = SessionSettings.GroupId;
            mqs.PrimaryKey = accountId;
            main.Mqs = mqs;
            main.IsMetaModifyable = false;
            main.IsSupressOwnershipLink = true;
            main.IsReadOnly =true;
            main.isInLineEditRequired = false;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first: base.OnInit raises Init, and Page_Init only runs
            // if it is already subscribed.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
