/*
 * Edits the organization's timezone and five custom fields. Page_Init calls loadData on every
 * request. loadData fills the timezone dropdown from a data reader, selects the group's stored
 * timezone, shows its name and fills the text boxes from the group record. On Submit, buttonClick
 * saves the selected timezone id and the trimmed custom fields. It then shows a toast.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.UserControl;
using LorriLia.Utils;

using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Organization
{
   public class ChangeGroupTimezone:OCPage
   {
      protected Setting master;
      protected OCResources ocr;
      protected Toast toast;
      protected HtmlGenericControl loc2;
      protected Localize loc4;
      protected Label currTimezone;
      protected Localize loc5;
      protected DropDownList ddlNewGroupList;
      protected Literal lit21;
      protected TextBox txtCustom1;
      protected Literal lit22;
      protected TextBox txtCustom2;
      protected Literal lit23;
      protected TextBox txtCustom3;
      protected Literal lit24;
      protected TextBox txtCustom4;
      protected Literal lit25;
      protected TextBox txtCustom5;
      protected OcButton btnSubmit;
      protected HyperLink hypCancel;

      private void Page_Init(object sender, EventArgs e)
      {
         this.master = (Setting) this.Page.Master;
         this.ocr = new OCResources();
         this.hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");

         // Runs in Init on postbacks as well. Posted dropdown and text box values are applied
         // after Init, so they replace these stored values before buttonClick reads them.
         this.loadData();

         this.master.Heading = "Timezone and custom fields";
         this.SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.organization_settings.organization.html#lorrilia_settings.organization_settings.organization.time_zone__custom_fields"));
      }

      private void Page_Load(object sender, EventArgs e)
      {
      }

      private void loadData()
      {
         var group = new GroupDB().GetGroupInfo(SessionSettings.GroupId);
         string tzId = group.TimezoneId.ToString();
         
         SqlDataReader grps = new TimezoneDB().GetTimezones();
         this.ddlNewGroupList.DataSource = grps;

         ddlNewGroupList.DataTextField = "timezone";
         ddlNewGroupList.DataValueField = "timezoneId";
         ddlNewGroupList.DataBind();
         // The reader is closed right after DataBind has copied its rows into the list items.
         grps.Close();

         // FindByValue returns null when the stored timezone id has no entry in the list. In that
         // case nothing is preselected and the current-timezone label is not set.
         ListItem selected = this.ddlNewGroupList.Items.FindByValue(tzId);
         if (selected != null)
         {
            selected.Selected = true;
            this.currTimezone.Text = selected.Text;
         }

         this.txtCustom1.Text = group.Custom1;
         this.txtCustom2.Text = group.Custom2;
         this.txtCustom3.Text = group.Custom3;
         this.txtCustom4.Text = group.Custom4;
         this.txtCustom5.Text = group.Custom5;
      }

      /// <summary>
      /// Callback for save button
      /// </summary>
      /// <param name="source"></param>
      /// <param name="e"></param>
      public void buttonClick(object source, CommandEventArgs e)
      {
         var groupDb = new GroupDB();
         if (e.CommandName == "Submit")
         {
            // SelectedItem.Value is the timezoneId value field bound in loadData.
            groupDb.SetTimezoneId(Convert.ToInt32(this.ddlNewGroupList.SelectedItem.Value), SessionSettings.GroupId);
            groupDb.SetCustomFields(SessionSettings.GroupId, this.txtCustom1.Text.Trim(), this.txtCustom2.Text.Trim(), this.txtCustom3.Text.Trim(), this.txtCustom4.Text.Trim(), this.txtCustom5.Text.Trim());
         }
         // Sits outside the Submit check, so the toast is shown for any command this handler
         // receives.
         toast.Show();
      }

      protected override void OnInit(EventArgs e)
      {
         //
         // CODEGEN: This call is required by the ASP.NET Web Form Designer.
         //
         InitializeComponent();
         // Attaching Page_Init before base.OnInit raises Init is what makes loadData run.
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
         this.btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.buttonClick);

      }
   }
}
