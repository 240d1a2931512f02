/*
 * Configures an embedded document attachment control from values the host sets before Load (PkId,
 * ApplicationId, EntityId, FormName, ReadOnly, IsPrint), and picks header or border styling for
 * print or screen.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace LorriLia.General.Metabase
{
    /// <summary>
    ///		Summary description for Document.
    /// </summary>
    public class DocumentOld : System.Web.UI.UserControl
    {
		public int PkId, ApplicationId;
		public string FormName;
        public int EntityId;
        public bool ReadOnly = false;
        public bool IsPrint = false;

        protected System.Web.UI.WebControls.Label Label1;
        protected LorriLia.General.Document.docattach documentAttachment;
        protected HtmlGenericControl divDocuments;
        protected HtmlGenericControl divDocumentsHeader;
        protected System.Web.UI.WebControls.Literal lit21;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// PkId becomes the attachment owner id and EntityId becomes the secondary application
			// id; the user id comes from the session.
			documentAttachment.DA_Id=PkId;
			documentAttachment.DA_applicationId=ApplicationId;
			documentAttachment.DA_applicationSecondaryId=EntityId;
			documentAttachment.DA_formName=FormName;
            documentAttachment.DA_UserId = LorriLia.Utils.SessionSettings.UserId;	
			documentAttachment.Rows=7;
			documentAttachment.ListWidth=500;
			documentAttachment.IsDepend=false;
			// Attachments are editable unless the host set ReadOnly.
			documentAttachment.IsEditable=! IsReadOnly();

            // In print mode the header gets a white background and a bottom rule; otherwise the
            // outer div gets the children border class.
            if (IsPrint)
            {
                divDocumentsHeader.Attributes.Add("style", "background-color: white;border-bottom: 2px solid;margin-bottom: 10px;");
            }
            else
            {
                divDocuments.Attributes.Add("class", "metaChildrenBorder");
            }

		}
		
		private bool IsReadOnly()
		{
			return ReadOnly;
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers are wired before base.OnInit so Load is attached in time.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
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
