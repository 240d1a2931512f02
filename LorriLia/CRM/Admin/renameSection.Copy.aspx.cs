/*
 * Shows and saves the eight section names of the module picked by the moduleID query value. On the
 * first request Page_Load sets the menu's DopType and calls loadSection, which fills the labels
 * and takes each text box's value from the posted form or from the rMeta row. Both buttons call
 * saveSections to update rMeta and then renameUrlList to rename the eight matching metaFieldMenus
 * rows. Save & Next also writes two log entries and then redirects back to this page; Save
 * redirects to metaFieldlist.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using System.Resources;

namespace LorriLia.CRM.Admin
{
    public partial class RenameSection : OCPage
    {
        /// <summary>
        /// Used only by btnSubmit_Click, to write its log entries.
        /// </summary>
        LorriLia.Component.OcUtil util = new LorriLia.Component.OcUtil();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on the first request only; the button handlers take over on postbacks.
            if (!IsPostBack)
            {
                menuup.DopType = "renameForm";
                this.loadSection();
            }
        }

        private void loadSection()
        {
            // Each label shows the localized word for Section with its number appended, so with
            // the fallback text the first reads "Section 1".
            lblSection1.Text = GlobalResources.Text("Section", "Section") + " 1";
            lblSection2.Text = GlobalResources.Text("Section", "Section") + " 2";
            lblSection3.Text = GlobalResources.Text("Section", "Section") + " 3";
            lblSection4.Text = GlobalResources.Text("Section", "Section") + " 4";
            lblSection5.Text = GlobalResources.Text("Section", "Section") + " 5";
            lblSection6.Text = GlobalResources.Text("Section", "Section") + " 6";
            lblSection7.Text = GlobalResources.Text("Section", "Section") + " 7";
            lblSection8.Text = GlobalResources.Text("Section", "Section") + " 8";

            // A nonempty posted value wins. Otherwise the value comes from rMeta and is
            // HTML-decoded, because saveSections stores HtmlEncoded text: a saved "R&amp;D" shows
            // as "R&D".
            if (!String.IsNullOrEmpty(Request.Form[txtSection1.UniqueID]))
                txtSection1.Text =  Request.Form[txtSection1.UniqueID];
            else
                txtSection1.Text = HttpUtility.HtmlDecode(adf.oadbo("select section1 from rMeta where sid="+adf.so(Request.QueryString["moduleID"])));

            if (!String.IsNullOrEmpty(Request.Form[txtSection2.UniqueID]))
                txtSection2.Text = Request.Form[txtSection2.UniqueID];
            else
                txtSection2.Text = HttpUtility.HtmlDecode(adf.oadbo("select section2 from rMeta where sid=" + adf.so(Request.QueryString["moduleID"])));

            if (!String.IsNullOrEmpty(Request.Form[txtSection3.UniqueID]))
                txtSection3.Text = Request.Form[txtSection3.UniqueID];
            else
                txtSection3.Text = HttpUtility.HtmlDecode(adf.oadbo("select section3 from rMeta where sid=" + adf.so(Request.QueryString["moduleID"])));

            if (!String.IsNullOrEmpty(Request.Form[txtSection4.UniqueID]))
                txtSection4.Text = Request.Form[txtSection4.UniqueID];
            else
                txtSection4.Text = HttpUtility.HtmlDecode(adf.oadbo("select section4 from rMeta where sid=" + adf.so(Request.QueryString["moduleID"])));

            if (!String.IsNullOrEmpty(Request.Form[txtSection5.UniqueID]))
                txtSection5.Text = Request.Form[txtSection5.UniqueID];
            else
                txtSection5.Text = HttpUtility.HtmlDecode(adf.oadbo("select section5 from rMeta where sid=" + adf.so(Request.QueryString["moduleID"])));

            if (!String.IsNullOrEmpty(Request.Form[txtSection6.UniqueID]))
                txtSection6.Text = Request.Form[txtSection6.UniqueID];
            else
                txtSection6.Text = HttpUtility.HtmlDecode(adf.oadbo("select section6 from rMeta where sid=" + adf.so(Request.QueryString["moduleID"])));

            if (!String.IsNullOrEmpty(Request.Form[txtSection7.UniqueID]))
                txtSection7.Text = Request.Form[txtSection7.UniqueID];
            else
                txtSection7.Text = HttpUtility.HtmlDecode(adf.oadbo("select section7 from rMeta where sid=" + adf.so(Request.QueryString["moduleID"])));

            // Only this eighth branch changes the buttons: when txtSection8 has no posted value,
            // Save is shown and Save & Next is hidden. A nonempty posted value leaves both as they
            // were.
            if (!String.IsNullOrEmpty(Request.Form[txtSection8.UniqueID]))
                txtSection8.Text = Request.Form[txtSection8.UniqueID];
            else
            {
                txtSection8.Text = HttpUtility.HtmlDecode(adf.oadbo("select section8 from rMeta where sid=" + adf.so(Request.QueryString["moduleID"])));
                btnFinished.Visible = true;
                btnSubmit.Visible = false;
            }
        }

            

        /// <summary>
        /// Order matters: sections are saved first, the logs then read the same box values, and the
        /// menus are renamed last.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            this.saveSections();

            // The second call logs the same action again with an extra detail string: the user
            // name, the current time and the eight HtmlEncoded section names, joined by '|'.
            util.procAddLogs("update", "Rename Section", "modules", "Rename Section gets changed For " + menuup.SelectedModule, "");
            util.procAddLogs("update", "Rename Section", "modules", "Rename Section gets changed For " + menuup.SelectedModule, "", 3, Profile.userName + '|' + DateTime.Now.ToString() + '|' + Server.HtmlEncode(txtSection1.Text) + '|' + Server.HtmlEncode(txtSection2.Text) + '|' + Server.HtmlEncode(txtSection3.Text) + '|' + Server.HtmlEncode(txtSection4.Text) + '|' + Server.HtmlEncode(txtSection5.Text) + '|' + Server.HtmlEncode(txtSection6.Text) + '|' + Server.HtmlEncode(txtSection7.Text) + '|' + Server.HtmlEncode(txtSection8.Text));
            
            this.renameUrlList();

            // Clearing the box doesn't change Request.Form, which loadSection reads first.
            txtSection8.Text = "";
            this.loadSection();
            // ASP.NET query strings are case-insensitive, so "moduleId" here and "moduleID"
            // elsewhere read the same value.
            Response.Redirect("renameSection.aspx?moduleId=" + Request.QueryString["moduleId"] + "&module=" + Request.QueryString["module"] + "&moduleType=" + Request.QueryString["moduleType"]);
        }

        private void saveSections()
        {
            // Writes all eight names in one statement, HtmlEncoded before they go to adf.sr, along
            // with the user and the server time, to the rMeta row whose sid is the moduleID value.
            adf.exno("update rMeta set section1=" + adf.sr(Server.HtmlEncode(txtSection1.Text)) + ", section2=" + adf.sr(Server.HtmlEncode(txtSection2.Text)) +
                ", section3=" + adf.sr(Server.HtmlEncode(txtSection3.Text)) + ", section4=" + adf.sr(Server.HtmlEncode(txtSection4.Text)) +
                ", section5=" + adf.sr(Server.HtmlEncode(txtSection5.Text)) + ", section6=" + adf.sr(Server.HtmlEncode(txtSection6.Text)) +
                ", section7=" + adf.sr(Server.HtmlEncode(txtSection7.Text)) + ", section8=" + adf.sr(Server.HtmlEncode(txtSection8.Text)) +
                ", updated_by=" + adf.sr(Profile.userName) + ", updated_date=getdate() where sid = " + adf.so(Request.QueryString["moduleID"]));
        }

        /// <summary>
        /// Each module owns eight menu rows whose sid is moduleID * 8 + n, for n from 1 to 8. For
        /// moduleID 3 these are sids 25 to 32, named from txtSection1 to txtSection8 and given
        /// menuOrder 1 to 8.
        /// </summary>
        private void renameUrlList()
        {
            // Convert.ToInt32 returns 0 for a missing moduleID, which targets sids 1 to 8, and
            // throws FormatException for text that isn't a number.
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection1.Text)) + ", menuOrder=1, updated_by="
                + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 1));
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection2.Text)) + ", menuOrder=2, updated_by="
                + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 2));
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection3.Text)) + ", menuOrder=3, updated_by="
                 + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 3));
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection4.Text)) + ", menuOrder=4, updated_by="
                 + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 4));
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection5.Text)) + ", menuOrder=5, updated_by="
                 + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 5));
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection6.Text)) + ", menuOrder=6, updated_by="
                 + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 6));
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection7.Text)) + ", menuOrder=7, updated_by="
                 + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 7));
            adf.exno("update metaFieldMenus set menuName=" + adf.sr(Server.HtmlEncode(txtSection8.Text)) + ", menuOrder=8, updated_by="
                 + adf.sr(Profile.userName) + ",updated_date=getdate() where menuID=0 and sid=" + (Convert.ToInt32(Request.QueryString["moduleID"]) * 8 + 8));
        }

        /// <summary>
        /// Saves like Save &amp; Next, but writes no log entries and leaves for the list page.
        /// </summary>
        protected void btnFinished_Click(object sender, EventArgs e)
        {
            this.saveSections();
            this.renameUrlList();
            Response.Redirect("metaFieldlist.aspx?moduleId=" + Request.QueryString["moduleId"] + "&module=" + Request.QueryString["module"] + "&moduleType=" + Request.QueryString["moduleType"]);
        }
    }
}
