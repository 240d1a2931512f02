/*
 * Lets an administrator edit the Liquid template used for the expense preview, with one template
 * stored per group. Init rejects non-admins, works out the group's template path and fills the
 * text box from that file, or from the application's default template when the group has none. It
 * then removes editing for the Standard edition. Save writes the box's text to the group path,
 * creating its folder if needed. Reset deletes the group file so the default applies again. Both
 * then redirect to preview.aspx with the current query string.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using System.IO;

namespace LorriLia.TE.Expense
{
    public class CustomTemplate : OCBase
    {
        /// <summary>
        /// Path of the group-specific template file. GetTemplatePath returns it only once the file
        /// exists.
        /// </summary>
        private string templateUploadPath;

        protected FreeGuardWarning free;
        private OCResources ocResources;
        protected System.Web.UI.WebControls.Label lblNoItemsToDisplay;
        protected OcButton hypClose;
        protected System.Web.UI.WebControls.TextBox txtTemplate;
        protected System.Web.UI.WebControls.LinkButton lnkReset;
        protected OcButton btnSave;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        #region Initialization
        protected void Page_Init(Object sender, EventArgs e)
        {
            ocResources = new OCResources();
            // Authorization is checked before anything else, so a non-admin gets an OCException
            // and no file is read.
            if (!SessionSettings.IsAdmin)
            {
                throw new OCException(ExceptionType.WebException, "You are not authorized to run this code");
            }
            templateUploadPath = OCConvert.ToUploadGroupPath(String.Format("{0}\\Liquid\\Expense\\expensePreview.liquid", SessionSettings.GroupId));
            hypClose.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";
            hypCancel.NavigateUrl = "preview.aspx" + GetQueryString();

            // Init runs before posted form values are loaded. On a Save postback, the submitted
            // text therefore replaces this file content by the time BtnSave_Command reads it.
            txtTemplate.Text = OCFile.ReadTextFile(GetTemplatePath());

            // Runs after the file read so that, on the Standard edition, it can blank and lock the
            // box that was just filled.
            RestrictBasicEdition();
        }

        private void RestrictBasicEdition()
        {
            if (BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                free.Visible = true;
                free.ErrorOverride = ocResources["Warning: Template Editing is not available for your Standard Edition of LorriLia."];
                free.ErrorType = ocResources["Template Editing"];
                btnSave.Enabled = false;
                lnkReset.Visible = false;
                txtTemplate.Text = String.Empty;
                txtTemplate.Enabled = false;
            }
            else
            {
                free.Visible = false;
            }
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
        } 


        #endregion
        private string GetTemplatePath()
        {
            // Falls back to the shipped default under App_Data while the group has no saved copy.
            return File.Exists(templateUploadPath) ? templateUploadPath : Server.MapPath("~/App_Data/Liquid/expensePreview.liquid");
        }

        private string GetQueryString()
        {
            var url = Request.Url.AbsoluteUri;
            var uri = new Uri(url);
            // Uri.Query includes the leading question mark, or is empty when there is no query. A
            // value such as "?id=5" can therefore be appended directly to preview.aspx.
            return uri.Query;
        }

        private void LnkReset_Click(object sender, EventArgs e)
        {
            if (File.Exists(templateUploadPath))
            {
                OCFile.DeleteFile(templateUploadPath, true);
            }
            Response.Redirect("preview.aspx" + GetQueryString());
        }

        private void BtnSave_Command(object sender, CommandEventArgs e)
        {
            var directory = Path.GetDirectoryName(templateUploadPath);
            if (!Directory.Exists(directory))
            {
                OCFile.CreateDirectory(directory);
            }
            // WriteAllText overwrites any earlier group template at this path.
            File.WriteAllText(templateUploadPath, txtTemplate.Text);
            Response.Redirect("preview.aspx" + GetQueryString());
        }

        #region Web Form Designer generated code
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
            Init += Page_Init;
            Load += Page_Load;

            lnkReset.Click += LnkReset_Click;
            btnSave.Command += BtnSave_Command;
        }
        #endregion
    }

}
