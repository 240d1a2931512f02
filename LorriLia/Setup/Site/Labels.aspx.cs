/*
 * Manages site labels, which are stored as classifications. Page_Init wires a client-side toggle
 * between a plus icon and a minus icon that shows or hides the new-label panel, and reopens that
 * panel when the query string asks. btnSaveLabel_Click validates the name and a hidden "id~color"
 * value, inserts the label through GeneralDB, and then either reports a duplicate or refreshes the
 * labels control. MakeNewLabelVisible repeats the same toggle in the browser after a postback, so
 * a failed save keeps the panel open beside its message. When the page is opened as a popup, the
 * setup menu and the header control are hidden.
 */
using System;
using System.Collections.Generic;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.Setup.master;

using LorriLia.Component.Web.UI;
using LorriLia.General;

namespace LorriLia.Setup.Site
{
    public class Labels : OCBase
    {
        protected SetupMaster master;
        protected OCResources ocr;
        protected List<Classification> cs;
        protected List<LorriLia.BusinessLayer.NameValue> colorList;
        protected Notfound notFound;
        protected Notify notifyMsg;
        protected General.Labels labels;
        protected OCWindow ocwColors;
        protected System.Web.UI.WebControls.Repeater rptColors;
        protected System.Web.UI.UserControl flo;
        protected System.Web.UI.HtmlControls.HtmlGenericControl nl_plus;
        protected System.Web.UI.HtmlControls.HtmlGenericControl nl_minus;
        protected System.Web.UI.WebControls.Label nl_lbl;
        protected System.Web.UI.HtmlControls.HtmlTable nl_pnl;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc1;
        protected System.Web.UI.WebControls.TextBox lblName;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Localize1;
        protected System.Web.UI.WebControls.HiddenField hdnNewID;
        protected OcButton btnSaveLabel;



        /// <summary>
        /// The toggle call receives the minus, plus, label and panel client ids in that order. The
        /// same script string is attached to both icons, so clicking either one flips the panel.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            master = (SetupMaster)Master;
            ocr = new OCResources();
            if (Request.QueryString["ispopup"] != null)
            {
                master.disablemenu(0);
                master.flo.Visible = false;
            }
            else
                master.flo.Level1Url = ocr.AppPath("Setup/Settings/AllSettings.aspx");

            nl_plus.InnerHtml = "<i class=\"icon-oc-plus-box ImgIcon\" style=\"cursor:pointer; vertical-align:middle\"></i> New Label";
            string s1 = String.Format("toggle(this,'{0}','{1}','{2}','{3}')",
                nl_minus.ClientID, nl_plus.ClientID,
                nl_lbl.ClientID, nl_pnl.ClientID);
            nl_plus.Attributes.Add("onclick", s1);
            nl_minus.InnerHtml = "<i class=\"icon-oc-minus ImgIcon\" style=\"cursor:pointer;\"></i>";
            nl_minus.Attributes.Add("onclick", s1);
            // The minus icon and the panel start hidden, so the page loads collapsed with only the
            // plus icon showing.
            nl_minus.Style.Add("display", "none");
            nl_pnl.Style.Add("display", "none");

            // Only the presence of MakeVisible is checked, so any value, even an empty one, opens
            // the panel.
            if (Request.QueryString["MakeVisible"] != null)
                MakeNewLabelVisible();

            SetHelpPage(master.flo.Level0, BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.html#lorrilia_settings.entire_site.information.site_labels"));
        }

        private void Page_Load(object sender, EventArgs e)
        {
        }

        #region button events

        /// <summary>
        /// The command argument is parsed as an Int32 classification id, and Convert.ToInt32 throws
        /// on non-numeric text. After deleting, the handler redirects back to this page so the list
        /// is rebuilt from the database.
        /// </summary>
        private void repClassifications_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                new GeneralDB().DeleteClassification(Convert.ToInt32((string)e.CommandArgument));
                Response.Redirect(ocr.AppPath("Setup/Site/Labels.aspx"));
            }
        }
        #endregion

        /// <summary>
        /// The name is checked before the colour. Each failure shows its message and reopens the
        /// panel, so the user's input stays visible.
        /// </summary>
        private void btnSaveLabel_Click(object sender, EventArgs e)
        {
            string newLabelName = lblName.Text.Trim();
            // Expected in the form "colorId~colorString". For example, "3~red" yields colorId 3
            // and colorString "red".
            string newLabelIdAndColor = hdnNewID.Value;

            if (newLabelName.Length == 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Please enter a name for the new label."];
                MakeNewLabelVisible();
            }
            else if (newLabelIdAndColor.Length == 0)
            {

                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Please select a color for the new label."];
                MakeNewLabelVisible();
            }
            else
            {
                // The value must contain '~'. Without it, Split returns a single element and the
                // [1] lookup throws IndexOutOfRangeException.
                int colorId = Convert.ToInt32(newLabelIdAndColor.Split('~')[0]);
                string colorString = newLabelIdAndColor.Split('~')[1];

                int id = new GeneralDB().InsertClassification(SessionSettings.UserId, SessionSettings.GroupId, colorString, newLabelName, colorId);
                // A return of -2 is treated as a duplicate name and produces the "already exists"
                // message. Any other value counts as success.
                if (id == -2)
                {
                    string errorMsg = string.Format("{0} {1} {2}", ocr["Classification"], newLabelName, ocr["already exists."]);
                    notifyMsg.Visible = true;
                    notifyMsg.Text = errorMsg;
                    MakeNewLabelVisible();
                }
                else
                {
                    // On success the labels control reloads its list and the name box is cleared.
                    // The hidden colour value is left as it was.
                    labels.GetLabels();
                    lblName.Text = string.Empty;
                }

            }
        }
        /// <summary>
        /// Emits a startup script that calls toggle with the plus icon as the clicked element,
        /// using the same argument order as Page_Init. Because the script is registered under the
        /// fixed key "newLabelVisible", several calls in one request still produce a single script.
        /// </summary>
        protected void MakeNewLabelVisible()
        {
            string tempScript =
                @"<script type='text/javascript' language='javascript'>
        var ele = document.getElementById('{0}');
        toggle(ele,'{1}','{2}','{3}','{4}');
        </script>";

            // Placeholder {0} is the element passed as clicked; {1} through {4} repeat Page_Init's
            // minus, plus, label and panel order.
            string script = string.Format(tempScript,
                nl_plus.ClientID,
                nl_minus.ClientID,
                nl_plus.ClientID,
                nl_lbl.ClientID,
                nl_pnl.ClientID);

            Page.ClientScript.RegisterStartupScript(GetType(), "newLabelVisible", script);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            btnSaveLabel.Click += new EventHandler(this.btnSaveLabel_Click);
        }
    }
}
