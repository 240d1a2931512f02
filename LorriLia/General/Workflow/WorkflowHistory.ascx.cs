/*
 * Lists a workflow's history entries, which the hosting page supplies in ArrHistory before Load.
 * Each entry is bound to a repeater on first load, and the markup formats each one through
 * GetHistory.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;

namespace LorriLia.General.Workflow
{
    public partial class WorkflowHistory : System.Web.UI.UserControl
    {
        public int ApplicationId = Constants.NotAvailable;
        public bool ShowAllActions = false;
        protected OCResources ocr;
        /// <summary>
        /// Must be set by the host before Load; if it is still null, nothing is bound.
        /// </summary>
        public ArrayList ArrHistory;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            // Binding happens only on first load, so postbacks keep the repeater's rendered items.
            if ((!this.Page.IsPostBack) && (ArrHistory != null))
            {
                rptHistory.DataSource = ArrHistory;
                rptHistory.DataBind();
            }
        }

        #region "Private Methods"

        /// <summary>
        /// Formats an entry as action, then name and time; for example, "Approved (Ann - …)" uses
        /// DateTimeConst.MediumDateTimeFormat. The casts throw if the bound fields have other
        /// types.
        /// </summary>
        protected string GetHistory(object oName, object oAction, object oTimeStamp)
        {
            return string.Format("{0} ({1} - {2})", (string)oAction, (string)oName, ((DateTime)oTimeStamp).ToString(DateTimeConst.MediumDateTimeFormat));
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent comes first so Page_Load is attached before the base class raises
        /// Init and Load.
        /// </summary>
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

        }
        #endregion
    }

}
