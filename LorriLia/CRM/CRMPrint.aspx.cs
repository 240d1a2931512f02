/*
 * Renders a read-only print view of one CRM record. On every request Page_Load rebuilds the
 * request's record context and sets up three read-only parts for printing: the Widgets control,
 * the photo attachment and the related-information Children control. The two check boxes decide on
 * each request whether the photo and related sections are shown, and their change handlers only
 * hide a section.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DB = LorriLia.DBLayer;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.CRM
{
    ///<summary>
    /// Class        : LorriLia.CRM.CRMPrint
    /// Base Class   : LorriLia.General.OCPage
    /// Created Date : Feb, 2009
    /// Description  : This file represents the user functionalities for CRMPrint page
    /// </summary>

    public class CRMPrint : General.OCPage
    {
        protected LorriLia.General.Metabase.Widgets main;
        protected LorriLia.General.PhotoAttach photoAttachment;

        private LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;

        protected LorriLia.General.Metabase.Children children;
        protected LinkButton btnClose;
        protected HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnPrint;
        protected CheckBox chkPhoto;
        protected CheckBox chkRelatedInfo;

        ///< summary>
        /// Handler of the PageLoad Event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Built from the page itself, so the entity and record come from the current request.
            mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this.Page, SessionSettings.GroupId);
            main.Mqs = mqs;
            main.IsReadOnly = true;
            main.IsPrint = true;
            main.isInLineEditRequired = false;
            // The photo section and its check box are offered only for contacts.
            if (mqs.Me == LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Contacts)
            {
                photoAttachment.Visible = true;
                chkPhoto.Visible = true;
            }
            else
            {
                photoAttachment.Visible = false;
                chkPhoto.Visible = false;
            }
           
            photoAttachment.isEditable = false;
            // The record key comes from pkey; Convert.ToInt32 gives 0 when it is absent and throws
            // on non-numeric text.
            photoAttachment.DA_Id = Convert.ToInt32(Request.QueryString["pkey"]);
            photoAttachment.DA_applicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM;
            photoAttachment.DA_applicationSecondaryId = (int)mqs.Me;
            photoAttachment.DA_UserId = LorriLia.Utils.SessionSettings.UserId;
            photoAttachment.DA_isPrivate = LorriLia.BusinessLayer.Photo.AttachTypeName.N.ToString();
            photoAttachment.DA_isdepend = false;
            children.Mqs = mqs;
            children.FormName = "crmForm";
            children.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM;
            children.ParentObject=MetaConstants.GetObjectTypeFromEntity(mqs.Me);
            // The related object types are looked up from metadata for this entity and external
            // id, so the Children control lists only types defined there.
            children.ObjectTypes = new LorriLia.DBLayer.Metabase.MetaDB().GetMetaChildObjects(mqs.Me, mqs.ExternalId, SessionSettings.GetConfigureInfo());
            children.ReadOnly = true;
            children.Show = "all";
            children.IsPrint = true;
            // Final visibility follows the check boxes, which overrides the entity-based setting
            // of photoAttachment above; a section reappears on the postback after its box is
            // ticked.
            children.Visible = chkRelatedInfo.Checked;
            photoAttachment.Visible = chkPhoto.Checked;


        }

        /// <summary>
        /// Change events are raised after Load, which has already matched visibility to the box, so
        /// this only repeats the hide for an unticked box.
        /// </summary>
        protected void chkRelatedInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRelatedInfo.Checked == false)
            {
                children.Visible = false;
            }
        }

        protected void chkPhoto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPhoto.Checked == false)
            {
                photoAttachment.Visible = false;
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.Load += new System.EventHandler(this.Page_Load);
            this.chkPhoto.CheckedChanged += new System.EventHandler(this.chkPhoto_CheckedChanged);
            this.chkRelatedInfo.CheckedChanged += new System.EventHandler(this.chkRelatedInfo_CheckedChanged);

        }
        #endregion
    }
}
