/*
 * Lets the user export calendar events as an XML file download. Page_Init creates the resource
 * helper `ocr`, which the later handlers depend on, and sets up the links, labels and breadcrumb.
 * Page_Load preselects the group option on the first request and configures the page header. When
 * Continue is pressed, OnExportContinueCommand loads either the group or the private events for
 * the session configuration. It serializes them into a string and passes that string to the
 * download helper.
 */
#region STATEMENTS
using System;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Service;
using LorriLia.DBLayer;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Service;
using LorriLia.DBLayer.Desktop;
using System.IO;
using System.Text;
using LorriLia.General.Extranet;
using System.Xml;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
#endregion

namespace LorriLia.Desktop.Calendar
{
    public partial class ExportContacts : OCPage
    {
        /// <summary>
        /// Filled in Page_Load from a help topic key and then passed to SetFramework.
        /// </summary>
        protected string helpurl = string.Empty;

        #region EVENTS

        protected void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;
            // The command handler also reads text through `ocr`, so it must exist before Load and
            // before any postback event runs.
            ocr = new OCResources();

            hypExportCancel.NavigateUrl = ocr.AppPath("desktop/calendar/ImportExport.aspx");           
          
            btnExportContinue.ToolTip = "Select Export file format";
            radXmlGroupExport.Text = "Export Group Events to Xml File (ocXml format)";          
            radXmlPrivateExport.Text = "Export Private Events to Xml File (ocXml format)";           
            flo.Level0 = ocr["Export Events"];
            flo.Level1 = ocr["Import/Export"];
            flo.Level1Url = ocr.AppPath("desktop/calendar/ImportExport.aspx");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The group option is preselected only on the first request, so a postback keeps
            // whatever option the user picked.
            if (!IsPostBack)
            {
                radXmlGroupExport.Checked = true;
            }
            errLabel.Visible = false;
            // The same index, 4, is used here and in GetMenuItem(4) below, so the header text
            // matches the highlighted menu entry.
            menuup.Select(4);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.import_and_export_calendar.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(4).Text, helpurl,string.Empty);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }
        #endregion
        
        /// <summary>
        /// Wired to btnExportContinue.Command in InitializeComponent. Each branch uses its own
        /// StringBuilder. Serialize fills it by reference and returns a flag, and Download is
        /// called only when that flag is true.
        /// </summary>
        public void OnExportContinueCommand(object source, CommandEventArgs e)
        {
            
            if (radXmlGroupExport.Checked)
            {
                StringBuilder xmlString = new StringBuilder();               
                GroupEvents gEvents = new GroupEvents(SessionSettings.GetConfigureInfo());              
               
                // With no group events, a notice is shown and the method returns at once, so the
                // private branch below is not reached in that request.
                if (gEvents.OCGroupEvents.Events.Length == 0)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["There are no organization events to export."];
                    return;
                }
                OCGroupEvents gEventsObj = gEvents.OCGroupEvents;
                if (LorriLia.Utils.Service.Serialize(gEventsObj, ref xmlString))
                {
                    UpDownLoad.Download("OCServiceGroupEvent", xmlString.ToString());
                }
               
            }
            // This check does not depend on the group branch. It runs whenever the private option
            // is checked and the group branch did not return early.
            if (radXmlPrivateExport.Checked)
            {
                StringBuilder xmlString1 = new StringBuilder();
                PrivateEvents pEvents = new PrivateEvents(SessionSettings.GetConfigureInfo());
                OCPrivateEvents pEventsObj = pEvents.OCPrivateEvents;
                
                // There is no early return here. The else-if starts a download only when events
                // exist and serialization succeeds.
                if (pEvents.OCPrivateEvents.Events.Length == 0)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["There are no private events to export."];
                }
                else if (LorriLia.Utils.Service.Serialize(pEventsObj, ref xmlString1))
                {
                    UpDownLoad.Download("OCServicePrivateEvent", xmlString1.ToString());
                }
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the Init, Load and PreRender handlers before base.OnInit
        /// raises Init, so Page_Init is already subscribed when that event fires.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExportContinue.Command += new CommandEventHandler(this.OnExportContinueCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
