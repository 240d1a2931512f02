using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.UserControl;

using LorriLia.BusinessLayer.Reports;
using LorriLia.DBLayer;

namespace LorriLia.General.Reports.Controls
{
    /// <summary>
    /// Wizard "General" step: report category, type, name, description, header, footer, paper size
    /// and an optional custom .rdlc upload. It registers as a post-back data handler so it can
    /// refresh fields on any post-back.
    /// </summary>
    public class General : System.Web.UI.UserControl, IPostBackDataHandler
    {

        #region Declarations
        protected Notify notifyMsg;
        protected DropDownList ddlPaper;
        protected Label Label1;
        protected DropDownList dlCategory;
        protected Label Label2;
        protected DropDownList dlTypeList;
        protected Label Label3;
        protected TextBox rname;
        protected Label Label4;
        protected TextBox rdesc;
        protected Label Label5;
        protected TextBox rheader;
        protected Label Label6;
        protected TextBox rfooter;
        protected Label paperId;
        protected HtmlTable fileUploadRow;
        protected Literal Literal1;
        protected HtmlTableCell Td1;
        protected Localize loc3;
        protected FileUpload fileUpload;

        public GeneralObject gObj = null;

        private ReportApplication _repApplication;
        private String editPath = String.Empty;

        #endregion Declarations
        #region PageEvents
        protected void Page_Init(object sender, EventArgs e)
        {

            notifyMsg.Visible = false;
        }

        /// <summary>
        /// Handle creation of user interface elements.
        /// </summary>
        /// <param name="sender">object initiating call</param>
        /// <param name="e">arguments</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Any non-empty "file" query value locks category and type. An absent "file" key is
            // treated like an empty value.
            if (!String.IsNullOrEmpty(Request.QueryString["file"]))
            {
                dlCategory.Enabled = false;
                dlTypeList.Enabled = false;
            }
            if (!IsPostBack)
            {
                // Text boxes are filled from the catalogue only on first load; on post-back they
                // keep whatever the user typed.
                fillTextBoxes();
            }

        }

        ///
        /// <summary>
        ///	Handle the pre render event.</summary>
        ///
        /// <param name="sender">The sender.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Registering every request makes LoadPostData run on each post-back, which routes
            // drop-down changes through RaisePostDataChangedEvent.
            Page.RegisterRequiresPostBack(this);
        }
        #endregion PageEvents

        #region Events
        /// <summary>
        /// Handle the event that the drop-down category item has changed
        /// </summary>
        /// <param name="sender">object initiating call</param>
        /// <param name="e">arguments</param>
        protected void dlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assumes this control sits directly in a Wizard step, so the parent's naming
            // container is the Wizard; any other nesting makes this cast fail.
            Wizard parent = (Wizard)Parent.NamingContainer;
            WizardStepCollection lstSteps = parent.WizardSteps;
            // A category whose text contains "custom" (any case) turns the wizard into a single
            // upload step: step 0 becomes Finish and all later steps Complete.
            if (dlCategory.SelectedItem.Text.ToLower().Contains("custom"))
            {
                fileUploadRow.Visible = true;
                dlTypeList.Enabled = false;
                rheader.Enabled = false;
                rheader.Style.Add("background-color", "#E6E6E6");
                rfooter.Style.Add("background-color", "#E6E6E6");
                for (int i = 0; i < lstSteps.Count; i++)
                {
                    if (i == 0)
                    {
                        lstSteps[i].StepType = WizardStepType.Finish;
                        // This lookup uses the Wizard's generated finish-template ID; if the
                        // template or its naming changes, FindControl returns null and the
                        // Previous button stays visible.
                        Control previousButton = parent.FindControl("FinishNavigationTemplateContainerID$StepPreviousButton");
                        if (previousButton != null) previousButton.Visible = false;
                    }
                    else
                        lstSteps[i].StepType = WizardStepType.Complete;
                }
            }
            else
            {
                rheader.Style.Remove("background-color");
                rfooter.Style.Remove("background-color");
                // Restores normal flow. With 4 steps this gives Start, Step, Step, Finish. With
                // one step, the last check overrides Start, so it becomes Finish.
                for (int i = 0; i < lstSteps.Count; i++)
                {
                    if (i == 0)
                        lstSteps[0].StepType = WizardStepType.Start;
                    if (i != 0)
                        lstSteps[i].StepType = WizardStepType.Step;
                    if (i == lstSteps.Count - 1)
                        lstSteps[i].StepType = WizardStepType.Finish;

                }
                fileUploadRow.Visible = false;
                dlTypeList.Enabled = true;
                rheader.Enabled = true;


                // The category is looked up by its name, matching the entry the RepApplication
                // setter added to the drop-down.
                dlTypeList.Items.Clear();
                foreach (ReportType t in selectedCategory().ReportTypeList)
                    dlTypeList.Items.Add(t.ReportTypeName);
                fillTextBoxes();
            }
        }

        /// <summary>
        /// Handle the event the drop-down type item has changed
        /// </summary>
        /// <param name="sender">object initiating call</param>
        /// <param name="e">arguments</param>
        protected void dlTypeList_SelectedIndexChanged(object sender, EventArgs e)
        {

            fillTextBoxes();
        }

        #endregion Events

        /// <summary>
        /// Fill in general information based on the category and type selected.
        /// </summary>
        protected void fillTextBoxes()
        {
            if (dlCategory.SelectedItem.Text.ToLower().Contains("custom"))
            {
                dlTypeList.ClearSelection();
            }
            // Needs valid selections in both lists. In the custom branch ClearSelection runs
            // first, so SelectedIndex falls back to the first type of a dropdown list; an empty
            // type list throws.
            ReportType lRepType = selectedCategory().ReportTypeList[dlTypeList.SelectedIndex];
            rname.Text = lRepType.ReportName;
            rdesc.Text = lRepType.ReportTypeDesc;
            rheader.Text = lRepType.ReportTypeHeader;
            rfooter.Text = lRepType.ReportTypeFooter;
        }

        /// <summary>
        /// Returns the first category with types whose name matches the selected drop-down text.
        /// </summary>
        private ReportCategory selectedCategory()
        {
            foreach (ReportCategory c in RepApplication.Categories)
                if (c.ReportCategoryName == dlCategory.SelectedItem.Text && c.ReportTypeList.Count > 0)
                    return c;
            return null;
        }

        /// <summary>
        /// The setter fills both drop-downs, skips names already present, and leaves out categories
        /// without types. The type list follows the currently selected category.
        /// </summary>
        public ReportApplication RepApplication
        {
            get { return _repApplication; }
            set
            {
                _repApplication = value;
                foreach (ReportCategory c in RepApplication.Categories)
                    if (!dlCategory.Items.Contains(new ListItem(c.ReportCategoryName)) && c.ReportTypeList.Count > 0)
                        dlCategory.Items.Add(c.ReportCategoryName);

                // SelectedItem is null when dlCategory is empty, and selectedCategory then throws.
                foreach (ReportType t in selectedCategory().ReportTypeList)
                    if (!dlTypeList.Items.Contains(new ListItem(t.ReportTypeName)))
                        dlTypeList.Items.Add(t.ReportTypeName);
            }
        }

        public GeneralObject GeneralData
        {
            set { SetData(value); }
            get { return CaptureData(); }
        }

        /// <summary>
        /// Get the general information.
        /// </summary>
        /// <returns>GeneralObject containing information about category, type, and the name and description of a report</returns>
        private GeneralObject CaptureData()
        {
            try
            {
                GeneralObject gObj = new GeneralObject();
                gObj.Category = dlCategory.SelectedItem.Text;
                gObj.Type = dlTypeList.SelectedItem.Text;
                gObj.Name = rname.Text.Trim();
                gObj.Description = rdesc.Text.Trim();
                gObj.Header = rheader.Text.Trim();
                gObj.Footer = rfooter.Text.Trim();
                if (!string.IsNullOrEmpty(ddlPaper.SelectedValue))
                {
                    // Paper values are "width,height", e.g. "8.5,11" gives Width 8.5 and Height
                    // 11. Parsing follows the server culture.
                    gObj.Width = Convert.ToDouble(ddlPaper.SelectedValue.Split(',')[0]);
                    gObj.Height = Convert.ToDouble(ddlPaper.SelectedValue.Split(',')[1]);
                }
                return gObj;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// get the custom file uploaded, if any
        /// </summary>
        /// <returns>HttpPostedFile of the custom file type</returns>
        public HttpPostedFile captureCustomData()
        {
            // Only uploads with a .rdlc extension (any case) are returned; anything else returns
            // null.
            if (fileUpload.HasFile && new FileInfo(fileUpload.FileName).Extension.ToLower().Equals(".rdlc"))
                return fileUpload.PostedFile;
            else
                return null;
        }

        /// <summary>
        /// Sets the selected values based on the category, type, and name of a GeneralObject
        /// </summary>
        private void SetData(GeneralObject gObj)
        {

            try
            {
                ListItem lstItemCategory = dlCategory.Items.FindByText(gObj.Category);
                if (lstItemCategory != null)
                    dlCategory.SelectedIndex = dlCategory.Items.IndexOf(lstItemCategory);
                // Runs the category handler to rebuild the type list and wizard steps before the
                // stored type is looked up. Doing this after the type lookup would lose the type
                // selection.
                dlCategory_SelectedIndexChanged(this, EventArgs.Empty);
                ListItem lstItemType = dlTypeList.Items.FindByText(gObj.Type);
                if (lstItemType != null)
                    dlTypeList.SelectedIndex = dlTypeList.Items.IndexOf(lstItemType);
                rname.Text = gObj.Name;
                rdesc.Text = gObj.Description;
                rheader.Text = gObj.Header;
                rfooter.Text = gObj.Footer;
                // The stored size is matched by rebuilding "width,height" with the current
                // culture's number format. A format that differs from the item value leaves the
                // paper unselected.
                ListItem lstItemPaper = ddlPaper.Items.FindByValue(gObj.Width.ToString() + "," + gObj.Height.ToString());
                if (lstItemPaper != null)
                    ddlPaper.SelectedIndex = ddlPaper.Items.IndexOf(lstItemPaper);

            }
            catch (Exception)
            {
            }
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion

        #region IPostBackDataHandler Members

        /// <summary>
        /// Always returns true and processes immediately, so the refresh happens during post-data
        /// loading, before normal change events.
        /// </summary>
        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            RaisePostDataChangedEvent();
            return true;
        }

        public void RaisePostDataChangedEvent()
        {

            Control c = GetPostBackControl(Page);
            if (c is DropDownList)
            {
                // Any drop-down post-back refreshes the text boxes. A category change also
                // rebuilds the type list first.
                if (((DropDownList)c).ID == dlCategory.ID)
                    dlCategory_SelectedIndexChanged(this, EventArgs.Empty);
                fillTextBoxes();
            }
        }
        #endregion


        /// <summary>
        /// Finds the control that caused the post-back. It checks __EVENTTARGET first, then falls
        /// back to the first Button named in the form fields. It returns null if neither is found.
        /// </summary>
        public System.Web.UI.Control GetPostBackControl(Page page)
        {
            Control control = null;

            string ctrlname = page.Request.Params.Get("__EVENTTARGET");
            if (ctrlname != null && ctrlname != String.Empty)
            {
                // __EVENTTARGET holds a UniqueID, so this works when called with the Page as
                // naming root.
                control = page.FindControl(ctrlname);

            }
            else
            {

                // if __EVENTTARGET is null, the control is a button type and we need to
                // iterate over the form collection to find it

                Control c = null;
                foreach (string ctl in page.Request.Form)
                {
                    c = page.FindControl(ctl);
                    if (c is System.Web.UI.WebControls.Button)
                    {
                        control = c;
                        break;
                    }
                }
            }
            return control;
        }
    }

}
