using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web;
using System.IO;
using System.Diagnostics;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.DocMgmt
{
    /// <summary>
    /// This class encapsulates all the functionality needed by the a folder operator
    /// to create a new folder, rename it, move it, delete it or view its properties i.e. 
    /// Owner, Size, path, date created etc. All the functionalities are encapsulated in a 
    /// single class to allow for easy work with the page i.e. do not have to go back
    /// and forth to get it to work.
    /// </summary>
    public partial class folderop : Page
    {
        /// <summary>
        /// Dispaly this page in Left to right format because the application 
        /// should be displayed in left to right for all languages.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            Page.Theme = WebUtils.PageTheme;

            //make sure we have protected this page
            WebUtils.IsUserAdmin();
            Page.Title = "Folder properties";
            FloDropDownControls.SetDirection(this, Page.Form);
        }

        /// <summary>
        /// Intializes the current page for load
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //buffer the page so it will not send headers in the middle of the process
                Response.Buffer = true;
                //Initializes a new instance of the StackTrace class that contains call stack information
                //for the current thread.
                StackTrace t = new StackTrace();

                //the name of file being processed
                string fileName = Request.QueryString["FileName"];
                //the page that called this page i.e. where the call stack goes
                Button returnPage = ((Button)Page.FindControlHelper("returnPage"));
                // Frame 1 is whatever invoked Page_Load, so the button text becomes that caller's
                // declaring type name, and it is reset on every request, postbacks included.
                returnPage.Text = t.GetFrame(1).GetMethod().DeclaringType.Name;

                //initialize the page
                InitPage();
                //intialise the page
                FloArchive file = new FloArchive();
                //Get file by name or path of the folder
                FloArchive objFile = file.GetFileByName(fileName);
                // When no archive matches the FileName query value, the form is disabled and
                // nothing else runs, so the labels and the permission link keep their markup
                // defaults.
                if (objFile == null)
                {
                    DisableFormPage();
                    return;
                }

                // Labels and the link are filled only on the first request; on postback they keep
                // their values through view state.
                if (!IsPostBack)
                {
                    //populate the controls
                    SetProperties(objFile);
                    //Generates the data that the button would use to open a folder.
                    UriBuilder param = new UriBuilder("folderBrowser.aspx?DirectoryName=");
                    // Setting Query replaces the query given to the constructor. hideTemp=1 is
                    // added only when Type is exactly "Desktop", since String.Equals here is
                    // ordinal and case-sensitive.
                    param.Query = "DirectoryName=" + StringUtils.EncodeAgain(objFile.TempPath) +
                                  (String.Equals(Request.QueryString["Type"], "Desktop") ? "&hideTemp=1" : "");

                    //Only users who owns a folder should be able to change its permission. Also, administrators
                    //should be able to change this property of a folder.      
                    if (!String.Equals(Profile.Email, objFile.Name, StringComparison.OrdinalIgnoreCase) &&
                        (!WebUtils.UserHasSufficientPriviledge(Page, WebUtils.UserType.Administrator)))
                    {
                        // The link is hidden only when the user's email does not match the owner
                        // name (ignoring case) and the user also lacks administrator privilege;
                        // passing either check shows it.
                        this.hypPermission.NavigateUrl = param.ToString();
                        this.hypPermission.Enabled = false;
                        this.hypPermission.Visible = false;
                    }
                    else
                    {
                        this.hypPermission.NavigateUrl = "folderBrowser.aspx" + param.Query;
                        // When either check passes, the link stays visible and is
                        // clickable.
                        this.hypPermission.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above goes to ProcessException instead of
                // propagating, so controls set before the failure keep their values.
                WebUtils.ProcessException(ex);
            }
        }
        /// <summary>
        /// Set the properties of the items to populate the controls.
        /// </summary>
        /// <param name="objFile">The file whose properties would be loaded</param>
        private void SetProperties(FloArchive objFile)
        {
            // The archive name is shown only when Path exists as a file; otherwise the last
            // segment of TempPath is used.
            this.labFile.Text = File.Exists(objFile.Path) ? objFile.Name : Path.GetFileName(objFile.TempPath);
            labPath.Text = !String.IsNullOrEmpty(objFile.TempPath) ? GetFolder(objFile.TempPath)
                : WebUtils.ParsePath((FloControls)Page,objFile.Path);
            // Size is measured on the directory that contains Path, not on Path itself.
            labSize.Text = FileOps.GetFolderSize(Path.GetDirectoryName(objFile.Path));
            lblOwner.Text = objFile.Name;
            labCreatedDate.Text = objFile.CreatedDate;
            labModifiedBy.Text = objFile.ModifiedBy;
            labModifiedDate.Text = objFile.ModifiedDate;
        }

        /// <summary>
        /// Get the specified folder
        /// </summary>
        /// <param name="folderPath">The folder we want to display</param>
        /// <returns>the path in terms of display</returns>
        public static string GetFolder(string folderPath)
        {
            string[] vals = folderPath.Split('\\');
            // Returns the last two backslash-separated segments, for example "C:\a\Docs\Sub" gives
            // "Docs (Sub)". Input with no backslash has fewer than two segments and throws
            // IndexOutOfRangeException.
            return vals[vals.Length - 2] + " (" + vals[vals.Length - 1] + ')';            
        }
        /// <summary>
        /// Overrides the OnLoad functionality.This function loads the buttons as well as the css for the current page
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //Call the base event
            base.OnLoad(e);
            WebUtils.LoadButtons(butCancel);
        }

        /// <summary>
        /// This function handles the commandEvent triggered by the buttons onthe page e.g. cancel
        /// </summary>
        protected void Bar_Click(object sender, CommandEventArgs e)
        {
            // The command name is matched ignoring case, and any command other than Cancel does
            // nothing.
            if(e.CommandName.Equals("Cancel",StringComparison.OrdinalIgnoreCase))
            {
                JavascriptControl.CloseWindow(this);
            }
        }
    }
}
