namespace LorriLia.Tracker.Admin
{
    using System;
    using System.Data;
    using Utils;
    using DBLayer.Extranet;
    using UserControl;
    using Component.Web.UI;

    /// <summary>
    /// Lets staff pick an active, unprotected shared portal item for a project. The Add button then
    /// redirects to the page that shares it with customers.
    /// </summary>
    public class AssociateTracking : System.Web.UI.UserControl
    {
        #region Local Variables

        private OCResources ocr;

        protected OCCombobox ddlExtranetAssociate;
        protected OcButton btnAddNew;

        #endregion

        #region Local Properties
        /// <summary>
        /// The getter reads only the button state. The setter always sets the button and the combo
        /// together, so they stay in step.
        /// </summary>
        public bool AllowShare
        {
            get
            {
                return this.btnAddNew.Enabled;
            }
            set
            {
                this.btnAddNew.Enabled = value;
                this.ddlExtranetAssociate.Enabled = value;
            }
        }

        public int ExtranetItemId
        {
            // Returns -1 when the placeholder entry is selected.
            get { return Convert.ToInt32(this.ddlExtranetAssociate.SelectedValue); }
            set
            {
                // If no entry has this value, the current selection is left unchanged.
                Telerik.Web.UI.RadComboBoxItem rminstance = this.ddlExtranetAssociate.Items.FindItemByValue(value.ToString());
                if (rminstance != null)
                {
                    rminstance.Selected = true;
                }
            }
        }

        public Int32 ProjectId { get; set; }

        public String ProjectName { get; set; }

        #endregion
        #region events

        #region Page_Init

        private void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            this.btnAddNew.Attributes["style"] = "margin:0"; //Set margin to zero to align the combo and button
            //Set vertical-align to bottom of the dropdown to align the combo and button
            this.ddlExtranetAssociate.Attributes["style"] = "vertical-align:bottom";
            // The list is bound during Init, so ProjectId must already be set when Init runs.
            this.SetExtranetItemsDropDown();
        }

        #endregion

        #region SetExtranetItemsDropDown

        private void SetExtranetItemsDropDown()
        {
            ExtranetDb extranetDb = new ExtranetDb();
            // The number 50 is the feature id. The same value is passed as fid in the share
            // redirect, so the two must match.
            DataTable extranetitems = extranetDb.GetExtranetItemsByFeatureId(50, this.ProjectId, SessionSettings.GroupId);

            // The placeholder row fills every column the filter and binding use, so it survives
            // the Select.
            DataRow dr = extranetitems.NewRow();
            dr["itemId"] = -1;
            dr["itemName"] = "--Unspecified--";
            dr["featureId"] = -1;
            dr["featureXML"] = "";
            dr["isActive"] = true;
            dr["protection"] = 0;
            // Because the placeholder row always passes the filter, Select never returns an empty
            // array. CopyToDataTable would throw on an empty array.
            extranetitems.Rows.InsertAt(dr, 0);
            // Sorting by itemId ASC keeps the -1 placeholder first, for example -1, 3, 7.
            DataTable items = extranetitems.Select("isActive=True AND protection=0", "itemId ASC").CopyToDataTable();
            //populate the dropdown
            this.ddlExtranetAssociate.DataTextField = "itemName";
            this.ddlExtranetAssociate.DataValueField = "itemId";
            this.ddlExtranetAssociate.DataSource = items;
            this.ddlExtranetAssociate.DataBind();
        }

        #endregion

        #region Page_Load

        /// <summary>
        /// This method is used to handle the Page_Load Event.
        /// </summary>
        /// <param name="sender">Object triggered the event</param>
        /// <param name="e">EmptyArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region btn_Command

        /// <summary>
        /// This method is used to handle the btnNew Click Command.
        /// </summary>
        /// <param name="sender">Object triggered the event</param>
        /// <param name="e">CommandEventArgs</param>
        private void btn_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "AddItem":
                    if (e.CommandName.Equals("AddItem"))
                    {
                        // The project name and the referring path are base32-encoded so they
                        // travel as single query values. The referring path gives the share page a
                        // way to return here.
                        Response.Redirect(String.Format("{0}?aid={1}&fid={2}&pid={3}&pname={4}&pp={5}&base32Url={6}", this.ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"), 5, 50, this.ProjectId, BaseConversion.ToBase32String(this.ProjectName), "y", BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(this.Request))));
                    }
                    break;
            }
            string redirectUrl = this.ocr.AppPath(String.Format("tracker/caseList.aspx?pNum={0}&projName={1}",
                                Request.QueryString["id"], Server.UrlEncode(Request.QueryString["name"])));
            // The case-list url gets a signature added before the redirect.
            Response.Redirect(OCResources.AddSignature(redirectUrl,false));
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// OnInit method;
        /// </summary>
        /// <param name="e">
        /// The e;
        /// </param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnAddNew.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btn_Command);
        }
        #endregion
        #endregion
    }
}
