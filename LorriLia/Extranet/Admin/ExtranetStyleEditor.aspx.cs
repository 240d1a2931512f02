/*
 * Lets a group edit its extranet stylesheet through generated form controls, or replace it by
 * uploading a CSS file. In edit mode Page_Init reads the group's stylesheet (or the shared
 * default), parses it into htCSS and three selector lists, and builds one table of controls per
 * tab. Page_Load fills those controls on the first request only. ProcessCSS must run before
 * CreateControls and LoadValues, because both read htCSS and the lists it fills. The button
 * command either writes a new stylesheet from the control values or stores the uploaded file, then
 * sends the resulting text back to the opener window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.General;

namespace LorriLia.Extranet.Admin
{
    /// <summary>
    /// Contains the logic to design the Extranet Layout with CSS.
    /// </summary>
    public class ExtranetStyleEditor : OCBase
    {
        /// <summary>
        /// Resource variable.
        /// </summary>
        private Utils.OCResources ocr;

        protected LorriLia.Component.Web.UI.OCMultiPage ocMPCtrl;
        protected LorriLia.Component.Web.UI.OCPageView ocMPVBody;
        protected LorriLia.Component.Web.UI.OCPageView ocMPVWelcome;
        protected LorriLia.Component.Web.UI.OCPageView ocMPVTitle;
        protected LorriLia.Component.Web.UI.OCTabStrip tsCtrl;
        /// <summary>
        /// Serves as both the Save and the Upload button: Page_Init rewrites its Text and
        /// CommandName in upload mode, and btnSave_Command branches on CommandName.
        /// </summary>
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected UserControl.Notify notifyMsg;

        /// <summary>
        /// Page Init event.
        /// Instantiates the Local Resource files and 
        /// gets the values need for this Page.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArguments</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new Utils.OCResources();
            // The group-specific folder is checked first. cssFile begins with a backslash, so the
            // folder and file name are joined by plain concatenation.
            userStylePath
                = Utils.OCConvert.ToUploadGroupPath(Utils.SessionSettings.GroupId.ToString());
            // Fallback folder holding the default stylesheet, used when the group has no copy of
            // its own.
            ocStylePath = OCConvert.ToResourcePath("Extranet");

            // This order sets the order in which the tabs are built and filled. Each value must
            // match a case in the switches of LoadValues and FillTab, or the list stays null
            // there.
            classes.Add(bodySTR);
            classes.Add(welcomeSTR);
            classes.Add(categorySTR);

            // SetValues gathers these properties into one string for the single font control.
            fontGroup.Add("font");
            fontGroup.Add("color");
            fontGroup.Add("text-decoration");

            // Convert.ToBoolean returns false for a missing value, so no parameter means edit
            // mode. It accepts "true" or "false" in any case and throws for other text.
            isUpload = Convert.ToBoolean(Request.QueryString["upload"]);
            if (isUpload)
            {
                upLoadRow.Visible = true;
                editCSSRow.Visible = false;
                btnSave.Text
                    = btnSave.CommandName = "Upload";
                btnSave.Icon.PrimaryIconUrl = ocr.ImagePath("icons/Small/upload.png");
            }
            else
            {
                // ProcessCSS leaves htCSS null when the file lacks the generated header, so
                // returning here skips building controls.
                ProcessCSS();
                if (htCSS == null)
                    return;

                // Controls are built during Init on every request, so on postback they exist again
                // and receive their posted values before SaveCSS reads them.
                CreateControls();
            }
        }

        /// <summary>
        /// Page Load event.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArguments</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (htCSS == null)
                return;

            if (isUpload)
                return;

            // Only on the first request; on postback the controls keep what the user entered
            // instead of being reset from the file.
            if (!IsPostBack)
                LoadValues();
        }

        /// <summary>
        /// Loads the existing CSS values for this page
        /// and sets the values to the respective Controls
        /// </summary>
        private void LoadValues()
        {
            PlaceHolder ph = null;

            // Each class picks the selector list ProcessCSS built for it and its tab's
            // placeholder, in the same pairing FillTab uses.
            foreach (string cls in classes)
            {
                List<string> list = null;
                switch (cls)
                {
                    case welcomeSTR:
                        list = welcomeList;
                        ph = phWelcome;
                        break;
                    case categorySTR:
                        list = categoryList;
                        ph = phTitle;
                        break;
                    case bodySTR:
                        list = bodyList;
                        ph = phBody;
                        break;
                }

                foreach (string item in list)
                {
                    // Declarations end in ';', so splitting leaves an empty last entry:
                    // "margin:0;padding:2px;" gives ["margin:0", "padding:2px", ""]. The loops in
                    // SetValues and GetControl stop before that entry.
                    string[] styles = ((string)htCSS[item]).Split(';');
                    string id = item.Trim('.');
                    switch (item)
                    {
                        // "a" and "a:hover" contain neither welcome nor category, so they land in
                        // bodyList. Their link controls are addressed by the tab class rather than
                        // by id.
                        case "a":
                            StyleUtil.SetLinkStyle(ph, cls, styles, string.Empty);
                            break;
                        case "a:hover":
                            StyleUtil.SetLinkStyle(ph, cls, styles, "hover");
                            break;
                        default:
                            SetValues(ph, id, styles);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the Values to the respective Controls.
        /// </summary>
        /// <param name="styles">The style declarations of the class</param>
        private void SetValues(PlaceHolder ph, string id, string[] styles)
        {
            // First pass collects the font-related declarations into one string. For example,
            // "font:bold 12px Arial" and "color:#333" become "font:bold 12px Arial;color:#333;".
            string fontStyle = string.Empty;
            for (int st = 0; st < styles.Length - 1; st++)
            {
                // Each declaration before the trailing entry must contain a colon; otherwise
                // IndexOf returns -1 and Substring throws.
                if (fontGroup
                    .Contains(styles[st].Substring(0, styles[st].IndexOf(':')).Trim()))
                {
                    fontStyle += (styles[st] + ";");
                }
            }
            // Second pass dispatches on the property name, compared exactly without trimming.
            // Color and text-decoration need no case because they travel inside fontStyle, and any
            // other property is ignored.
            for (int s = 0; s < styles.Length - 1; s++)
            {
                string[] str
                    = styles[s].Split(':');
                switch (str[0])
                {
                    case "background":
                        StyleUtil.SetBackgroundStyle(ph, id, str[1]);
                        break;
                    case "font":
                        StyleUtil.SetFontStyle(ph, id, fontStyle);
                        break;
                    case "margin":
                        StyleUtil.SetGenericStyle(ph, id, "Margin", str[1]);
                        break;
                    case "padding":
                        StyleUtil.SetGenericStyle(ph, id, "Padding", str[1]);
                        break;
                    case "border":
                        StyleUtil.SetBorderStyle(ph, id, str[1]);
                        break;
                }
            }
        }

        /// <summary>
        /// Process the CSS file
        /// and fills the HashTable with Key and its respective Value.
        /// </summary>
        private void ProcessCSS()
        {
            string path = userStylePath;
            string file = cssFile;

            // The group's own stylesheet wins. Otherwise the shared default is read, so a group
            // that has never saved still sees values to edit.
            if (!File.Exists(path + file))
            {
                path = ocStylePath;
            }
            string[] lines = File.ReadAllLines(path + file);
            // Only files whose first line is exactly the header SaveCSS writes can be edited. Any
            // other file is treated as uploaded: the edit row and button are hidden and htCSS
            // stays null.
            if (lines[0] != "/*LorriLia LLC, This file was generated by a tool. Changes to this file may cause incorrect behavior*/")
            {
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["This style cannot be edited because it is uploaded by the user."];
                editCSSRow.Visible = false;
                btnSave.Visible = false;
            }
            else
            {
                htCSS = new Hashtable();
                char[] separators = new char[] { '{', '}' };
                // Starts at 1 to skip the header. Each line must hold one whole rule:
                // ".welcome{margin:0;}" splits on the braces into ".welcome" and "margin:0;". A
                // blank line yields no entries, and values[0] then throws.
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] values = lines[i].Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    // Matching uses Contains, so any selector containing welcome or category goes
                    // to that tab. All others, including body, a and a:hover, go to the body tab.
                    if (values[0].Trim().Contains(welcomeSTR))
                    {
                        welcomeList.Add(values[0].Trim('.'));
                    }
                    else if (values[0].Trim().Contains(categorySTR))
                    {
                        categoryList.Add(values[0].Trim('.'));
                    }
                    else
                    {
                        bodyList.Add(values[0].Trim('.'));
                    }

                    // The key is the selector without dots. A rule with empty braces maps to an
                    // empty string, and a repeated selector makes Hashtable.Add throw.
                    htCSS.Add(values[0].Trim('.'), values.Length > 1 ? values[1].Trim() : string.Empty);
                }
            }
        }

        /// <summary>
        /// Stays null until ProcessCSS accepts the file; Page_Init and Page_Load treat null as
        /// nothing to edit.
        /// </summary>
        private Hashtable htCSS = null;
        private List<string> bodyList = new List<string>();
        private List<string> welcomeList = new List<string>();
        private List<string> categoryList = new List<string>();
        private List<string> fontGroup = new List<string>();
        private List<string> classes = new List<string>();
        private bool isUpload = false;
        private const string cssFile = @"\ExtranetStyle.css";
        private string userStylePath;
        private string ocStylePath;
        protected HiddenField hdnStyle;
        protected const string bodySTR = "body";
        protected const string welcomeSTR = "welcome";
        protected const string categorySTR = "category";
        protected HtmlTableRow editCSSRow;
        protected PlaceHolder phBody;
        protected PlaceHolder phWelcome;
        protected PlaceHolder phTitle;
        protected HtmlTableRow upLoadRow;
        protected HtmlInputFile inpAttachCSS;
        protected LinkButton btnCancel;

        /// <summary>
        /// Creates the controls for the data provided.
        /// </summary>
        private void CreateControls()
        {
            foreach (string cls in classes)
                FillTab(cls);
        }

        /// <summary>
        /// Creates the controls of the tab for the given class.
        /// </summary>
        private void FillTab(string id)
        {
            PlaceHolder ph = null;
            List<string> list = null;
            // All controls of one tab go into this single table, which is added to the tab's
            // placeholder at the end.
            Table tb = new Table();
            switch (id)
            {
                case welcomeSTR:
                    list = welcomeList;
                    ph = phWelcome;
                    break;
                case categorySTR:
                    list = categoryList;
                    ph = phTitle;
                    break;
                case bodySTR:
                    list = bodyList;
                    ph = phBody;
                    break;
            }

            for (int i = 0; i < list.Count; i++)
            {
                string item = list[i];
                string styles = (string)htCSS[item];
                string[] style = styles.Split(';');
                switch (item)
                {
                    case "a":
                        // Link selectors get a link control keyed by the tab class, which
                        // LoadValues later fills through SetLinkStyle.
                        tb.Controls.Add(StyleUtil.GetLinkControl(ph.NamingContainer.ClientID, id, string.Empty));
                        break;
                    case "a:hover":
                        tb.Controls.Add(StyleUtil.GetLinkControl(ph.NamingContainer.ClientID, id, "hover"));
                        break;
                    default:
                        // Other selectors get one control per declaration. The client id of the
                        // placeholder's naming container is passed on; only the background, font
                        // and border controls take it.
                        GetControl(ph.NamingContainer.ClientID, tb, id, style);
                        break;
                }
            }
            ph.Controls.Add(tb);
        }


        /// <summary>
        /// Adds the controls for the given styles to the table.
        /// </summary>
        private void GetControl(string pid, Table tbl, string id, string[] styles)
        {
            // Uses the same trailing-entry rule as SetValues. A property without a case leaves
            // ctrl null and adds nothing.
            for (int i = 0; i < styles.Length - 1; i++)
            {
                string[] parts = styles[i].Split(':');
                System.Web.UI.Control ctrl = null;
                switch (parts[0])
                {
                    case "background":
                        ctrl = StyleUtil.GetBackgroundControl(pid, id);
                        break;
                    case "font":
                        ctrl = StyleUtil.GetFontControl(pid, id);
                        break;
                    case "margin":
                        ctrl = StyleUtil.GetGenericControl(id, "Margin");
                        break;
                    case "padding":
                        ctrl = StyleUtil.GetGenericControl(id, "Padding");
                        break;
                    case "border":
                        ctrl = StyleUtil.GetBorderControl(pid, id);
                        break;
                }

                if (ctrl == null)
                    continue;

                tbl.Controls.Add(ctrl);
            }
        }

        /// <summary>
        /// Save or Upload based on the buttons clicked.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">CommandEventArgs</param>
        protected void btnSave_Command(object sender, CommandEventArgs e)
        {
            if (e.CommandName == "Save")
            {
                SaveCSS();
            }
            else if (e.CommandName == "Upload")
            {
                if (inpAttachCSS.Value == string.Empty)
                {
                    notifyMsg.Text = ocr["Please select a file"];
                    notifyMsg.Visible = true;
                    return;
                }

                // Checks the content type the browser reported, not the file's contents.
                if (inpAttachCSS.PostedFile.ContentType != "text/css")
                {
                    notifyMsg.Text = ocr["Please select a valid CSS file"];
                    notifyMsg.Visible = true;
                    return;
                }

                // UploadCSS has already shown its message on failure, so the window stays open.
                if (!UploadCSS())
                    return;
            }

            // Both branches end here: the stylesheet now in the group folder is read back into
            // hdnStyle, and the close script is registered.
            hdnStyle.Value = OCFile.ReadTextFile(userStylePath + cssFile);
            CloseWindow();
        }

        /// <summary>
        /// Save and overwrites the values in the Cascading 
        /// Style Sheet.
        /// </summary>
        private void SaveCSS()
        {
            // Always writes to the group folder, even when the values came from the shared
            // default, so the group gets its own copy.
            string path = userStylePath;            
            path += cssFile;

            string style = OCFile.ReadTextFile(path);

            if (style != string.Empty)
            {
                OCFile.CreateFile(path);
            }

            StringBuilder sb = new StringBuilder();

            // Must match the header ProcessCSS checks character for character, or the saved file
            // can no longer be edited here.
            sb.AppendLine("/*LorriLia LLC, This file was generated by a tool. Changes to this file may cause incorrect behavior*/");

            // Each rule goes on one line, as ProcessCSS expects. Body has no dot while welcome and
            // category do, but ProcessCSS strips dots, so the keys become body, welcome and
            // category.
            sb.Append("body{");
            sb.Append(StyleUtil.GetBackgroundStyle(phBody, bodySTR));
            sb.Append(StyleUtil.GetFontStyle(phBody, bodySTR));
            sb.Append(StyleUtil.GetBorderStyle(phBody, bodySTR));
            sb.Append(StyleUtil.GetGenericStyle(phBody, bodySTR, "margin"));
            sb.Append(StyleUtil.GetGenericStyle(phBody, bodySTR, "padding"));
            sb.AppendLine("}");

            sb.Append(".welcome{");
            sb.Append(StyleUtil.GetBackgroundStyle(phWelcome, welcomeSTR));
            sb.Append(StyleUtil.GetFontStyle(phWelcome, welcomeSTR));
            sb.Append(StyleUtil.GetBorderStyle(phWelcome, welcomeSTR));
            sb.Append(StyleUtil.GetGenericStyle(phBody, welcomeSTR, "margin"));
            sb.Append(StyleUtil.GetGenericStyle(phBody, welcomeSTR, "padding"));
            sb.AppendLine("}");

            sb.Append(".category{");
            sb.Append(StyleUtil.GetBackgroundStyle(phTitle, categorySTR));
            sb.Append(StyleUtil.GetFontStyle(phTitle, categorySTR));
            sb.Append(StyleUtil.GetBorderStyle(phTitle, categorySTR));
            sb.Append(StyleUtil.GetGenericStyle(phBody, categorySTR, "margin"));
            sb.Append(StyleUtil.GetGenericStyle(phBody, categorySTR, "padding"));
            sb.AppendLine("}");

            sb.Append("a{");
            sb.Append(StyleUtil.GetLinkStyle(phBody, bodySTR, string.Empty));
            sb.AppendLine("}");
            sb.Append("a:hover{");
            sb.Append(StyleUtil.GetLinkStyle(phBody, bodySTR, "hover"));
            sb.Append("}");
 
            OCFile.WriteTextFile(path, sb.ToString());
        }

        /// <summary>
        /// Uploads the CSS file selected by the User.
        /// </summary>
        /// <returns>True If the file is properly uploaded</returns>
        private bool UploadCSS()
        {
            double userDiskSpace = 0;
            double userDiskSpaceUsed = 0;
            Stream postedStream = inpAttachCSS.PostedFile.InputStream;
            // Size is in units of Constants.OneMB and is compared below with the space the user
            // has left.
            double fileSize = postedStream.Length / Constants.OneMB;

            // Fills the current user's quota and used space through the ref arguments, while the
            // file itself goes to the group folder.
            ReturnStatus status =
                (new DBLayer.Desktop.DocumentDB()).GetDiskSpaceUsed(
                SessionSettings.UserId, ref userDiskSpace, ref userDiskSpaceUsed);

            if (ReturnStatus.SUCCESS != status)
            {
                notifyMsg.Text = ocr["Upload Failed"];
                notifyMsg.Visible = true;
                return false;
            }
            else
            {
                // Remaining space is quota minus used. For example, a quota of 100 with 98 used
                // leaves 2, so a file of size 3 is refused.
                if (fileSize > (userDiskSpace - userDiskSpaceUsed))
                {
                    notifyMsg.Text = ocr["Upload Failed"] + " - " + ocr["No Space Available."];
                    notifyMsg.Visible = true;
                    return false;
                }
            }

            UpDownLoad.UploadStatus uploadStatus
                = UpDownLoad.UploadAs(postedStream, OCString.AppendDirectorySeparator(userStylePath) + cssFile, false);


            if (UpDownLoad.UploadStatus.OK != uploadStatus)
            {
                notifyMsg.Text = ocr["Upload Failed"];
                notifyMsg.Visible = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Close the popup window.
        /// </summary>
        private void CloseWindow()
        {
            if (!ClientScript.IsClientScriptBlockRegistered(GetType(), "CloseWindowScript"))
            {
                // The id from the query string is JavaScript-encoded so that quotes or backslashes
                // in it stay inside the string literal.
                string script = string.Format("setOpenerValues('{0}');", HttpUtility.JavaScriptStringEncode(Request.QueryString["id"]));
                ClientScript.RegisterStartupScript(GetType(), "CloseWindowScript", script, true);
            }
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">EventArguments</param>
        protected override void OnInit(EventArgs e)
        {

            // Handlers must be attached before base.OnInit raises Init, or Page_Init would not
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Command += new CommandEventHandler(this.btnSave_Command);
        }
        #endregion
    }
}
