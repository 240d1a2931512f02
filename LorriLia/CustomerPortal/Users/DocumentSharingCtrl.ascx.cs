/*
 * Shows a password-protected set of shared documents identified by the query-string parameters
 * url, webid, eTypeID and setID. On every request InitializeControl reloads those values into
 * fields and shows the no-document panel if any is missing. A matching password on submit leads to
 * DisplayDocuments. DisplayDocuments gets the documents from the element service through
 * GetDocuments, binds them to the repeater, sets up the document window and prints the expiration
 * date. The public helpers turn raw field values into text and flags for display.
 */
using System;
using System.Globalization;

using Telerik.Web.UI;

using LorriLia.Component;
using LorriLia.CustomerPortal;

namespace LorriLia.CustomerPortal.Users
{
    public partial class DocumentSharingCtrl : UserControlBase
    {
        /// <summary>
        /// GetDocuments compares this case-insensitively with "CONTENTSERVICE"; with this value
        /// they never match, so that branch depends only on ExceptionInfo.
        /// </summary>
        private string m_strWebServiceAppl = "ElementService";

        private string m_strDocShareURL = "";
        /// <summary>
        /// An empty string or -1 means the matching query-string parameter was absent;
        /// InitializeControl treats any value still at this sentinel as no document to show.
        /// </summary>
        private string m_strWebURL      = "";
        private int m_nWebID            = -1;
        private int m_nElementTypeId    = -1;
        private int m_nESetId           = -1;
      

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so the fields are refilled from the query
            // string before SubmitBtn_OnClick and GetDocuments use them.
            InitializeControl();

            // On the first request documents load only if the text box already holds the share
            // password, using the same trimmed comparison as SubmitBtn_OnClick.
            if (!Page.IsPostBack)
            {
                //Display document web.
                if (txtPassword.Text.Trim() != "" && txtPassword.Text.Trim() == this.m_strDocSharePass.ToString().Trim())
                {
                    DisplayDocuments();
                }
                
            }

            this.panDocuments.Visible = true;
        }

        protected void SubmitBtn_OnClick(object sender, EventArgs e)
        {            
            string pass = txtPassword.Text.Trim(); 

            // A blank or mismatched password, after trimming both sides, only shows the error
            // label and leaves the repeater unbound.
            if (pass.Trim() == "" || pass.Trim() != this.m_strDocSharePass.ToString().Trim())
            {
                lblInvalidPassword.Visible = true;
            }
            else
            {
                lblInvalidPassword.Visible = false;

                //Display document web.
                DisplayDocuments();
            }               
        }

        public bool isFolder(object FolderObj)
        {
            // A value that converts to 1 marks a folder; isDocument checks for 0, so any other
            // value is neither.
            int id = ConvertUtility.ToInt32(FolderObj);

            return id == 1;
        }

        public bool isDocument(object FolderObj)
        {
            int id = ConvertUtility.ToInt32(FolderObj);

            return id == 0;
        }

        public string getLeftPadding(object levelObj)
        {
            int level = ConvertUtility.ToInt32(levelObj);
            // The indent grows by 7 per level, e.g. level 3 gives "21"; the number is returned
            // without a unit.
            int leftPadding = (level) * 7;

            return leftPadding.ToString();
        }

        public string getDocRevision(object docRevObj)
        {
            // Null or empty text becomes the placeholder "-"; getDocSizeStr follows the same rule
            // for sizes.
            string revision = "-";
            if (docRevObj == null)
            {
                return revision;
            }
            else
            {
                revision = docRevObj.ToString();

                if (revision == "")
                {
                    revision = "-";
                }
            }

            return revision;
        }

        public string getDocSizeStr(object obj)
        {
            string sizeStr = "-";
            if (obj == null)
            {
                return sizeStr;
            }
            else
            {
                sizeStr = obj.ToString();

                if (sizeStr == "")
                {
                    sizeStr = "-";
                }
            }

            return sizeStr;
        }

        #region Private methods
        /// <summary>
        /// Initialize the properties of all server controls.
        /// </summary>
        private void InitializeControl()
        {
            // Each parameter overwrites its sentinel only when present in the query string.
            if (Request.QueryString["url"] != null)
            {
                this.m_strWebURL = Request.QueryString["url"];
            }

            if (Request.QueryString["webid"] != null)
            {
                this.m_nWebID = ConvertUtility.ToInt32(Request.QueryString["webid"]);
            }

            if (Request.QueryString["eTypeID"] != null)
            {
                this.m_nElementTypeId = ConvertUtility.ToInt32(Request.QueryString["eTypeID"]);
            }

            if (Request.QueryString["setID"] != null)
            {
                this.m_nESetId = ConvertUtility.ToInt32(Request.QueryString["setID"]);
            }

            // If any parameter is missing, both the password and document panels are hidden and
            // the no-document panel is shown instead.
            if ((this.m_strWebURL == "") || (this.m_nWebID == -1) || (this.m_nElementTypeId == -1) || (this.m_nESetId == -1))
            {
                this.panPassword.Visible = false;
                this.panDocuments.Visible = false;

                this.panNoDocument.Visible = true;

                return;
            }
        }

        private void InitializeWindowProperties()
        {
            imageLink = PortalSetting.GetVirtualPath(PortalRole.Authorized) + imageLink;

            CustomerPortalRoot root = (CustomerPortalRoot)Page.Master;

            // ApplicationInstance records the key across the application, so the RadCodeBlock
            // script is registered only while no entry exists under "DocumentSharingCtrl".
            if (ApplicationInstance.IsAddedScript("DocumentSharingCtrl") == false)
            {
                Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "DocumentSharingCtrl", this.RadCodeBlock1.ToString());
                ApplicationInstance.AddScript("DocumentSharingCtrl", "");
            }

            this.radWindow.NavigateUrl = PortalSetting.GetVirtualPath(PortalRole.Authorized) + "Common/Window/Document/ViewDocumentWnd.aspx";
            this.radWindowManager.RestrictionZoneID = "NavigateUrlZone";
             
            // The window manager and document window appear only when neither the password nor the
            // no-document panel is visible. DisplayDocuments hides panPassword first, so they show
            // unless GetDocuments switched to panNoDocument.
            if ((this.panPassword.Visible == true) || (this.panNoDocument.Visible == true))
            {
                this.radWindowManager.Visible   = false;
                this.DocumentWindow.Visible     = false;
            }
            else
            {
                this.radWindowManager.Visible   = true;
                this.DocumentWindow.Visible     = true;
            }
        }

        private void DisplayDocuments()
        {
            // GetDocuments must run before the message below: it fills listExpirationDate.Text,
            // which is parsed there.
            this.repDocuments.DataSource = GetDocuments();
            this.repDocuments.DataBind();

            this.panPassword.Visible = false;

            this.InitializeWindowProperties();

            // Display the Expiration message

            DateTime utcTime = ConvertUtility.ToDateTime(listExpirationDate.Text);

            // The format string is the profile's time format, a space, then its date format.
            string dateTimeFormat = Context.Profile.GetPropertyValue("Lookup_TimeFormat1") + " " + Context.Profile.GetPropertyValue("FormatDate");

            // The stored expiration is treated as UTC and converted to the server's local time for
            // display.
            this.litExpirationDate.Text = "This sharing link content is valid until " +
                                            utcTime.ToLocalTime().ToString(dateTimeFormat, CultureInfo.CurrentCulture) +
                                            ". To view it again after the expiration date, please ask the sender to resend the link or to extend the date.";
        }

        public bool IsExpired()
        {
            DateTime utcTime = ConvertUtility.ToDateTime(listExpirationDate.Text);

            // Compares the current UTC time with the stored expiration; a time exactly equal to it
            // still counts as valid.
            if (DateTime.Now.ToUniversalTime() > utcTime)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private string GetWebServiceURL()
        {
            return PortalSetting.ElementServiceUrl;
        }

        private GxElementCollection GetDocuments()
        {
            // Any exception while creating the client or calling the service ends in the catch,
            // which shows the no-document panel and returns an empty collection so DataBind still
            // has a source.
            try
            {
                // Step 1. Consume Element Service.

                ServiceClient<IElementService> service = ClientFactory<IElementService>.CreateClient(GetWebServiceURL());

                // Step 2. Process request.

                GxElementCollection collection = service.Entity.GetSharedDocObjs(PortalSetting.PortalKey, 
                                                                              this.m_nElementTypeId, 
                                                                              this.m_strWebURL, 
                                                                              this.m_nWebID, 
                                                                              this.m_nESetId, 
                                                                              this.m_strDocSharePass);                

                // Step 3. Return value.

                if (collection.ExceptionInfo != null && this.m_strWebServiceAppl.ToUpper() != "CONTENTSERVICE")
                {
                    // A non-null ExceptionInfo means the service reported an error, so no
                    // documents are shown.
                    this.panDocuments.Visible = false;
                    this.panNoDocument.Visible = true;

                    return new GxElementCollection();
                }
                else
                {
                    // The expiration is stored first so that IsExpired and DisplayDocuments can
                    // read it back; an expired share still returns an empty collection with the
                    // date set.
                    this.listExpirationDate.Text = collection.ExpirationTime.ToString();

                    if (IsExpired() == true)
                    {
                        return new GxElementCollection();
                    }

                    return collection;
                }

            }
            catch
            {
                this.panDocuments.Visible = false;
                this.panNoDocument.Visible = true;

                return new GxElementCollection();
            }
        }

        #endregion
    }
}
