/*
 * Hosts the attachment control for the record given in the query string. Page_Init reads the ids
 * and flags from the query string, and Page_Load copies them into the control, which runs before
 * the control's own Load, so the control sees them when it binds. Saving inserts and removes
 * attachments through the control, reports success when new document ids come back, and then
 * closes the window and reloads the parent unless isWindow is true.
 */
using System;
using LorriLia.Utils;


namespace LorriLia.General.Document{
	public partial class OCDocumentAttach : OCPage
	{
        public int ApplicationId = 0;
        public int ApplicationSecondaryId = 0;
        public string IsPrivate = "N";
        public int UserId = 0;
        public int ObjectId = 0;

        private bool isReadOnly = false;

		protected void Page_Init(object o, EventArgs e)
		{ 
            // Missing or empty query values become -1, so the control's ObjectId check sees no
            // valid record.
            ObjectId = OCString.ReplaceNullOrEmpty(Request.QueryString["daid"], -1);
            ApplicationId = OCString.ReplaceNullOrEmpty(Request.QueryString["appid"], -1);
            ApplicationSecondaryId = OCString.ReplaceNullOrEmpty(Request.QueryString["appsid"], -1);
            // This value has no default, so a missing "isprv" leaves IsPrivate null.
            IsPrivate = Request.QueryString["isprv"];
            UserId = OCString.ReplaceNullOrEmpty(Request.QueryString["prvuid"], -1);
            isReadOnly = OCString.ReplaceNullOrEmpty(Request.QueryString["isReadOnly"], false);
        }
		

		protected void Page_Load(object sender, EventArgs e)
		{
            documentAttachment.ObjectId = ObjectId;
            documentAttachment.ApplicationId = ApplicationId;
            documentAttachment.ApplicationSecondaryId = ApplicationSecondaryId;
            documentAttachment.IsPrivate = IsPrivate;
            documentAttachment.UserId = UserId;
            documentAttachment.IsEditable = !isReadOnly;
        }

		protected void btnSave_Click(System.Object sender, EventArgs e)
		{
            string docIds = documentAttachment.InsertAndRemoveAttachments();

            // An empty result means no new documents were inserted, and then no success message is
            // shown.
            if (docIds != string.Empty)
            {
                notifyMsg.Text = "File successfully saved";
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
            }

            if (!IsNoteOpenedInAPopupWindow)
                OCString.CloseRadWindowAndReloadParent();
		}

        private bool IsNoteOpenedInAPopupWindow
        {
            get
            {
                // Convert.ToBoolean accepts only "true" or "false" in any case and throws on other
                // non-empty values.
                return !string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]);
            }
        }

		#region Web Form Designer generated code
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
          this.Load += new EventHandler(this.Page_Load);
          this.Init += new System.EventHandler(this.Page_Init);
            btnSave.Click += new EventHandler(btnSave_Click);
		}
		#endregion
	}

}
