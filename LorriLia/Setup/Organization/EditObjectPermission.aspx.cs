/*
 * Sets up an ObjectPermission control for one object type, with both cancel and submit returning
 * to the default objects list. The type comes from the otid query value, and on the first request
 * a non-empty oid query value sets the object id. Otherwise the id stays Constants.NotAvailable.
 */
using System;
using System.Web.UI.WebControls;

using LorriLia.General;
using LorriLia.General.Security;
using LorriLia.Setup.master;
using LorriLia.Utils;

using BT = LorriLia.BusinessLayer.BusinessConstants.ObjectType;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Setup.Organization
{
   public class EditObjectPermission:OCPage
   {
      protected OCResources ocr;
      protected Setting master;
      protected ObjectPermission permission;

      private void Page_Init(object sender, EventArgs e)
      {
         this.master = (Setting) this.Page.Master;
         master.Heading = "Edit Application Access";

         ocr = new OCResources();
         permission.CancelRedirect = ocr.AppPath("setup/organization/defaultobjects.aspx");
         permission.SubmitRedirect = ocr.AppPath("setup/organization/defaultobjects.aspx");
         // Convert.ToInt32 returns 0 for a missing otid, so the object type then gets the value 0.
         permission.OType = (BT)Convert.ToInt32(Request.QueryString["otid"]);
         // Reset on every request; on postbacks the block below is skipped, so the id set here
         // stays NotAvailable.
         permission.ObjectId = Constants.NotAvailable;
         if (!IsPostBack)
         {
            if (Request.QueryString["oid"] != null && Request.QueryString["oid"] != string.Empty)
            {
               permission.ObjectId = Convert.ToInt32(Request.QueryString["oid"]);
            }
         }
         this.master.BackToListUrl = ocr.AppPath("setup/organization/defaultobjects.aspx");
      }

      private void Page_Load(object sender, EventArgs e)
      {
      }

      protected override void OnInit(EventArgs e)
      {
         InitializeComponent();
         // InitializeComponent attaches Page_Init before base.OnInit raises Init.
         base.OnInit(e);
      }

      private void InitializeComponent()
      {
         this.Init += new System.EventHandler(this.Page_Init);
         this.Load += new System.EventHandler(this.Page_Load);
      }
   }
}
