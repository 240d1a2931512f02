/*
 * Renames the active organization. Page_Init shows the current name read from the database and
 * gives the compare validator the session's group name as its comparison value. On Submit,
 * buttonClick stops with the notification visible if validation fails. Otherwise it saves the new
 * name through GroupDB, copies it into the session and redirects to the settings list with
 * isRefresh=1.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.Utils;

using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Organization
{
   public class ChangeGroupName:OCPage
   {
      protected Setting master;
      protected OCResources ocr;
      protected System.Web.UI.UserControl notifyMsg;
      protected System.Web.UI.UserControl flo;
      protected Localize loc2;
      protected HtmlGenericControl lblOldName;
      protected Label lblGroupName;
      protected HtmlGenericControl lblNewName;
      protected HtmlInputText inpGrpName;
      protected RequiredFieldValidator valInpGrpNameReq;
      protected CompareValidator valGrpNameSameValComp;
      protected OcButton btnSubmit;
      protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

      private void Page_Init(object sender, EventArgs e)
      {
         this.master = (Setting) this.Page.Master;
         this.ocr = new OCResources();
         
         // Compared against the session's copy of the name, while the label below is read from the
         // database.
         valGrpNameSameValComp.ValueToCompare = SessionSettings.GroupName;
         this.master.Heading = "Rename";
         this.lblGroupName.Text = new GroupDB().GetGroupInfo(SessionSettings.GroupId).GroupName;
         // Hidden by default and shown only after a failed Submit.
         notifyMsg.Visible = false;
         this.hypCancel.NavigateUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");
         this.SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.organization_settings.organization.html#lorrilia_settings.organization_settings.organization.rename_organization"));
      }

      private void Page_Load(object sender, EventArgs e)
      {
      }

      public void buttonClick(object source, CommandEventArgs e)
      {
         if (e.CommandName == "Submit")
         {
            // Page.IsValid reflects the required-field and compare validators.
            if (!Page.IsValid)
            {
               notifyMsg.Visible = true;
               return;
            }

            notifyMsg.Visible = false;
            var updated = new GroupDB().ChangeName(inpGrpName.Value, SessionSettings.GroupId);
            // The session copy is updated so later pages and the validator's comparison value use
            // the new name.
            SessionSettings.GroupName = inpGrpName.Value;
            Response.Redirect(ocr.AppPath("setup/Settings/AllSettings.aspx?id=1&isRefresh=1"));
         }
      }

      protected override void OnInit(EventArgs e)
      {
         //
         // CODEGEN: This call is required by the ASP.NET Web Form Designer.
         //
         InitializeComponent();
         // InitializeComponent runs before base.OnInit, which raises Init, so Page_Init is already
         // attached when Init fires.
         base.OnInit(e);
      }
		
      /// <summary>
      ///		Required method for Designer support - do not modify
      ///		the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.buttonClick);
         this.Init += new System.EventHandler(this.Page_Init);
         this.Load += new System.EventHandler(this.Page_Load);
      }
   }
}
